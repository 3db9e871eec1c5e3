namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), Guid("A81E564F-F10B-4046-8DC2-24361DCB6B7E")]
    public interface _xnDialogs
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030027)]
        bool xnShowOpen();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030028)]
        bool xnShowSave();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030029)]
        bool xnShowColor();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003002a)]
        bool xnShowFont();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003002b)]
        bool xnShowPrinter();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003002c)]
        bool xnShowHelp();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003002d)]
        void xnParseMultiFileName([In][Out][MarshalAs(UnmanagedType.BStr)] ref string sDir, [In][Out] ref Array sFiles, [In][Out] ref int iFileCount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003002e)]
        void CentreDialog([In] int hDlg, [In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object oCentreTo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003002f)]
        void GetDialogSize([In] int hDlg, [In][Out] ref int lL, [In][Out] ref int lT, [In][Out] ref int lW, [In][Out] ref int lH);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030030)]
        void SetHelpPosition([In][Out] ref int x, [In][Out] ref int y, [In][Out] ref int dx, [In][Out] ref int dy, [In][Out] ref EShowHelpWindowPos eWindowType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030031)]
        bool ConfirmOK();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030032)]
        void WMCommand([In] int hDlg, [In][Out] ref int wParam, [In][Out] ref int lParam);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030033)]
        void DialogClose();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030034)]
        int TypeChange([In] int hDlg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030035)]
        int InitDialog([In] int hDlg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030036)]
        int FileChange([In] int hDlg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030037)]
        int FolderChange([In] int hDlg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003003c)]
        void cdLoadLibrary([In][Out][MarshalAs(UnmanagedType.BStr)] ref string DllName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003003d)]
        void cdFreeLibrary();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003003e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnFormatFileName([In][MarshalAs(UnmanagedType.BStr)] string sFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030003)]
        [SpecialName]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_CustomColor([In] short i);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030003)]
        [SpecialName]
        void set_CustomColor([In] short i, [In][Out][ComAliasName("stdole.OLE_COLOR")] ref uint p1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030015)]
        [SpecialName]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_FontColor();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030015)]
        [SpecialName]
        void set_FontColor([In][Out][ComAliasName("stdole.OLE_COLOR")] ref uint p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030016)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        StdFont get_Font();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030016)]
        [SpecialName]
        void set_Font([In][Out][MarshalAs(UnmanagedType.Interface)] ref StdFont p0);
    }
}
