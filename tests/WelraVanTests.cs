using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using WelraVan;
using Xunit;

public class WelraVanTests : Caller
{
    // A service of this machine, as the services stand-in knows them.
    private static readonly string name = Path.GetFileName(Directory.GetFiles("/etc/init.d").First());

    [Fact]
    public void NumbersTotalsALineWithItsDiscounts()
    {
        Assert.Equal(81, new xnNumbersClass().xnCalcolaTotale(2, 50, 10, 10), 9);
        Assert.Equal(90, new xnNumbers().xnCalcolaTotale(2, 50, 10), 9);
    }

    [Fact]
    public void PricingFormulasAreEachOthersInverses()
    {
        xnNumbers numbers = new xnNumbers();
        double markup = 25, margin = 20, price = 100;
        Assert.Equal(100, numbers.xnCalcolaPrezzo(80, ref markup), 9);
        Assert.Equal(100, numbers.xnCalcolaPrezzo(80, ref margin, true), 9);
        Assert.Equal(80, numbers.xnCalcolaCosto(100, 25), 9);
        Assert.Equal(25, numbers.xnCalcolaRicarico(80, ref price), 9);
        Assert.Equal(20, numbers.xnCalcolaMargine(80, ref price), 9);
        double listPrice = numbers.xnCalcolaPrezzoDaScontare(80, 25, 20, 0, 0);
        Assert.Equal(125, listPrice, 9);
        Assert.Equal(100, numbers.xnCalcolaTotale(1, listPrice, 20), 9);
    }

    [Fact]
    public void NumbersRoundTruncateAndPackWords()
    {
        xnNumbers numbers = new xnNumbers();
        short decimals = 2;
        Assert.Equal(2.68, numbers.xnRound(2.675, 2));
        Assert.Equal(-2.68, numbers.xnRound(-2.675, 2));
        Assert.Equal(2, numbers.xnRoundUp(1.01));
        Assert.Equal(-1, numbers.xnTrunc(-1.7));
        Assert.Equal(1.15, numbers.xnTruncDecimal(1.159, ref decimals));
        int word = numbers.xnMakeDoubleWord(3, -2);
        Assert.Equal(0x3FFFE, word);
        Assert.Equal(3, numbers.xnGetHighWord(ref word));
        Assert.Equal(-2, numbers.xnGetLowWord(word));
        Assert.Equal(0x1234, numbers.xnMakeWord(0x12, 0x34));
    }

    [Fact]
    public void NumbersReadAndWriteNumberText()
    {
        xnNumbers numbers = new xnNumbers();
        Assert.Equal("-12", numbers.xnGetInteger(-12.25));
        Assert.Equal("25", numbers.xnGetDecimal("-12.25"));
        Assert.Equal("", numbers.xnGetDecimal(7));
        Assert.Equal("1,234.5", numbers.xnFormatNumber(1234.5, true));
        Assert.Equal("1234.500", numbers.xnFormatNumber(1234.5, false, false, 3));
        Assert.Equal("¤1234.50", numbers.xnFormatNumber("1234.50", false, true));
        Assert.Equal("3.5", numbers.xnChangeComma("3,5"));
        Assert.Equal("-1.234,5", numbers.xnCleanNumber("€ -1.234,5 x"));
        Assert.Equal("1 000,5", numbers.xnCleanNumber("1 000,5kg", true));
    }

    [Fact]
    public void KeyFilterLetsThroughOnlyWhatIsAllowed()
    {
        xnNumbers numbers = new xnNumbers();
        char Key(char key, bool bPlus = false, bool bMinus = false, bool bDecimal = false)
        {
            short code = (short)key;
            bool allowed = numbers.xnCheckInputNumbers(ref code, null, false, bPlus, bMinus, bDecimal);
            Assert.Equal(allowed, code == key);
            return (char)code;
        }
        Assert.Equal('7', Key('7'));
        Assert.Equal('\b', Key('\b'));
        Assert.Equal('\0', Key('a', true, true, true));
        Assert.Equal('\0', Key('-', bPlus: true));
        Assert.Equal('-', Key('-', bMinus: true));
        Assert.Equal('\0', Key('+'));
        Assert.Equal('+', Key('+', bPlus: true));
        Assert.Equal('\0', Key('.'));
        Assert.Equal('.', Key('.', bDecimal: true));
    }

