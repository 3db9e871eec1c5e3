namespace NorvoRa
{
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(__xnErrors), typeof(__xnErrors_EventProvider))]
    [TypeLibType(16)]
    [ComVisible(false)]
    public interface __xnErrors_Event
    {
        event __xnErrors_OnErrorEventHandler OnError;
    }
}
