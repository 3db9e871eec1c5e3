namespace WelraVan
{
    using System;
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface __xnDialogs_Event
    {
        event __xnDialogs_WMCommandEventHandler __xnDialogs_Event_WMCommand;
        event __xnDialogs_InitDialogEventHandler __xnDialogs_Event_InitDialog;
        event __xnDialogs_FileChangeEventHandler __xnDialogs_Event_FileChange;
        event __xnDialogs_FolderChangeEventHandler __xnDialogs_Event_FolderChange;
        event __xnDialogs_DialogOKEventHandler DialogOK;
        event __xnDialogs_TypeChangeEventHandler __xnDialogs_Event_TypeChange;
        event __xnDialogs_DialogCloseEventHandler __xnDialogs_Event_DialogClose;
    }
}
