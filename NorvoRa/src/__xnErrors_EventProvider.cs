namespace NorvoRa
{
    using System;

    internal sealed partial class __xnErrors_EventProvider
    {
        event __xnErrors_OnErrorEventHandler __xnErrors_Event.OnError
        {
            add { this.add_OnError(value); }
            remove { this.remove_OnError(value); }
        }

        public void Finalize()
        {
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__xnErrors_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
