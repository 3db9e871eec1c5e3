namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("EF3E9890-FEB6-4D65-84AF-67DAFD4CDD04"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class xnGuiXPClass : _xnGuiXP, xnGuiXP
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnWhoCreatedMe();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        public virtual extern bool xnXPInterfaceActive();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        public virtual extern bool xnInitCommonControls();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        public virtual extern void xnDrawGradient([In] int hDC, [In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom, [In] int lEndColour, [In] int lStartColour, [In] bool bVertical = false);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        public virtual extern void xnMakeTransparentControl([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object fControls);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        public virtual extern void xnPreparaTabs([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objForm, [In] int lBckColor = -1, [In] bool bResize = false);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        public virtual extern void xnApplyXpTheme([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object obj, [In, MarshalAs(UnmanagedType.BStr)] string sClassTheme, [In] int lPart);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        public virtual extern int xnGetFontsDPI();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)]
        public virtual extern double xnGetAspectRatio();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        public virtual extern int xnGetSystemMetrics([In] xn_eSystemMetrics iMetric);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        public virtual extern void xnGetAbsolutePosition([In, MarshalAs(UnmanagedType.IDispatch)] object objControl, [In, Out] ref double dLeft, [In, Out] ref double dTop);
    }
}
