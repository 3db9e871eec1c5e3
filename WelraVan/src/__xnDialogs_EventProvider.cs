namespace WelraVan
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class __xnDialogs_EventProvider
    {
        event __xnDialogs_WMCommandEventHandler __xnDialogs_Event.__xnDialogs_Event_WMCommand { add { add_WMCommand(value); } remove { remove_WMCommand(value); } }
        event __xnDialogs_InitDialogEventHandler __xnDialogs_Event.__xnDialogs_Event_InitDialog { add { add_InitDialog(value); } remove { remove_InitDialog(value); } }
        event __xnDialogs_FileChangeEventHandler __xnDialogs_Event.__xnDialogs_Event_FileChange { add { add_FileChange(value); } remove { remove_FileChange(value); } }
        event __xnDialogs_FolderChangeEventHandler __xnDialogs_Event.__xnDialogs_Event_FolderChange { add { add_FolderChange(value); } remove { remove_FolderChange(value); } }
        event __xnDialogs_DialogOKEventHandler __xnDialogs_Event.DialogOK { add { add_DialogOK(value); } remove { remove_DialogOK(value); } }
        event __xnDialogs_TypeChangeEventHandler __xnDialogs_Event.__xnDialogs_Event_TypeChange { add { add_TypeChange(value); } remove { remove_TypeChange(value); } }
        event __xnDialogs_DialogCloseEventHandler __xnDialogs_Event.__xnDialogs_Event_DialogClose { add { add_DialogClose(value); } remove { remove_DialogClose(value); } }

        public void Finalize()
        {
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (__xnDialogs_SinkHelper aSink in m_aEventSinkHelpers)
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
