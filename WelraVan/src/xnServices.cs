namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("40B30856-E877-441B-B7F4-1010C9B7B204"), CoClass(typeof(xnServicesClass))]
    public interface xnServices : _xnServices
    {
    }
}
