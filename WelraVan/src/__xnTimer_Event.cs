namespace WelraVan
{
    using System;
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface __xnTimer_Event
    {
        event __xnTimer_OnTimerEventHandler OnTimer;
    }
}
