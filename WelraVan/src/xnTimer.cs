namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("BF4C6B5C-AB65-473F-BEF5-7C8DBF29D881"), CoClass(typeof(xnTimerClass))]
    public interface xnTimer : _xnTimer, __xnTimer_Event
    {
    }
}
