namespace NorvoRa
{
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("A8001274-582F-40D7-A031-A264CA57328A")]
    [CoClass(typeof(xnErrorsClass))]
    public interface xnErrors : _xnErrors, __xnErrors_Event
    {
    }
}
