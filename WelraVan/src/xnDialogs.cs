namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("A81E564F-F10B-4046-8DC2-24361DCB6B7E"), CoClass(typeof(xnDialogsClass))]
    public interface xnDialogs : _xnDialogs, __xnDialogs_Event
    {
    }
}
