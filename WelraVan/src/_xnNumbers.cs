namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), Guid("6B1E1AAB-7CC9-43D4-8D84-5FC6F6346AF0")]
    public interface _xnNumbers
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnWhoCreatedMe();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnChangeComma([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        bool xnCheckInputNumbers([In, Out] ref short iCodChar, [In, MarshalAs(UnmanagedType.IDispatch)] object objControl, [In] bool bBeepIfIncorrect = true, [In] bool bPlus = false, [In] bool bMinus = false, [In] bool bDecimal = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnFormatNumber([In, MarshalAs(UnmanagedType.Struct)] object Value, [In] bool bThousandSeparator = false, [In] bool bCurrency = false, [In] short iNumberOfDecimal = -1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        short xnGetLowWord([In] int lDoubleWord);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        short xnGetHighWord([In, Out] ref int lDoubleWord);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        int xnMakeDoubleWord([In] short iHigh, [In] short iLow);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        short xnMakeWord([In] byte byHigh, [In] byte byLow);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnGetInteger([In, MarshalAs(UnmanagedType.Struct)] object vNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnGetDecimal([In, MarshalAs(UnmanagedType.Struct)] object vNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000a)]
        double xnTruncDecimal([In] double dNumber, [In, Out] ref short iDecimals);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnCleanNumber([In, MarshalAs(UnmanagedType.BStr)] string sText, [In] bool bAcceptSpaces = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000c)]
        double xnCalcolaTotale([In] double dQta, [In] double dPrezzo, [In] double dSconto1, [In] double dSconto2 = 0.0, [In] double dSconto3 = 0.0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000d)]
        double xnCalcolaPrezzo([In] double dCosto, [In, Out] ref double dRicarico, [In] bool bIsMargine = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000e)]
        double xnCalcolaCosto([In] double dPrezzo, [In] double dRicarico);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000f)]
        double xnCalcolaRicarico([In] double dCosto, [In, Out] ref double dPrezzo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030010)]
        double xnCalcolaMargine([In] double dCosto, [In, Out] ref double dPrezzo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030011)]
        double xnCalcolaPrezzoDaScontare([In] double dCosto, [In] double dRicarico, [In] double dSconto1, [In] double dSconto2, [In] double dSconto3, [In] bool bIsMargine = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030012)]
        double xnRound([In] double dNumber, [In] int lNumDigitsAfterDecimal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030013)]
        double xnTrunc([In] double dNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030014)]
        int xnRoundUp([In] double dNumber);
    }
}
