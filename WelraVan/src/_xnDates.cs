namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), Guid("5E761F77-5FC7-48CC-A3F7-C52A3BE9CFC3")]
    public interface _xnDates
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnWhoCreatedMe();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)]
        DateTime xnLastDayOfMonth([In][Optional][DateTimeConstant(599264352000000000L)] DateTime dtDate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        DateTime xnLastDayOfWeek([In][Optional][DateTimeConstant(599264352000000000L)] DateTime dtDate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        DateTime xnFirstDayOfWeek([In][Optional][DateTimeConstant(599264352000000000L)] DateTime dtDate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnSerialDate([In][MarshalAs(UnmanagedType.Struct)] object vDateTime);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        DateTime xnTimeRound([In] DateTime dtDate, [In] int iRoundMinutes, [In][Optional] bool bRoundDefect);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        DateTime xnDateFromDateTime([In][MarshalAs(UnmanagedType.Struct)] object vDateTime);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        bool xnIsValidDate([In][MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)]
        int xnMonthToNumber([In][MarshalAs(UnmanagedType.Struct)] object vValue);
    }
}
