namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("5E761F77-5FC7-48CC-A3F7-C52A3BE9CFC3"), CoClass(typeof(xnDatesClass))]
    public interface xnDates : _xnDates
    {
    }
}
