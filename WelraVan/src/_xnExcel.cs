namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), Guid("260123BF-2621-492E-BAA9-E9F4034A19C9")]
    public interface _xnExcel
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnExcelGetSheetName([In][MarshalAs(UnmanagedType.BStr)] string sSheet, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sColumn, [In][Out][Optional] ref int lColumn, [In][Out][Optional] ref int lRow);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnExcelGetColumnName([In] int lColumn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        int xnExcelGetColumnNumber([In][MarshalAs(UnmanagedType.BStr)] string sColumn);
    }
}
