// Stand-in for the COM server object behind WelraVan's xnNumbersClass: prices, discounts,
// rounding, word packing and number text, computed here.
namespace ComServer
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.InteropServices;
    using WelraVan;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class NumbersServer : _xnNumbers
    {
        public string xnWhoCreatedMe() => GetType().FullName;

        public string xnChangeComma(string Value) => Value.Replace(',', '.');

        public bool xnCheckInputNumbers(ref short iCodChar, object objControl, bool bBeepIfIncorrect, bool bPlus, bool bMinus, bool bDecimal)
        {
            string key = ((char)iCodChar).ToString();
            bool allowed = (key[0] >= '0' && key[0] <= '9') || key == "\b" || (bPlus && key == "+") || (bMinus && key == "-")
                || (bDecimal && key == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            if (!allowed)
            {
                iCodChar = 0;
                if (bBeepIfIncorrect)
                    Console.Beep();
            }
            return allowed;
        }

        public string xnFormatNumber(object Value, bool bThousandSeparator, bool bCurrency, short iNumberOfDecimal)
        {
            decimal number = Convert.ToDecimal(Value);
            int decimals = iNumberOfDecimal < 0 ? (decimal.GetBits(number)[3] >> 16) & 0xFF : iNumberOfDecimal;
            NumberFormatInfo format = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
            if (!bThousandSeparator)
                format.NumberGroupSeparator = format.CurrencyGroupSeparator = "";
            return number.ToString((bCurrency ? "C" : "N") + decimals, format);
        }

        public short xnGetLowWord(int lDoubleWord) => (short)lDoubleWord;

        public short xnGetHighWord(ref int lDoubleWord) => (short)(lDoubleWord >> 16);

        public int xnMakeDoubleWord(short iHigh, short iLow) => iHigh << 16 | (ushort)iLow;

        public short xnMakeWord(byte byHigh, byte byLow) => (short)(byHigh << 8 | byLow);

        public string xnGetInteger(object vNumber) => NumberParts(vNumber)[0];

        public string xnGetDecimal(object vNumber) => NumberParts(vNumber).ElementAtOrDefault(1) ?? "";

        private static string[] NumberParts(object vNumber) => Convert.ToDecimal(vNumber).ToString(CultureInfo.InvariantCulture).Split('.');

        public double xnTruncDecimal(double dNumber, ref short iDecimals)
        {
            decimal scale = (decimal)Math.Pow(10, iDecimals);
            return (double)(decimal.Truncate((decimal)dNumber * scale) / scale);
        }

        public string xnCleanNumber(string sText, bool bAcceptSpaces) =>
            new string(sText.Where(c => (c >= '0' && c <= '9') || "+-.,".IndexOf(c) >= 0 || (bAcceptSpaces && c == ' ')).ToArray());

        public double xnCalcolaTotale(double dQta, double dPrezzo, double dSconto1, double dSconto2, double dSconto3) =>
            dQta * dPrezzo * Discounted(dSconto1, dSconto2, dSconto3);

        private static double Discounted(double dSconto1, double dSconto2, double dSconto3) =>
            (1 - dSconto1 / 100) * (1 - dSconto2 / 100) * (1 - dSconto3 / 100);

        public double xnCalcolaPrezzo(double dCosto, ref double dRicarico, bool bIsMargine) =>
            bIsMargine ? dCosto / (1 - dRicarico / 100) : dCosto * (1 + dRicarico / 100);

        public double xnCalcolaCosto(double dPrezzo, double dRicarico) => dPrezzo / (1 + dRicarico / 100);

        public double xnCalcolaRicarico(double dCosto, ref double dPrezzo) => (dPrezzo - dCosto) / dCosto * 100;

        public double xnCalcolaMargine(double dCosto, ref double dPrezzo) => (dPrezzo - dCosto) / dPrezzo * 100;

        public double xnCalcolaPrezzoDaScontare(double dCosto, double dRicarico, double dSconto1, double dSconto2, double dSconto3, bool bIsMargine) =>
            xnCalcolaPrezzo(dCosto, ref dRicarico, bIsMargine) / Discounted(dSconto1, dSconto2, dSconto3);

        public double xnRound(double dNumber, int lNumDigitsAfterDecimal) =>
            (double)Math.Round((decimal)dNumber, lNumDigitsAfterDecimal, MidpointRounding.AwayFromZero);

        public double xnTrunc(double dNumber) => Math.Truncate(dNumber);

        public int xnRoundUp(double dNumber) => (int)Math.Ceiling(dNumber);
    }
}
