namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), Guid("D40D9DBA-8584-43E5-A1EC-9DB82E10064B")]
    public interface _xnDebug
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)]
        void DebugToolTip([In][MarshalAs(UnmanagedType.IDispatch)] object xnCtr, [In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object BaseCtr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        void FormDebugCaption([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object Form);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        bool IsInIDE();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        void xnSendKeys([In][MarshalAs(UnmanagedType.BStr)] string sString, [In] bool bWait = false);
    }
}
