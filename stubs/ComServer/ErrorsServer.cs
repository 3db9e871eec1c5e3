// Stand-in for the COM server object behind NorvoRa's xnErrorsClass, the error manager. The
// same object answers xnErrors___v0, the older interface whose properties hold the settings
// and the last error: Monitoring takes the error from VB's Err, counts it, raises OnError
// with its values and returns the Action set.
namespace ComServer
{
    using System.Runtime.InteropServices;
    using NorvoRa;
    using VBA;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ErrorsServer : EventSource<__xnErrors>, _xnErrors, xnErrors___v0
    {
        public string WhoCreatedMe() => GetType().FullName;

        public eErrorsManagement Monitoring(ErrObject objError, object objApp, string sModuleName, string sFunctionName, bool bCustom)
        {
            ErrNumber = objError.Number;
            ErrDescription = objError.Description;
            ErrSource = objError.Source;
            ErrHelpFile = objError.HelpFile;
            ErrHelpContext = objError.HelpContext;
            ErrLastDllError = objError.LastDllError;
            ErrsCount++;
            Raise(sink => sink.OnError(ErrNumber, ErrDescription, ErrSource, ErrHelpFile, ErrHelpContext, ErrLastDllError));
            return Action;
        }

        public void ClearError()
        {
            ErrNumber = ErrHelpContext = ErrLastDllError = ErrLine = 0;
            ErrDescription = ErrSource = ErrHelpFile = "";
        }

        public void Finalize()
        {
            ClearError();
            UnadviseAll();
        }

        public string StepName { get; set; } = "";
        public bool ShowDetails { get; set; }
        public string LogFile { get; set; } = "";
        public string ExternalTag { get; set; } = "";
        public string CustomText { get; set; } = "";
        public eErrorsManagement Action { get; set; }
        public int ErrsCount { get; set; }
        public int MaxLogLength { get; set; }
        public string ErrDescription { get; set; } = "";
        public string ErrHelpFile { get; set; } = "";
        public string ErrSource { get; set; } = "";
        public int ErrHelpContext { get; set; }
        public int ErrLastDllError { get; set; }
        public int ErrNumber { get; set; }
        public int ErrLine { get; set; }
        public bool NeverAsk { get; set; }
    }
}
