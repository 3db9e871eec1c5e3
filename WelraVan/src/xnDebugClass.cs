/*
 * Wraps a COM coclass that is created as an application object, the same way as the dates class.
 * Its extern stubs forward debugging and keystroke calls to COM and keep no managed state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WelraVan
{
	[ComImport]
	[Guid("DE45E99D-0474-4A1D-9504-A1E063D28281")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
	public class xnDebugClass : _xnDebug, xnDebug
	{
		/// <summary>
		/// BaseCtr is passed by reference as IDispatch, so the COM side may replace the caller's
		/// object.
		/// </summary>
		[DispId(1610809345)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DebugToolTip([In][MarshalAs(UnmanagedType.IDispatch)] object xnCtr, [In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object BaseCtr);

		[DispId(1610809346)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FormDebugCaption([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object Form);

		[DispId(1610809347)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsInIDE();

		/// <summary>
		/// bWait uses a C# default of false, so callers can leave it out.
		/// </summary>
		[DispId(1610809350)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void xnSendKeys([In][MarshalAs(UnmanagedType.BStr)] string sString, [In] bool bWait = false);
	}
}
