namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("6B1E1AAB-7CC9-43D4-8D84-5FC6F6346AF0"), CoClass(typeof(xnNumbersClass))]
    public interface xnNumbers : _xnNumbers
    {
    }
}
