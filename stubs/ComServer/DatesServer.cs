// Stand-in for the COM server object behind WelraVan's xnDatesClass: month and week bounds,
// rounding and date text in the current culture, computed here.
namespace ComServer
{
    using System;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using WelraVan;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class DatesServer : _xnDates
    {
        // VB's empty Date, the optional parameters' default: it stands for today.
        private static readonly DateTime NoDate = new DateTime(1899, 12, 30);

        private static DateTime OrToday(DateTime dtDate) => dtDate == NoDate ? DateTime.Today : dtDate.Date;

        public string xnWhoCreatedMe() => GetType().FullName;

        public DateTime xnLastDayOfMonth(DateTime dtDate)
        {
            DateTime day = OrToday(dtDate);
            return new DateTime(day.Year, day.Month, DateTime.DaysInMonth(day.Year, day.Month));
        }

        public DateTime xnLastDayOfWeek(DateTime dtDate) => xnFirstDayOfWeek(dtDate).AddDays(6);

        public DateTime xnFirstDayOfWeek(DateTime dtDate)
        {
            DateTime day = OrToday(dtDate);
            return day.AddDays(-(((int)day.DayOfWeek - (int)CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek + 7) % 7));
        }

        public string xnSerialDate(object vDateTime) => Convert.ToDateTime(vDateTime).ToString("yyyyMMdd");

        public DateTime xnTimeRound(DateTime dtDate, int iRoundMinutes, bool bRoundDefect)
        {
            long step = TimeSpan.FromMinutes(iRoundMinutes).Ticks;
            return new DateTime(((bRoundDefect ? dtDate.Ticks : dtDate.Ticks + step / 2) / step) * step);
        }

        public DateTime xnDateFromDateTime(object vDateTime) => Convert.ToDateTime(vDateTime).Date;

        public bool xnIsValidDate(object Value) => Value is DateTime || DateTime.TryParse(Convert.ToString(Value), out _);

        public int xnMonthToNumber(object vValue)
        {
            string text = Convert.ToString(vValue).Trim();
            DateTimeFormatInfo format = CultureInfo.CurrentCulture.DateTimeFormat;
            if (int.TryParse(text, out int number))
                return number >= 1 && number <= 12 ? number : 0;
            for (int month = 1; month <= 12; month++)
                if (string.Equals(text, format.GetMonthName(month), StringComparison.CurrentCultureIgnoreCase)
                    || string.Equals(text, format.GetAbbreviatedMonthName(month), StringComparison.CurrentCultureIgnoreCase))
                    return month;
            return 0;
        }
    }
}
