namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("260123BF-2621-492E-BAA9-E9F4034A19C9"), CoClass(typeof(xnExcelClass))]
    public interface xnExcel : _xnExcel
    {
    }
}