    [Fact]
    public void NetworkResolvesNamesOnThisMachine()
    {
        xnNetwork network = new xnNetwork();
        Assert.Equal("127.0.0.1", network.xnNameToAddress("localhost"));
        Assert.Equal(Environment.MachineName, network.xnGetComputerName());
        Assert.Equal(Environment.UserName, network.xnGetUserName());
        Assert.Equal("a+b%26c", network.xnURLEncode("a b&c"));
        Assert.Equal("/data/file.txt", network.xnResolvePathToUNC("/data/file.txt"));
    }

    [Fact]
    public void IpTextIsPaddedSimplifiedAndCounted()
    {
        xnNetwork network = new xnNetwork();
        Assert.Equal("192.168.001.020", network.xnFormatIp("192.168.1.20"));
        Assert.Equal("010.001.2.3", network.xnFormatIp("10.1.2.3", 2));
        Assert.Equal("10.1.2.3", network.xnSimplifyIp("010.001.002.003"));
        Assert.Equal(3232235796, network.xnFromIpToNumber("192.168.1.20"));
    }

    [Fact]
    public void MacAddressesAreThisMachines()
    {
        xnNetwork network = new xnNetwork();
        byte[] mac = NetworkInterface.GetAllNetworkInterfaces().Select(n => n.GetPhysicalAddress().GetAddressBytes())
            .FirstOrDefault(bytes => bytes.Any(b => b != 0));
        Assert.Equal(mac == null, network.xnSkipMACAddressValidation());
        if (mac != null)
            Assert.True(network.xnCheckMACAddress(BitConverter.ToString(mac).ToLowerInvariant(), "-"));
        Assert.False(network.xnCheckMACAddress("00-00-5E-00-53-FF", "-"));
    }

    [Fact]
    public void ExcelSplitsASheetReference()
    {
        xnExcelClass excel = new xnExcelClass();
        string column = "";
        int number = 0, row = 0;
        Assert.Equal("Sheet 1", excel.xnExcelGetSheetName("'Sheet 1'!$AB$12", ref column, ref number, ref row));
        Assert.Equal(("AB", 28, 12), (column, number, row));
        Assert.Equal("Totals", excel.xnExcelGetSheetName("Totals", ref column, ref number, ref row));
        Assert.Equal(("", 0, 0), (column, number, row));
    }

    [Fact]
    public void ExcelColumnsConvertBothWays()
    {
        xnExcel excel = new xnExcel();
        foreach (var (number, letters) in new[] { (1, "A"), (26, "Z"), (27, "AA"), (702, "ZZ"), (703, "AAA") })
        {
            Assert.Equal(letters, excel.xnExcelGetColumnName(number));
            Assert.Equal(number, excel.xnExcelGetColumnNumber(letters.ToLowerInvariant()));
        }
    }

    [Fact]
    public void DatesReadMonthsAndDateText()
    {
        xnDates dates = new xnDates();
        Assert.Equal("20240203", dates.xnSerialDate(new DateTime(2024, 2, 3, 10, 30, 0)));
        Assert.Equal(2, dates.xnMonthToNumber("February"));
        Assert.Equal(12, dates.xnMonthToNumber("dec"));
        Assert.Equal(7, dates.xnMonthToNumber(7));
        Assert.Equal(0, dates.xnMonthToNumber(13));
        Assert.Equal(0, dates.xnMonthToNumber("Smarch"));
        Assert.True(dates.xnIsValidDate("2024-02-29"));
        Assert.False(dates.xnIsValidDate("2023-02-29"));
    }

