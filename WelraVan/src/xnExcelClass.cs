/*
 * Wraps a COM application-object coclass that converts between strings and integers through three
 * extern stubs. Like the other wrappers, it keeps no managed state and forwards each call to COM.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WelraVan
{
	[ComImport]
	[Guid("F49D8078-CBFC-487E-B102-915D055EE059")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
	public class xnExcelClass : _xnExcel, xnExcel
	{
		/// <summary>
		/// The three optional arguments are in/out by reference, so the COM side can write values
		/// back to the caller's variables as well as return a string.
		/// </summary>
		[DispId(1610809344)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string xnExcelGetSheetName([In][MarshalAs(UnmanagedType.BStr)] string sSheet, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sColumn, [In][Out][Optional] ref int lColumn, [In][Out][Optional] ref int lRow);

		[DispId(1610809345)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string xnExcelGetColumnName([In] int lColumn);

		[DispId(1610809346)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int xnExcelGetColumnNumber([In][MarshalAs(UnmanagedType.BStr)] string sColumn);
	}
}
