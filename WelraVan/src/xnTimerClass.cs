namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("C25BF2AB-04BA-43B7-981F-423FB1B0F31B"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("WelraVan.__xnTimer\0\0")]
    public class xnTimerClass : _xnTimer, xnTimer, __xnTimer_Event
    {
        [DispId(0x68030000)]
        public virtual extern int Interval { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)] set; }
        [DispId(0x68030001)]
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001)] set; }
        public virtual extern event __xnTimer_OnTimerEventHandler OnTimer;
    }
}
