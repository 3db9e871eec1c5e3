namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("D40D9DBA-8584-43E5-A1EC-9DB82E10064B"), CoClass(typeof(xnDebugClass))]
    public interface xnDebug : _xnDebug
    {
    }
}
