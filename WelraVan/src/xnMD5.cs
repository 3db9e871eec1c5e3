namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("F14D06AC-E9C0-4703-B410-4A43A3510150"), CoClass(typeof(xnMD5Class))]
    public interface xnMD5 : _xnMD5
    {
    }
}
