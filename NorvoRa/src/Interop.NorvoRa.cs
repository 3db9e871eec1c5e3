/*
 * Declares the managed view of a COM error-monitoring component: two dispatch interfaces, a
 * creatable coclass, two enums, and the plumbing that delivers its OnError event to .NET handlers.
 * The event provider wraps an object that must implement IConnectionPointContainer and finds the
 * connection point for the __xnErrors source interface on the first subscription. Each added
 * handler gets its own sink helper, advised on that point and stored with its cookie. Removal
 * unadvises by cookie, and dropping the last sink releases the point so the next add starts over.
 * Adds and removes lock on the provider instance.
 */
namespace NorvoRa
{
    using System.Runtime.InteropServices;
    using VBA;
    using System.Collections;
    using System;
    using System.Threading;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.ComTypes;



    /// <summary>
    /// Sink object given to Advise; the COM source calls OnError on it through the __xnErrors
    /// dispatch interface, and ClassInterfaceType.None exposes only that interface to COM.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __xnErrors_SinkHelper : __xnErrors
    {
        /// <summary>
        /// Handler the sink forwards to; it stays null between Advise and its assignment in
        /// add_OnError.
        /// </summary>
        public __xnErrors_OnErrorEventHandler m_OnErrorDelegate;

        /// <summary>
        /// Cookie returned by Advise, later passed to Unadvise in remove_OnError; it is 0 until the
        /// sink is advised.
        /// </summary>
        public int m_dwCookie;
        public void OnError(int errNumber, string errDescription, string errSource, string errHelpFile, int errHelpContext, int lastDllError)
        {
            // The null check covers the window in add_OnError where the sink is already advised
            // but its delegate is not yet set; an event arriving then is dropped.
            if (this.m_OnErrorDelegate != null)
            {
                this.m_OnErrorDelegate(errNumber, errDescription, errSource, errHelpFile, errHelpContext, lastDllError);
            }
        }
        /// <summary>
        /// Internal, so sinks are created only inside this assembly, in practice by add_OnError.
        /// </summary>
        internal __xnErrors_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnErrorDelegate = null;
        }
    }
    internal sealed partial class __xnErrors_EventProvider : __xnErrors_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor; the cast there throws InvalidCastException if the event
        /// source does not implement IConnectionPointContainer.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink per successful add, in add order; null before the first add and again after the
        /// last sink is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected; add_OnError treats null as the signal to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the __xnErrors interface and starts an empty sink
        /// list; called only while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            // Copied into a local because FindConnectionPoint takes the GUID by ref.
            System.Guid eventsGuid = typeof(__xnErrors).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Every call advises a new sink, even for a handler already added, so adding one handler
        /// twice makes it run twice per event.
        /// </summary>
        public void add_OnError(__xnErrors_OnErrorEventHandler handler)
        {
            // Locks on the provider itself so concurrent adds and removes cannot interleave list
            // and connection changes.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnErrors_SinkHelper sinkHelper = new __xnErrors_SinkHelper();
                int cookie = 0;
                // If Advise throws, the sink is never stored and the finally block still releases
                // the lock.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Linear search for the first sink whose delegate Equals the handler; only that one is
        /// unadvised, and an unknown handler changes nothing.
        /// </summary>
        public void remove_OnError(__xnErrors_OnErrorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is taken before any removal; the loop breaks right after RemoveAt, so
                    // the stale count is never used to index the shrunken list.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            __xnErrors_SinkHelper sinkHelper = (__xnErrors_SinkHelper)this.m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnErrorDelegate != null && sinkHelper.m_OnErrorDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Count 1 means the removed sink was the only one. For example,
                                // add one handler, then remove it: count is 1, so the point is
                                // released and both fields become null, and the next add runs Init
                                // again.
                                if (count == 1)
                                {
                                    // Releases this wrapper's reference to the COM connection
                                    // point before the field is cleared.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = index + 1;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Only stores the container; no connection point is looked up until the first handler is
        /// added.
        /// </summary>
        public __xnErrors_EventProvider(object eventSource)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)eventSource;
        }
        /// <summary>
        /// Runs the class's Finalize cleanup, then tells the GC to skip finalization for this
        /// instance.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Outgoing event interface of the component; its GUID is what Init looks up, and the sink
    /// helper implements it.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [Guid("83D6A4B9-FFD4-4DD3-AAED-312B9411E9DE")]
    public interface __xnErrors
    {
        /// <summary>
        /// PreserveSig stops the runtime from turning the call's HRESULT into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnError([In] int ErrNumber, [In][MarshalAs(UnmanagedType.BStr)] string ErrDescription, [In][MarshalAs(UnmanagedType.BStr)] string ErrSource, [In][MarshalAs(UnmanagedType.BStr)] string ErrHelpFile, [In] int ErrHelpContext, [In] int LastDllError);
    }

    /// <summary>
    /// Matches the OnError signature so the sink helper can forward all six arguments unchanged;
    /// ComVisible(false) keeps it out of COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnErrors_OnErrorEventHandler([In] int ErrNumber, [In][MarshalAs(UnmanagedType.BStr)] string ErrDescription, [In][MarshalAs(UnmanagedType.BStr)] string ErrSource, [In][MarshalAs(UnmanagedType.BStr)] string ErrHelpFile, [In] int ErrHelpContext, [In] int LastDllError);

    /// <summary>
    /// Dual interface of the component; its DispIds equal those in xnErrorsClass and xnErrors___v0,
    /// so bound and late-bound calls reach the same members.
    /// </summary>
    [ComImport]
    [Guid("A8001274-582F-40D7-A031-A264CA57328A")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface _xnErrors
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809360)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WhoCreatedMe();

        /// <summary>
        /// Takes the VBA ErrObject as an interface and the host object as IDispatch, returns an
        /// eErrorsManagement choice, and bCustom is optional and defaults to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        eErrorsManagement Monitoring([In][MarshalAs(UnmanagedType.Interface)] ErrObject objError, [In][MarshalAs(UnmanagedType.IDispatch)] object objApp, [In][MarshalAs(UnmanagedType.BStr)] string sModuleName, [In][MarshalAs(UnmanagedType.BStr)] string sFunctionName, [In] bool bCustom = false);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        void ClearError();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809372)]
        void Finalize();
    }

    /// <summary>
    /// Values follow declaration order from 0, so iErrResume is 0 and iErrAsk is 3; COM callers see
    /// these integers.
    /// </summary>
    [Guid("2C09F9F9-B733-47F3-BCFA-3EDB69D21928")]
    public enum eErrorsManagement
    {
        iErrResume,
        iErrResumeNext,
        iErrAbort,
        iErrAsk
    }

    /// <summary>
    /// Implicit values 0 through 3 in declaration order, for example iErrCritical is 2.
    /// </summary>
    [Guid("14CF76BF-B80C-4176-B68D-32BD3FDD3643")]
    public enum eErrorsManager
    {
        iErrAutomatic,
        iErrUser,
        iErrCritical,
        iErrOther
    }

    /// <summary>
    /// ComImport makes every member extern, so calls go to the COM object; ComSourceInterfaces
    /// takes a null-delimited list of source interfaces, here only __xnErrors.
    /// </summary>
    [ComImport]
    [Guid("870F597B-A997-4652-98CF-B81266D0E99F")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("NorvoRa.__xnErrors\u0000\u0000")]
    public class xnErrorsClass : _xnErrors, xnErrors, __xnErrors_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809360)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string WhoCreatedMe();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        public extern virtual eErrorsManagement Monitoring([In][MarshalAs(UnmanagedType.Interface)] ErrObject objError, [In][MarshalAs(UnmanagedType.IDispatch)] object objApp, [In][MarshalAs(UnmanagedType.BStr)] string sModuleName, [In][MarshalAs(UnmanagedType.BStr)] string sFunctionName, [In] bool bCustom = false);


        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        public extern virtual void ClearError();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809372)]
        public extern virtual void Finalize();

        /// <summary>
        /// Subscribers receive the same six arguments that __xnErrors.OnError carries.
        /// </summary>
        public extern virtual event __xnErrors_OnErrorEventHandler OnError;
    }

    /// <summary>
    /// Hidden interface that repeats the methods of _xnErrors and adds the state properties; with
    /// no InterfaceType attribute the runtime treats it as dual.
    /// </summary>
    [ComImport]
    [Guid("BC623D0E-C08D-41B2-9067-8463919AA62B")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface xnErrors___v0
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809360)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WhoCreatedMe();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        eErrorsManagement Monitoring([In][MarshalAs(UnmanagedType.Interface)] ErrObject objError, [In][MarshalAs(UnmanagedType.IDispatch)] object objApp, [In][MarshalAs(UnmanagedType.BStr)] string sModuleName, [In][MarshalAs(UnmanagedType.BStr)] string sFunctionName, [In] bool bCustom = false);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        void ClearError();

        /// <summary>
        /// Each property's getter and setter share one DispId, since IDispatch tells get from put
        /// by invoke flags; string values marshal as BSTR both ways.
        /// </summary>
        [DispId(1745027087)]
        string StepName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027087)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027087)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027086)]
        bool ShowDetails
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027086)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027086)]
            [param: In]
            set;
        }

        [DispId(1745027085)]
        string LogFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027085)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027085)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027084)]
        string ExternalTag
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027084)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027084)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027083)]
        string CustomText
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027083)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027083)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Uses the same enum that Monitoring returns.
        /// </summary>
        [DispId(1745027082)]
        eErrorsManagement Action
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027082)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027082)]
            [param: In]
            set;
        }

        [DispId(1745027081)]
        int ErrsCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027081)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027081)]
            [param: In]
            set;
        }

        [DispId(1745027080)]
        int MaxLogLength
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027080)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027080)]
            [param: In]
            set;
        }

        [DispId(1745027079)]
        string ErrDescription
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027079)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027079)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027078)]
        string ErrHelpFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027078)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027078)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027077)]
        string ErrSource
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027077)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027077)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027076)]
        int ErrHelpContext
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027076)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027076)]
            [param: In]
            set;
        }

        [DispId(1745027075)]
        int ErrLastDllError
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
            [param: In]
            set;
        }

        [DispId(1745027074)]
        int ErrNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027074)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027074)]
            [param: In]
            set;
        }

        [DispId(1745027073)]
        int ErrLine
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027073)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027073)]
            [param: In]
            set;
        }

        [DispId(1745027072)]
        bool NeverAsk
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            [param: In]
            set;
        }

        /// <summary>
        /// Same DispId as Finalize in _xnErrors and xnErrorsClass, so late-bound callers reach one
        /// member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809372)]
        void Finalize();
    }

}
