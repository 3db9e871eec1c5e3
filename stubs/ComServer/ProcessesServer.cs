// Stand-in for the COM server object behind WelraVan's xnProcessesClass.
namespace ComServer
{
    using System.Runtime.InteropServices;
    using WelraVan;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ProcessesServer : _xnProcesses
    {
        public string xnWhoCreatedMe() => GetType().FullName;
    }
}
