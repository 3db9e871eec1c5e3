// Stand-in for Windows' service manager behind WelraVan's xnServicesClass: the services are
// this machine's own (/etc/init.d), none is really started or stopped, and the stand-in keeps
// the state that each accepted action leaves. Another computer's services are not reached.
namespace ComServer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using WelraVan;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ServicesServer : _xnServices
    {
        private static readonly Dictionary<string, xn_eServiceStatus> states = new Dictionary<string, xn_eServiceStatus>();

        public string xnWhoCreatedMe() => GetType().FullName;

        public xn_eServiceStatus xnServiceStatus(string sServiceName, string sComputerName) =>
            Find(sServiceName, sComputerName) ?? throw new ArgumentException("No such service: " + sServiceName);

        public bool xnSendToService(xn_eServiceActions Action, string sServiceName, string sComputerName)
        {
            xn_eServiceStatus? now = Find(sServiceName, sComputerName);
            bool running = now == xn_eServiceStatus.SERVICE_RUNNING, paused = now == xn_eServiceStatus.SERVICE_PAUSED;
            switch (Action)
            {
                case xn_eServiceActions.SERVICE_START:
                    return now == xn_eServiceStatus.SERVICE_STOPPED && Set(sServiceName, xn_eServiceStatus.SERVICE_RUNNING);
                case xn_eServiceActions.SERVICE_CONTROL_STOP:
                    return (running || paused) && Set(sServiceName, xn_eServiceStatus.SERVICE_STOPPED);
                case xn_eServiceActions.SERVICE_CONTROL_PAUSE:
                    return running && Set(sServiceName, xn_eServiceStatus.SERVICE_PAUSED);
                case xn_eServiceActions.SERVICE_CONTROL_CONTINUE:
                    return paused && Set(sServiceName, xn_eServiceStatus.SERVICE_RUNNING);
            }
            return false;
        }

        private static xn_eServiceStatus? Find(string sServiceName, string sComputerName)
        {
            bool here = sComputerName == "" || sComputerName.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase);
            if (!here || !Directory.GetFiles("/etc/init.d").Select(Path.GetFileName).Contains(sServiceName))
                return null;
            lock (states)
                return states.TryGetValue(sServiceName, out xn_eServiceStatus status) ? status : xn_eServiceStatus.SERVICE_STOPPED;
        }

        private static bool Set(string sServiceName, xn_eServiceStatus status)
        {
            lock (states)
                states[sServiceName] = status;
            return true;
        }
    }
}
