namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), Guid("73770AB9-C0FB-4BE1-9C9E-BED8995DAE04")]
    public interface _xnNetwork
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnWhoCreatedMe();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnAddressToName([In, MarshalAs(UnmanagedType.BStr)] string strIP);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnNameToAddress([In, MarshalAs(UnmanagedType.BStr)] string strName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnGetComputerName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnGetIpAddress();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnGetUserName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnGetDomainName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnFormatIp([In, MarshalAs(UnmanagedType.BStr)] string sIp, [In] short iSections = 4);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000a)]
        double xnFromIpToNumber([In, MarshalAs(UnmanagedType.BStr)] string sIp);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnSimplifyIp([In, MarshalAs(UnmanagedType.BStr)] string sIp);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000c)]
        Array xnGetMACAddresses([In, MarshalAs(UnmanagedType.BStr)] string sDelimiter = "");
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000d)]
        bool xnCheckMACAddress([In, MarshalAs(UnmanagedType.BStr)] string sMACAddress, [In, MarshalAs(UnmanagedType.BStr)] string sDelimiter = "");
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000e)]
        bool xnSkipMACAddressValidation();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnDriveLetterToUNC([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sDriveLetter);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnResolvePathToUNC([In, MarshalAs(UnmanagedType.BStr)] string sPath);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030011)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnURLEncode([In, MarshalAs(UnmanagedType.BStr)] string sText);
    }
}
