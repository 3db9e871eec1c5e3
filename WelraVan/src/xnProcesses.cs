namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("1A9DC193-E697-4E5A-B6DD-CB7A373FC1DA"), CoClass(typeof(xnProcessesClass))]
    public interface xnProcesses : _xnProcesses
    {
    }
}
