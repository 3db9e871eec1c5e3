// Stand-in for the COM host's part on Windows: the registry entries that tell COM which
// server object each coclass of Interop.WelraVan and Interop.NorvoRa creates.
namespace ComServer
{
    using System;
    using System.Runtime.InteropServices;
    using NorvoRa;
    using WelraVan;

    [ComImport, Guid("00000001-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClassFactory
    {
        [PreserveSig]
        int CreateInstance([MarshalAs(UnmanagedType.IUnknown)] object outer, ref Guid iid, out IntPtr ppv);
        [PreserveSig]
        int LockServer(bool fLock);
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ClassFactory : IClassFactory
    {
        private readonly Func<object> create;

        public ClassFactory(Func<object> create)
        {
            this.create = create;
        }

        public int CreateInstance(object outer, ref Guid iid, out IntPtr ppv)
        {
            IntPtr unk = Marshal.GetIUnknownForObject(create());
            int hr = Marshal.QueryInterface(unk, ref iid, out ppv);
            Marshal.Release(unk);
            return hr;
        }

        public int LockServer(bool fLock)
        {
            return 0;
        }
    }

    public static class ComHost
    {
        [DllImport("ole32")]
        private static extern int CoRegisterClassObject(ref Guid clsid, [MarshalAs(UnmanagedType.IUnknown)] object unk, int context, int flags, out int cookie);

        // What the registry holds on Windows: a program calls it once before it creates objects.
        public static void Register()
        {
            Add(typeof(xnNetworkClass), () => new NetworkServer());
            Add(typeof(xnNumbersClass), () => new NumbersServer());
            Add(typeof(xnProcessesClass), () => new ProcessesServer());
            Add(typeof(xnRegistryClass), () => new RegistryServer());
            Add(typeof(xnServicesClass), () => new ServicesServer());
            Add(typeof(xnDatesClass), () => new DatesServer());
            Add(typeof(xnDebugClass), () => new DebugServer());
            Add(typeof(xnDialogsClass), () => new DialogsServer());
            Add(typeof(xnExcelClass), () => new ExcelServer());
            Add(typeof(xnGuiXPClass), () => new GuiXPServer());
            Add(typeof(xnMD5Class), () => new MD5Server());
            Add(typeof(xnTimerClass), () => new TimerServer());
            Add(typeof(xnErrorsClass), () => new ErrorsServer());
        }

        private static void Add(Type coclass, Func<object> create)
        {
            Guid clsid = coclass.GUID;
            int cookie;
            Marshal.ThrowExceptionForHR(CoRegisterClassObject(ref clsid, new ClassFactory(create), 1, 1, out cookie));
        }
    }
}
