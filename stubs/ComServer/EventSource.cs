// Stand-in for the connection point that a COM server object offers for its events: the
// event providers of the interop assemblies advise their sink helpers here, and the server
// object raises an event by calling every sink still advised.
namespace ComServer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public abstract class EventSource<TSink> : IConnectionPointContainer, IConnectionPoint where TSink : class
    {
        private readonly Dictionary<int, TSink> sinks = new Dictionary<int, TSink>();
        private int lastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) => ppCP = riid == typeof(TSink).GUID ? this : null;

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void GetConnectionInterface(out Guid pIID) => pIID = typeof(TSink).GUID;

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = this;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            lock (sinks)
                sinks.Add(pdwCookie = ++lastCookie, (TSink)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            lock (sinks)
                sinks.Remove(dwCookie);
        }

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();

        protected void Raise(Action<TSink> call)
        {
            TSink[] advised;
            lock (sinks)
                advised = sinks.Values.ToArray();
            foreach (TSink sink in advised)
                call(sink);
        }

        protected void UnadviseAll()
        {
            lock (sinks)
                sinks.Clear();
        }
    }
}
