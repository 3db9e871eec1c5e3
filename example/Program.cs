// A caller of WelraVan's classes, as a program on Windows would be, after the one call
// that does the COM host's part here.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using WelraVan;

class Program
{
    static void Main()
    {
        ComServer.ComHost.Register();

        xnNumbers numbers = new xnNumbers();
        Console.WriteLine(numbers.xnWhoCreatedMe());
        Console.WriteLine("2 x 50.00 less 10% and 5%: " + numbers.xnCalcolaTotale(2, 50, 10, 5));
        double markup = 25;
        Console.WriteLine("price from cost 80.00 with a 25% markup: " + numbers.xnCalcolaPrezzo(80, ref markup));
        Console.WriteLine("1234567.891 formatted: " + numbers.xnFormatNumber(1234567.891, true, false, 2));

        xnExcelClass excel = new xnExcelClass();
        string column = "";
        int columnNumber = 0, row = 0;
        string sheet = excel.xnExcelGetSheetName("Totals!AB12", ref column, ref columnNumber, ref row);
        Console.WriteLine($"Totals!AB12: sheet {sheet}, column {column} ({columnNumber}), row {row}");

        xnNetworkClass network = new xnNetworkClass();
        Console.WriteLine("localhost is " + network.xnNameToAddress("localhost") + ", padded " + network.xnFormatIp("127.0.0.1"));

        // The dialog's events, reached through the event provider as the .NET Framework runtime would.
        xnDialogsClass dialogs = new xnDialogsClass();
        Type provider = typeof(__xnDialogs_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
        __xnDialogs_Event events = (__xnDialogs_Event)Activator.CreateInstance(provider, dialogs);
        events.DialogOK += (ref bool bCancel) => Console.WriteLine("DialogOK raised");
        Console.WriteLine("xnShowOpen confirmed: " + dialogs.xnShowOpen());
    }
}
