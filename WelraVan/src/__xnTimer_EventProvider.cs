namespace WelraVan
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class __xnTimer_EventProvider
    {
        event __xnTimer_OnTimerEventHandler __xnTimer_Event.OnTimer { add { add_OnTimer(value); } remove { remove_OnTimer(value); } }

        public void Finalize()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (__xnTimer_SinkHelper aSink in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
