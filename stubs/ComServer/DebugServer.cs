// Stand-in for the COM server object behind WelraVan's xnDebugClass. The VB6 IDE is not on
// this machine: IsInIDE asks the running process, and the tool tips and captions that only
// show inside the IDE are left alone. No window is here to receive keys.
namespace ComServer
{
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using WelraVan;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class DebugServer : _xnDebug
    {
        public void DebugToolTip(object xnCtr, ref object BaseCtr)
        {
        }

        public void FormDebugCaption(ref object Form)
        {
        }

        public bool IsInIDE() => Process.GetCurrentProcess().ProcessName.Equals("VB6", StringComparison.OrdinalIgnoreCase);

        public void xnSendKeys(string sString, bool bWait)
        {
        }
    }
}
