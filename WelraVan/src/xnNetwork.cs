namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("73770AB9-C0FB-4BE1-9C9E-BED8995DAE04"), CoClass(typeof(xnNetworkClass))]
    public interface xnNetwork : _xnNetwork
    {
    }
}
