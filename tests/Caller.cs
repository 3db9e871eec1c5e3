using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;

// What every test starts from: the COM host's registration, done once as a program does it,
// and an invariant culture for the number and date text.
public abstract class Caller
{
    static Caller()
    {
        ComServer.ComHost.Register();
    }

    protected Caller()
    {
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
    }

    // The event provider that the .NET Framework runtime would create for an event interface.
    protected static T Events<T>(object source) =>
        (T)Activator.CreateInstance(typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, source);
}
