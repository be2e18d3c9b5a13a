/*
 * Holds one price bar (a date number, open, high, low, close and volume) and rolls a set of daily
 * bars up into weekly, monthly, quarterly or yearly bars. Each Compress method copies the input,
 * sorts it by jDate and finds the first period boundary after the earliest bar. It then walks the
 * bars in order, closing the running bar whenever a bar reaches the boundary. The SDK region
 * converts between DateTime and the fractional day numbers kept in jDate, and the compress methods
 * rely on FromJulianDate to place each bar in its period.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TALRANIA.Net.CustomizedControl
{
    /// <summary>
    /// As a struct, each bar added to a list or array is a separate copy, so the compress methods
    /// can build the running bar in a local and add a snapshot of it to the result.
    /// </summary>
    struct BarData
    {
        /// <summary>
        /// Fractional day number as produced by ToJulianDate; the compress methods treat 0 as
        /// meaning no bar has been started yet.
        /// </summary>
        public double jDate;
        public double OpenPrice;
        public double HighPrice;
        public double LowPrice;
        public double ClosePrice;
        /// <summary>
        /// Summed over every daily bar in a period by the compress methods.
        /// </summary>
        public double Volume;

        /// <summary>
        /// Weeks run Monday to Sunday. Example: if the earliest bar falls on a Wednesday, firstDay
        /// steps back to that week's Monday and then forward 7 days to the next Monday, so every
        /// bar before that Monday joins the first weekly bar. An empty array throws at dailies[0],
        /// and a null array throws when the list is built.
        /// </summary>
        public static BarData[] CompressWeekly(BarData[] daily)
        {
            // Works on a copy, so the caller's array keeps its order.
            List<BarData> dailies = new List<BarData>(daily);
            dailies.Sort(CompareBarData);

            DateTime firstDay = FromJulianDate(dailies[0].jDate);
            while (firstDay.DayOfWeek != DayOfWeek.Monday) firstDay = firstDay.AddDays(-1);

            // The boundary is an exclusive end: a bar dated exactly on it starts the next week.
            firstDay = firstDay.AddDays(7);

            List<BarData> result = new List<BarData>();
            BarData weekly = new BarData();

            foreach (BarData litem in dailies)
            {
                DateTime tDate;

                tDate = TALRANIA.Net.CustomizedControl.BarData.FromJulianDate(litem.jDate);
                // A bar on or past the boundary closes the current week, and the boundary moves
                // on past the bar, whole weeks at a time.
                if (tDate >= firstDay)
                {
                    // The jDate test keeps the blank starting bar out of the result when the very
                    // first bar already lies past the boundary.
                    if (weekly.jDate > 0)
                        result.Add(weekly);

                    // No bar is produced for a week without data, because the boundary jumps
                    // directly to the week that holds the current bar.
                    weekly = new BarData();
                    while (tDate >= firstDay) firstDay = firstDay.AddDays(7);
                }

                // Zero means unset here. The first bar's low seeds the period low so the minimum
                // test below has a value to compare against; if that low is itself 0, the next bar
                // seeds it instead.
                if (weekly.LowPrice == 0.0)
                    weekly.LowPrice = litem.LowPrice;

                if (weekly.jDate == 0.0)
                    weekly.jDate = litem.jDate;

                // The open comes from the earliest bar with a nonzero open.
                if (weekly.OpenPrice == 0.0)
                    weekly.OpenPrice = litem.OpenPrice;

                // The high starts at 0, so the first positive high wins, and zero or negative
                // highs are ignored.
                if (weekly.HighPrice < litem.HighPrice && litem.HighPrice > 0.0)
                    weekly.HighPrice = litem.HighPrice;

                // Zero or negative lows never replace the running low.
                if (weekly.LowPrice > litem.LowPrice && litem.LowPrice > 0.0)
                    weekly.LowPrice = litem.LowPrice;

                // Because the bars are sorted, the last bar of the period supplies the close.
                weekly.ClosePrice = litem.ClosePrice;
                weekly.Volume += litem.Volume;
            }

            // Adds the last, possibly partial, period, which no later boundary crossing would add.
            if (weekly.jDate != 0)
                result.Add(weekly);

            return result.ToArray();
        }

        /// <summary>
        /// Uses the same scheme with calendar months. Example: a first bar on 17 May gives a first
        /// boundary of 1 June. A later bar on 3 August closes the open bar and moves the boundary
        /// to 1 September, so an empty July yields no bar.
        /// </summary>
        public static BarData[] CompressMonthly(BarData[] daily)
        {
            List<BarData> dailies = new List<BarData>(daily);
            dailies.Sort(CompareBarData);

            DateTime firstDay = FromJulianDate(dailies[0].jDate);
            while (firstDay.Day != 1) firstDay = firstDay.AddDays(-1);

            firstDay = firstDay.AddMonths(1);

            List<BarData> result = new List<BarData>();
            BarData monthly = new BarData();

            foreach (BarData litem in dailies)
            {
                DateTime tDate;

                tDate = TALRANIA.Net.CustomizedControl.BarData.FromJulianDate(litem.jDate);
                if (tDate >= firstDay)
                {
                    if (monthly.jDate > 0)
                        result.Add(monthly);

                    monthly = new BarData();
                    while (tDate >= firstDay) firstDay = firstDay.AddMonths(1);
                }

                if (monthly.LowPrice == 0.0)
                    monthly.LowPrice = litem.LowPrice;

                if (monthly.jDate == 0.0)
                    monthly.jDate = litem.jDate;

                if (monthly.OpenPrice == 0.0)
                    monthly.OpenPrice = litem.OpenPrice;

                if (monthly.HighPrice < litem.HighPrice && litem.HighPrice > 0.0)
                    monthly.HighPrice = litem.HighPrice;

                if (monthly.LowPrice > litem.LowPrice && litem.LowPrice > 0.0)
                    monthly.LowPrice = litem.LowPrice;

                monthly.ClosePrice = litem.ClosePrice;
                monthly.Volume += litem.Volume;
            }

            if (monthly.jDate != 0)
                result.Add(monthly);

            return result.ToArray();
        }

        /// <summary>
        /// Quarters start in January, April, July and October. Example: 20 May steps back to 20
        /// April, where (4 - 1) % 3 is 0, then to 1 April, and the first boundary becomes 1 July.
        /// </summary>
        public static BarData[] CompressQuarterly(BarData[] daily)
        {
            List<BarData> dailies = new List<BarData>(daily);
            dailies.Sort(CompareBarData);

            DateTime firstDay = FromJulianDate(dailies[0].jDate);
            // Cari bulan pertama dalam periode kuartal
            while ((firstDay.Month - 1) % 3 > 0) firstDay = firstDay.AddMonths(-1);
            // Cari tanggal pertama
            while (firstDay.Day != 1) firstDay = firstDay.AddDays(-1);
            // Naikkan tanggal awal ke awal kuartal berikutnya
            firstDay = firstDay.AddMonths(3);

            List<BarData> result = new List<BarData>();
            BarData quarterly = new BarData();

            foreach (BarData litem in dailies)
            {
                DateTime tDate;

                tDate = TALRANIA.Net.CustomizedControl.BarData.FromJulianDate(litem.jDate);
                if (tDate >= firstDay)
                {
                    if (quarterly.jDate > 0)
                        result.Add(quarterly);

                    quarterly = new BarData();
                    while (tDate >= firstDay) firstDay = firstDay.AddMonths(3);
                }

                if (quarterly.LowPrice == 0.0)
                    quarterly.LowPrice = litem.LowPrice;

                if (quarterly.jDate == 0.0)
                    quarterly.jDate = litem.jDate;

                if (quarterly.OpenPrice == 0.0)
                    quarterly.OpenPrice = litem.OpenPrice;

                if (quarterly.HighPrice < litem.HighPrice && litem.HighPrice > 0.0)
                    quarterly.HighPrice = litem.HighPrice;

                if (quarterly.LowPrice > litem.LowPrice && litem.LowPrice > 0.0)
                    quarterly.LowPrice = litem.LowPrice;

                quarterly.ClosePrice = litem.ClosePrice;
                quarterly.Volume += litem.Volume;
            }

            if (quarterly.jDate != 0)
                result.Add(quarterly);
            return result.ToArray();
        }

        /// <summary>
        /// A first bar in any month gives a boundary of 1 January of the next year. The month loop
        /// runs before the day loop, so the date lands exactly on 1 January.
        /// </summary>
        public static BarData[] CompressYearly(BarData[] daily)
        {
            List<BarData> dailies = new List<BarData>(daily);
            dailies.Sort(CompareBarData);

            DateTime firstDay = FromJulianDate(dailies[0].jDate);
            while (firstDay.Month != 1) firstDay = firstDay.AddMonths(-1);
            while (firstDay.Day != 1) firstDay = firstDay.AddDays(-1);

            firstDay = firstDay.AddYears(1);

            List<BarData> result = new List<BarData>();
            BarData yearly = new BarData();

            foreach (BarData litem in dailies)
            {
                DateTime tDate;

                tDate = TALRANIA.Net.CustomizedControl.BarData.FromJulianDate(litem.jDate);
                if (tDate >= firstDay)
                {
                    if (yearly.jDate > 0)
                        result.Add(yearly);

                    yearly = new BarData();
                    while (tDate >= firstDay) firstDay = firstDay.AddYears(1);
                }

                if (yearly.LowPrice == 0.0)
                    yearly.LowPrice = litem.LowPrice;

                if (yearly.jDate == 0.0)
                    yearly.jDate = litem.jDate;

                if (yearly.OpenPrice == 0.0)
                    yearly.OpenPrice = litem.OpenPrice;

                if (yearly.HighPrice < litem.HighPrice && litem.HighPrice > 0.0)
                    yearly.HighPrice = litem.HighPrice;

                if (yearly.LowPrice > litem.LowPrice && litem.LowPrice > 0.0)
                    yearly.LowPrice = litem.LowPrice;

                yearly.ClosePrice = litem.ClosePrice;
                yearly.Volume += litem.Volume;
            }

            if (yearly.jDate != 0)
                result.Add(yearly);

            return result.ToArray();
        }
        /// <summary>
        /// Orders bars by ascending jDate. The compress methods depend on this order, since they
        /// take the open from the first bar and the close from the last.
        /// </summary>
        private static int CompareBarData(BarData x, BarData y)
        {
            return x.jDate.CompareTo(y.jDate);
        }
        #region SDK
        /// <summary>
        /// DaysFromDate counts days from 1 January of ORIGIN_YEAR and adds ORIGIN_JULIAN, and
        /// FromJulianDate reverses that count.
        /// </summary>
        static int ORIGIN_YEAR = 1583;
        static int ORIGIN_JULIAN = 2299238;
        /// <summary>
        /// Day counts for a non-leap year; DaysFromDate adds February's extra day separately.
        /// </summary>
        static int[] monthDays = { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };

        /// <summary>
        /// Gregorian rule: 1900 is not a leap year, 2000 is.
        /// </summary>
        static bool IsLeap(int year)
        {
            return ((((year % 4) == 0) && ((year % 100) != 0)) || ((year % 400) == 0));
        }

        /// <summary>
        /// Loops one year at a time from ORIGIN_YEAR, so the work grows with distance from it, and
        /// years before ORIGIN_YEAR add nothing. Example: 1 March of ORIGIN_YEAR gives 31 + 28 + 1
        /// = 60 days, plus one if that year is leap, plus ORIGIN_JULIAN. Days are 1-based, so 1
        /// January of ORIGIN_YEAR maps to ORIGIN_JULIAN + 1.
        /// </summary>
        static int DaysFromDate(int year, int month, int day)
        {
            int result = 0;
            for (int i = ORIGIN_YEAR; i < year; ++i)
            {
                result += 365; if (IsLeap(i)) ++result;
            }
            if (IsLeap(year) && (month > 2)) ++result;
            for (int i = 1; i < month; ++i)
                result += BarData.monthDays[i - 1];
            result += day;

            return result + BarData.ORIGIN_JULIAN;
        }

        /// <summary>
        /// Adds the time of day as a fraction of a day, built by nesting divisions from
        /// milliseconds up to hours, then subtracts 0.5. Example: midnight gives DaysFromDate - 0.5
        /// plus about 6e-9 (0.5 ms over a day), and noon gives DaysFromDate plus the same tiny
        /// amount. Milliseconds above 995 count as 0.
        /// </summary>
        public static double ToJulianDate(int year, int month, int day, int hour, int minute, int second, int millisecond)
        {
            double dblJulian;
            int intMs = millisecond;

            if (millisecond > 995)
                intMs = 0;

            dblJulian = DaysFromDate(year, month, day);
            dblJulian += ((((intMs + 0.5) / 1000 + second) / 60 + minute) / 60 + hour) / 24;

            return dblJulian - 0.5;
        }

        /// <summary>
        /// Same computation as the field overload, using the DateTime's fields; its Kind plays no
        /// part.
        /// </summary>
        public static double ToJulianDate(DateTime dateInput)
        {
            int intYear = dateInput.Year;
            int intMonth = dateInput.Month;
            int intDay = dateInput.Day;
            int intHour = dateInput.Hour;
            int intMinute = dateInput.Minute;
            int intSecond = dateInput.Second;
            int intMillisecond = dateInput.Millisecond;

            double dblJulian;
            int intMs = intMillisecond;

            if (intMillisecond > 995)
                intMs = 0;

            dblJulian = DaysFromDate(intYear, intMonth, intDay);
            dblJulian += ((((intMs + 0.5) / 1000 + intSecond) / 60 + intMinute) / 60 + intHour) / 24;

            return dblJulian - 0.5;
        }

        /// <summary>
        /// Subtracts whole years of 365 or 366 days from the offset past ORIGIN_JULIAN until less
        /// than a year is left. Convert.ToInt32 then rounds the remainder to a 1-based day of the
        /// year, with .5 going to the even neighbour. Example: a midnight value from ToJulianDate
        /// leaves day - 0.5 plus a tiny amount, which rounds up to day, so the date round-trips;
        /// the time of day is dropped.
        /// </summary>
        public static DateTime FromJulianDate(double jDate)
        {
            double blnStillRunning = jDate - ORIGIN_JULIAN;

            bool exitFlag = false;
            int i = ORIGIN_YEAR;

            while (exitFlag == false)
            {
                if (blnStillRunning >= 365)
                {
                    // A remainder of exactly 365 in a leap year stays in that year as day 365 and
                    // is not carried into the next year.
                    if ((blnStillRunning == 365) && (TALRANIA.Net.CustomizedControl.BarData.IsLeap(i)))
                        exitFlag = true;
                    else
                    {
                        blnStillRunning -= 365;
                        if (TALRANIA.Net.CustomizedControl.BarData.IsLeap(i))
                            blnStillRunning -= 1;
                        i += 1;
                    }
                }
                else
                    exitFlag = true;
            }
            Int32 ii = System.Convert.ToInt32(blnStillRunning);
            // The day is 1-based, so ii - 1 days are added to 1 January; a remainder that rounds
            // to 0 gives 31 December of the year before i.
            return new DateTime(i, 1, 1).AddDays(ii - 1);
        }
        #endregion
    
    }
}
