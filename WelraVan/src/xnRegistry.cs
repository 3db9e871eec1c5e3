namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("9AC24221-6758-4766-91FD-A8A1EDCF74F9"), CoClass(typeof(xnRegistryClass))]
    public interface xnRegistry : _xnRegistry
    {
    }
}