    [Fact]
    public void RegistryKeepsValuesAndFallsBackToTheDefault()
    {
        xnRegistry registry = new xnRegistry();
        string key = @"Software\WelraVanTests\" + Guid.NewGuid();
        object value = "blue", fallback = "none";
        Assert.True(registry.xnSetRegistryValue(xn_eHkey.HKEY_CURRENT_USER, key, "Colour", ref value));
        Assert.Equal("blue", registry.xnGetRegistryValue(xn_eHkey.HKEY_CURRENT_USER, key, "Colour", ref fallback));
        Assert.Equal("none", registry.xnGetRegistryValue(xn_eHkey.HKEY_CURRENT_USER, key, "Size", ref fallback));
        Assert.Equal("none", registry.xnGetRegistryValue(xn_eHkey.HKEY_CURRENT_USER, key + @"\Missing", "Colour", ref fallback));
    }

    [Fact]
    public void ServicesMoveOnlyThroughTheirStates()
    {
        xnServices services = new xnServices();
        while (services.xnServiceStatus(name) != xn_eServiceStatus.SERVICE_STOPPED)
            services.xnSendToService(xn_eServiceActions.SERVICE_CONTROL_STOP, name);
        Assert.False(services.xnSendToService(xn_eServiceActions.SERVICE_CONTROL_PAUSE, name));
        Assert.True(services.xnSendToService(xn_eServiceActions.SERVICE_START, name));
        Assert.False(services.xnSendToService(xn_eServiceActions.SERVICE_START, name));
        Assert.True(services.xnSendToService(xn_eServiceActions.SERVICE_CONTROL_PAUSE, name));
        Assert.Equal(xn_eServiceStatus.SERVICE_PAUSED, new xnServicesClass().xnServiceStatus(name, Environment.MachineName));
        Assert.True(services.xnSendToService(xn_eServiceActions.SERVICE_CONTROL_CONTINUE, name));
        Assert.Equal(xn_eServiceStatus.SERVICE_RUNNING, services.xnServiceStatus(name));
        Assert.True(services.xnSendToService(xn_eServiceActions.SERVICE_CONTROL_STOP, name));
    }

    [Fact]
    public void UnknownServicesAreRefused()
    {
        xnServices services = new xnServices();
        Assert.False(services.xnSendToService(xn_eServiceActions.SERVICE_START, "no-such-service"));
        Assert.False(services.xnSendToService(xn_eServiceActions.SERVICE_START, name, "another-computer"));
        Assert.ThrowsAny<Exception>(() => services.xnServiceStatus("no-such-service"));
    }

    [Fact]
    public void ProcessesAndDebugNameTheirServer()
    {
        Assert.Equal("ComServer.ProcessesServer", new xnProcesses().xnWhoCreatedMe());
        Assert.False(new xnDebug().IsInIDE());
    }

    [Fact]
    public void GuiXPMeasuresScreenAndControls()
    {
        xnGuiXP gui = new xnGuiXP();
        int width = gui.xnGetSystemMetrics(xn_eSystemMetrics.SM_CXSCREEN), height = gui.xnGetSystemMetrics(xn_eSystemMetrics.SM_CYSCREEN);
        Assert.Equal((double)width / height, gui.xnGetAspectRatio(), 9);
        Assert.Equal(0, gui.xnGetSystemMetrics((xn_eSystemMetrics)99));
        double left = 0, top = 0;
        gui.xnGetAbsolutePosition(new Control { Left = 5, Top = 7, Container = new Control { Left = 100, Top = 200 } }, ref left, ref top);
        Assert.Equal((105.0, 207.0), (left, top));
    }
}

// A VB control as xnGetAbsolutePosition reads it.
[ComVisible(true)]
public class Control
{
    public double Left { get; set; }
    public double Top { get; set; }
    public Control Container { get; set; }
}
