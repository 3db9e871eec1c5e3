using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WelraVan
{
	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so the members are reached
	/// through _xnDates and xnDates. The type-library flags mark it as an application object that
	/// can be created and has a predeclared instance.
	/// </summary>
	[ComImport]
	[Guid("39DB1522-5416-4A1F-86F4-633774CFF799")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
	public class xnDatesClass : _xnDates, xnDates
	{
		[DispId(1610809344)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string xnWhoCreatedMe();

		/// <summary>
		/// If dtDate is omitted, the caller passes the DateTime whose ticks are given in
		/// DateTimeConstant. The next two methods use the same default.
		/// </summary>
		[DispId(1610809345)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern DateTime xnLastDayOfMonth([In][Optional][DateTimeConstant(599264352000000000L)] DateTime dtDate);

		[DispId(1610809346)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern DateTime xnLastDayOfWeek([In][Optional][DateTimeConstant(599264352000000000L)] DateTime dtDate);

		[DispId(1610809347)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern DateTime xnFirstDayOfWeek([In][Optional][DateTimeConstant(599264352000000000L)] DateTime dtDate);

		/// <summary>
		/// MarshalAs Struct sends vDateTime as a VARIANT, so any boxed value can be passed, and the
		/// COM side decides how to read it.
		/// </summary>
		[DispId(1610809348)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string xnSerialDate([In][MarshalAs(UnmanagedType.Struct)] object vDateTime);

		/// <summary>
		/// bRoundDefect has no stated default, so an omitted argument becomes false, the default
		/// for bool.
		/// </summary>
		[DispId(1610809349)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern DateTime xnTimeRound([In] DateTime dtDate, [In] int iRoundMinutes, [In][Optional] bool bRoundDefect);

		[DispId(1610809350)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern DateTime xnDateFromDateTime([In][MarshalAs(UnmanagedType.Struct)] object vDateTime);

		[DispId(1610809351)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool xnIsValidDate([In][MarshalAs(UnmanagedType.Struct)] object Value);

		[DispId(1610809352)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int xnMonthToNumber([In][MarshalAs(UnmanagedType.Struct)] object vValue);
	}
}
