namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("94D84CED-AF30-44D1-9BC2-CE3683B99072"), CoClass(typeof(xnGuiXPClass))]
    public interface xnGuiXP : _xnGuiXP
    {
    }
}
