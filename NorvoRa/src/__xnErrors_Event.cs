namespace NorvoRa
{
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(__xnErrors), typeof(__xnErrors_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __xnErrors_Event
    {
        event __xnErrors_OnErrorEventHandler OnError;
    }
}
