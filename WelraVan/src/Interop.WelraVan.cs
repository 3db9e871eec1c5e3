using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

namespace WelraVan
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs
    {
        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;

        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;

        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;

        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;

        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;

        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;

        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;

        public int m_dwCookie;

        public void WMCommand([In] int hDlg, ref int wParam, ref int lParam)
        {
            if (m_WMCommandDelegate != null)
                m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
        }

        public void InitDialog([In] int hDlg)
        {
            if (m_InitDialogDelegate != null)
                m_InitDialogDelegate(hDlg);
        }

        public void FileChange([In] int hDlg)
        {
            if (m_FileChangeDelegate != null)
                m_FileChangeDelegate(hDlg);
        }

        public void FolderChange([In] int hDlg)
        {
            if (m_FolderChangeDelegate != null)
                m_FolderChangeDelegate(hDlg);
        }

        public void DialogOK(ref bool bCancel)
        {
            if (m_DialogOKDelegate != null)
                m_DialogOKDelegate(ref bCancel);
        }

        public void TypeChange([In] int hDlg)
        {
            if (m_TypeChangeDelegate != null)
                m_TypeChangeDelegate(hDlg);
        }

        public void DialogClose()
        {
            if (m_DialogCloseDelegate != null)
                m_DialogCloseDelegate();
        }

        internal __xnDialogs_SinkHelper()
        {
            m_dwCookie = 0;
            m_WMCommandDelegate = null;
            m_InitDialogDelegate = null;
            m_FileChangeDelegate = null;
            m_FolderChangeDelegate = null;
            m_DialogOKDelegate = null;
            m_TypeChangeDelegate = null;
            m_DialogCloseDelegate = null;
        }
    }

    internal sealed partial class __xnDialogs_EventProvider : __xnDialogs_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            Guid eventsGuid = typeof(__xnDialogs).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new ArrayList();
        }

        public void add_WMCommand(__xnDialogs_WMCommandEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                __xnDialogs_SinkHelper aSink = new __xnDialogs_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(aSink, out dwCookie);
                aSink.m_dwCookie = dwCookie;
                aSink.m_WMCommandDelegate = handler;
                m_aEventSinkHelpers.Add(aSink);
            }
        }

        public void remove_WMCommand(__xnDialogs_WMCommandEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper aSink = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        if (aSink.m_WMCommandDelegate != null && aSink.m_WMCommandDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void add_InitDialog(__xnDialogs_InitDialogEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                __xnDialogs_SinkHelper aSink = new __xnDialogs_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(aSink, out dwCookie);
                aSink.m_dwCookie = dwCookie;
                aSink.m_InitDialogDelegate = handler;
                m_aEventSinkHelpers.Add(aSink);
            }
        }

        public void remove_InitDialog(__xnDialogs_InitDialogEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper aSink = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        if (aSink.m_InitDialogDelegate != null && aSink.m_InitDialogDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void add_FileChange(__xnDialogs_FileChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                __xnDialogs_SinkHelper aSink = new __xnDialogs_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(aSink, out dwCookie);
                aSink.m_dwCookie = dwCookie;
                aSink.m_FileChangeDelegate = handler;
                m_aEventSinkHelpers.Add(aSink);
            }
        }

        public void remove_FileChange(__xnDialogs_FileChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper aSink = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        if (aSink.m_FileChangeDelegate != null && aSink.m_FileChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void add_FolderChange(__xnDialogs_FolderChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                __xnDialogs_SinkHelper aSink = new __xnDialogs_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(aSink, out dwCookie);
                aSink.m_dwCookie = dwCookie;
                aSink.m_FolderChangeDelegate = handler;
                m_aEventSinkHelpers.Add(aSink);
            }
        }

        public void remove_FolderChange(__xnDialogs_FolderChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper aSink = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        if (aSink.m_FolderChangeDelegate != null && aSink.m_FolderChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void add_DialogOK(__xnDialogs_DialogOKEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                __xnDialogs_SinkHelper aSink = new __xnDialogs_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(aSink, out dwCookie);
                aSink.m_dwCookie = dwCookie;
                aSink.m_DialogOKDelegate = handler;
                m_aEventSinkHelpers.Add(aSink);
            }
        }

        public void remove_DialogOK(__xnDialogs_DialogOKEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper aSink = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        if (aSink.m_DialogOKDelegate != null && aSink.m_DialogOKDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void add_TypeChange(__xnDialogs_TypeChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                __xnDialogs_SinkHelper aSink = new __xnDialogs_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(aSink, out dwCookie);
                aSink.m_dwCookie = dwCookie;
                aSink.m_TypeChangeDelegate = handler;
                m_aEventSinkHelpers.Add(aSink);
            }
        }

        public void remove_TypeChange(__xnDialogs_TypeChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper aSink = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        if (aSink.m_TypeChangeDelegate != null && aSink.m_TypeChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void add_DialogClose(__xnDialogs_DialogCloseEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                __xnDialogs_SinkHelper aSink = new __xnDialogs_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(aSink, out dwCookie);
                aSink.m_dwCookie = dwCookie;
                aSink.m_DialogCloseDelegate = handler;
                m_aEventSinkHelpers.Add(aSink);
            }
        }

        public void remove_DialogClose(__xnDialogs_DialogCloseEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper aSink = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        if (aSink.m_DialogCloseDelegate != null && aSink.m_DialogCloseDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public __xnDialogs_EventProvider(object source)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)source;
        }

        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __xnTimer_SinkHelper : __xnTimer
    {
        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;

        public int m_dwCookie;

        public void OnTimer()
        {
            if (m_OnTimerDelegate != null)
                m_OnTimerDelegate();
        }

        internal __xnTimer_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnTimerDelegate = null;
        }
    }

    internal sealed partial class __xnTimer_EventProvider : __xnTimer_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            Guid eventsGuid = typeof(__xnTimer).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnTimer(__xnTimer_OnTimerEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                __xnTimer_SinkHelper aSink = new __xnTimer_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(aSink, out dwCookie);
                aSink.m_dwCookie = dwCookie;
                aSink.m_OnTimerDelegate = handler;
                m_aEventSinkHelpers.Add(aSink);
            }
        }

        public void remove_OnTimer(__xnTimer_OnTimerEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnTimer_SinkHelper aSink = (__xnTimer_SinkHelper)m_aEventSinkHelpers[i];
                        if (aSink.m_OnTimerDelegate != null && aSink.m_OnTimerDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public __xnTimer_EventProvider(object source)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)source;
        }

        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }

    [Guid("3A08F035-0E35-4EA5-9DC3-AEAD7A014A4F")]
    public enum EShowHelpCommands
    {
        HELP_COMMAND = 258,
        HELP_CONTENTS = 3,
        HELP_CONTEXT = 1,
        HELP_CONTEXTPOPUP = 8,
        HELP_FORCEFILE = 9,
        HELP_HELPONHELP = 4,
        HELP_INDEX = 3,
        HELP_KEY = 257,
        HELP_MULTIKEY = 513,
        HELP_PARTIALKEY = 261,
        HELP_QUIT = 2,
        HELP_SETCONTENTS = 5,
        HELP_SETINDEX = 5,
        HELP_SETWINPOS = 515,
        HELP_FINDER = 11,
    }

    [Guid("3B1CA25F-4CDD-4060-B9B8-0E89083D212F")]
    public enum EShowHelpWindowPos
    {
        SW_HIDE = 0,
        SW_MAXIMIZE = 3,
        SW_MINIMIZE = 6,
        SW_SHOW = 5,
        SW_SHOWMAXIMIZED = 3,
        SW_SHOWMINIMIZED = 2,
        SW_SHOWMINNOACTIVE = 7,
        SW_SHOWNA = 8,
        SW_SHOWNOACTIVATE = 4,
        SW_SHOWNORMAL = 1,
    }

    [Guid("FBFBFBC4-D15F-4B33-976B-D5FE9BA06FB7")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __xnDialogs
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1)]
        void WMCommand([In] int hDlg, [In] [Out] ref int wParam, [In] [Out] ref int lParam);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(2)]
        void InitDialog([In] int hDlg);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(3)]
        void FileChange([In] int hDlg);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(4)]
        void FolderChange([In] int hDlg);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(5)]
        void DialogOK([In] [Out] ref bool bCancel);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(6)]
        void TypeChange([In] int hDlg);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(7)]
        void DialogClose();
    }

    [ComVisible(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();

    [ComVisible(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([In] [Out] ref bool bCancel);

    [ComVisible(false)]
    public delegate void __xnDialogs_FileChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_InitDialogEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_TypeChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_WMCommandEventHandler([In] int hDlg, [In] [Out] ref int wParam, [In] [Out] ref int lParam);

    [Guid("BBC8D79D-1780-472C-AE94-AA4F9C6BB8DD")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __xnTimer
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1)]
        void OnTimer();
    }

    [ComVisible(false)]
    public delegate void __xnTimer_OnTimerEventHandler();
}
