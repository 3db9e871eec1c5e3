using System;
using System.Collections.Generic;
using System.Threading;
using NorvoRa;
using VBA;
using WelraVan;
using Xunit;

public class EventTests : Caller
{
    [Fact]
    public void ADialogsCourseRaisesItsEvents()
    {
        xnDialogsClass dialogs = new xnDialogsClass();
        __xnDialogs_Event events = Events<__xnDialogs_Event>(dialogs);
        List<string> raised = new List<string>();
        events.__xnDialogs_Event_InitDialog += hDlg => raised.Add("InitDialog");
        events.DialogOK += (ref bool bCancel) => raised.Add("DialogOK");
        events.__xnDialogs_Event_DialogClose += () => raised.Add("DialogClose");
        Assert.True(dialogs.xnShowSave());
        Assert.Equal(new[] { "InitDialog", "DialogOK", "DialogClose" }, raised);
    }

    [Fact]
    public void ACancellingHandlerRefusesTheDialog()
    {
        xnDialogsClass dialogs = new xnDialogsClass();
        __xnDialogs_Event events = Events<__xnDialogs_Event>(dialogs);
        int confirmations = 0;
        __xnDialogs_DialogOKEventHandler count = (ref bool bCancel) => confirmations++;
        __xnDialogs_DialogOKEventHandler cancel = (ref bool bCancel) => bCancel = true;
        events.DialogOK += count;
        events.DialogOK += cancel;
        Assert.False(dialogs.ConfirmOK());
        Assert.False(dialogs.xnShowOpen());
        events.DialogOK -= cancel;
        Assert.True(dialogs.ConfirmOK());
        Assert.Equal(3, confirmations);
    }

    [Fact]
    public void DialogCallbacksHandTheirValuesToHandlers()
    {
        xnDialogs dialogs = new xnDialogs();
        __xnDialogs_Event events = Events<__xnDialogs_Event>(dialogs);
        List<int> handles = new List<int>();
        events.__xnDialogs_Event_FileChange += hDlg => handles.Add(hDlg);
        events.__xnDialogs_Event_WMCommand += (int hDlg, ref int wParam, ref int lParam) => { handles.Add(hDlg); wParam++; };
        int w = 10, l = 20;
        dialogs.FileChange(42);
        dialogs.WMCommand(43, ref w, ref l);
        Assert.Equal(new[] { 42, 43 }, handles);
        Assert.Equal((11, 20), (w, l));
    }

    [Fact]
    public void DialogsKeepTheirSettings()
    {
        xnDialogs dialogs = new xnDialogs();
        uint blue = 0xFF0000;
        dialogs.set_CustomColor(15, ref blue);
        Assert.Equal(0xFF0000u, dialogs.get_CustomColor(15));
        Assert.Equal(0u, dialogs.get_CustomColor(0));
        Assert.Equal("MS Sans Serif", dialogs.get_Font().Name);
        Assert.Equal(@"C:\data\a.txt", dialogs.xnFormatFileName("C:\\data\\a.txt\0\0\0"));
    }

    [Fact]
    public void TheTimerTicksOnlyWhileEnabled()
    {
        xnTimer timer = new xnTimer();
        __xnTimer_Event events = Events<__xnTimer_Event>(timer);
        int ticks = 0;
        using (ManualResetEventSlim ticked = new ManualResetEventSlim())
        {
            events.OnTimer += () => { Interlocked.Increment(ref ticks); ticked.Set(); };
            timer.Interval = 10;
            Thread.Sleep(50);
            Assert.Equal(0, ticks);
            timer.Enabled = true;
            Assert.True(ticked.Wait(5000));
            timer.Enabled = false;
        }
        int stopped = ticks;
        Thread.Sleep(50);
        Assert.Equal(stopped, ticks);
    }

    [Fact]
    public void MonitoringRaisesTheErrorAndReturnsTheAction()
    {
        xnErrors errors = new xnErrors();
        xnErrors___v0 settings = (xnErrors___v0)errors;
        __xnErrors_Event events = Events<__xnErrors_Event>(errors);
        List<string> raised = new List<string>();
        events.OnError += (number, description, source, helpFile, helpContext, lastDllError) =>
            raised.Add($"{number} {description} {source} {helpFile} {helpContext} {lastDllError}");
        settings.Action = eErrorsManagement.iErrResumeNext;
        Err err = new Err { Number = 11, Description = "Division by zero", Source = "Invoices", HelpFile = "app.chm", HelpContext = 7, LastDllError = 5 };
        Assert.Equal(eErrorsManagement.iErrResumeNext, errors.Monitoring(err, null, "modInvoices", "Total"));
        Assert.Equal(new[] { "11 Division by zero Invoices app.chm 7 5" }, raised);
        Assert.Equal((11, "Division by zero", 1), (settings.ErrNumber, settings.ErrDescription, settings.ErrsCount));
        errors.ClearError();
        Assert.Equal((0, "", 1), (settings.ErrNumber, settings.ErrDescription, settings.ErrsCount));
        errors.Finalize();
        errors.Monitoring(err, null, "modInvoices", "Total");
        Assert.Single(raised);
    }

    [Fact]
    public void RemovingOneOfTwoHandlersSilencesOnlyThatOneAndDisposeSilencesAll()
    {
        xnErrorsClass errors = new xnErrorsClass();
        __xnErrors_Event events = Events<__xnErrors_Event>(errors);
        int first = 0, second = 0;
        __xnErrors_OnErrorEventHandler one = (a, b, c, d, e, f) => first++, two = (a, b, c, d, e, f) => second++;
        events.OnError += one;
        events.OnError += two;
        errors.Monitoring(new Err { Number = 5 }, null, "", "");
        events.OnError -= one;
        errors.Monitoring(new Err { Number = 5 }, null, "", "");
        Assert.Equal((1, 2), (first, second));
        ((IDisposable)events).Dispose();
        errors.Monitoring(new Err { Number = 5 }, null, "", "");
        Assert.Equal(2, second);
    }
}
