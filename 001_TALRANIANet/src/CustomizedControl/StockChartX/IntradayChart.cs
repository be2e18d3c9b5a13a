/*
 * A WinForms user control that wraps an ActiveX stock chart and draws one stock's intraday price
 * line. SetChartData merges incoming bars into a per-stock cache through maintainLocalData. That
 * step strips placeholder bars, pads the rest of the trading session with one-minute placeholder
 * bars and sorts the list. The chart is then cleared and every bar's Close is appended against a
 * Julian-date x value, with a price label colored against the previous close. The cache persists
 * between calls, so updates for the same stock accumulate, while a new StockId starts over.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace TALRANIA.Net.CustomizedControl.StockChartX
{
    public class IntradayChart : UserControl
    {
        /// <summary>
        /// Designer container; Dispose releases it only when disposing is true.
        /// </summary>
        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// ActiveX chart that does all the drawing; every chart call in this class goes through it.
        /// </summary>
        private AxSTOCKCHARTXLib.AxStockChartX chart1;

        /// <summary>
        /// Docks the chart to fill the control and restores its saved ActiveX state from the
        /// resources. The BeginInit/EndInit pair brackets the property setup, and Load is wired
        /// here so IntradayChart_Load runs when the control loads.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IntradayChart));
            this.chart1 = new AxSTOCKCHARTXLib.AxStockChartX();

            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();

            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart1.Enabled = true;
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            this.chart1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("chart1.OcxState")));
            this.chart1.Size = new System.Drawing.Size(150, 150);
            this.chart1.TabIndex = 13;

            // 
            // IntradayChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chart1);
            this.Name = "IntradayChart";
            this.Load += new System.EventHandler(this.IntradayChart_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);
        }



        public IntradayChart()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs when the control loads: sends two custom messages to the chart and sets its minimum
        /// Y-scale tick to 5.
        /// </summary>
        private void IntradayChart_Load(object sender, EventArgs e)
        {
            chart1.SendCustomMsg(0, "ENABLE_STOCKCHARTX", "S21STOCKCHARTX");
            chart1.SendCustomMsg(1, "ENABLE_CUSTOM", "FALSE");
            chart1.YScaleMinTick = 5;
        }






        /// <summary>
        /// Shows an empty timeline. The single bar has StockId "Empty" and the placeholder in every
        /// field, so maintainLocalData replaces any cached stock, removes that bar again and pads
        /// placeholder minutes from the session start.
        /// </summary>
        public void SetDummyData()
        {
            var newData = new S21ChartData();
            newData.StockId = "Empty";
            var bar = new S21ChartData.Bar();
            bar.Close = TagValueField;
            bar.Stamp = DateTime.Now;
            bar.Frequency = TagValueField;
            bar.High = TagValueField;
            bar.Low = TagValueField;
            bar.Open = TagValueField;
            bar.Value = TagValueField;
            bar.Volume = TagValueField;
            newData.Bars.Add(bar);

            SetChartData(newData);
        }

        /// <summary>
        /// Placeholder marking a bar with no real price. Being negative, it fails the Close &gt; 0
        /// and Close &gt;= 0 tests used to find real prices, and maintainLocalData removes any bar
        /// whose Close equals it before padding.
        /// </summary>
        private const double TagValueField = -987654321d;

        /// <summary>
        /// Origin for the Julian helpers: DaysFromDate counts days from 1 January of ORIGIN_YEAR
        /// and adds ORIGIN_JULIAN, so that date gives 1 + 2299238 = 2299239.
        /// </summary>
        static int ORIGIN_YEAR = 1583;
        static int ORIGIN_JULIAN = 2299238;

        /// <summary>
        /// Month lengths of a common year; DaysFromDate adds the leap day separately.
        /// </summary>
        static int[] monthDays = new int[] { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };

        /// <summary>
        /// Returns the Close of the last cached bar whose Close is positive, skipping placeholders,
        /// or 0 when there is no cache, no bar, or no such bar.
        /// </summary>
        public double GetLastPrice()
        {
            double r = 0;
            int indx = 0;

            if (this.localData != null && this.localData.Bars != null && this.localData.Bars.Count > 0)
            {
                indx = this.localData.Bars.FindLastIndex(x => x.Close > 0);

                if (indx >= 0)
                {
                    r = this.localData.Bars[indx].Close;
                }
            }

            return r;
        }

        /// <summary>
        /// Bars of the current stock, kept across SetChartData calls and replaced when the StockId
        /// changes.
        /// </summary>
        private S21ChartData localData;
        /// <summary>
        /// After maintainLocalData this is the same object as localData, so removing placeholders
        /// and adding padding here changes the cache too; padding minutes become cache entries that
        /// later bars with the same Stamp update in place.
        /// </summary>
        private S21ChartData toViewData;

        /// <summary>
        /// Merges data into the cache and prepares toViewData; data.Bars must not be null.
        /// </summary>
        private void maintainLocalData(S21ChartData data)
        {
            var indx = -1;

            // First call or a new StockId starts a fresh cache. The list is new, but the Bar
            // objects are the caller's, so later in-place updates change them as well.
            if (this.localData == null)
            {
                this.localData = new S21ChartData();
                this.localData.Bars = new List<S21ChartData.Bar>();
                this.localData.StockId = data.StockId;
                this.localData.MaxValue = data.MaxValue;
                this.localData.MinValue = data.MinValue;
                this.localData.Bars.AddRange(data.Bars);
            }
            else if (this.localData.StockId != data.StockId)
            {
                this.localData = new S21ChartData();
                this.localData.Bars = new List<S21ChartData.Bar>();
                this.localData.StockId = data.StockId;
                this.localData.MaxValue = data.MaxValue;
                this.localData.MinValue = data.MinValue;
                this.localData.Bars.AddRange(data.Bars);
            }
            else
            {
                // Same stock: each incoming bar is matched to a cached one by exact Stamp. A match
                // is overwritten in place, and a new stamp is appended and later ordered by the
                // Sort. Example: cached 09:00 and 09:01 plus incoming 09:01 and 09:02 gives 09:00,
                // an updated 09:01, and 09:02.
                for (var i = 0; i < data.Bars.Count; i++)
                {
                    indx = this.localData.Bars.FindIndex(x => x.Stamp == data.Bars[i].Stamp);

                    if (indx < 0)
                    {
                        this.localData.Bars.Add(data.Bars[i]);
                    }
                    else
                    {
                        this.localData.Bars[indx].Close = data.Bars[i].Close;
                        this.localData.Bars[indx].Frequency = data.Bars[i].Frequency;
                        this.localData.Bars[indx].High = data.Bars[i].High;
                        this.localData.Bars[indx].Low = data.Bars[i].Low;
                        this.localData.Bars[indx].Open = data.Bars[i].Open;
                        this.localData.Bars[indx].Value = data.Bars[i].Value;
                        this.localData.Bars[indx].Volume = data.Bars[i].Volume;
                    }
                }
            }

            this.toViewData = new S21ChartData();
            this.toViewData = this.localData;

            // Placeholders are gathered first and removed afterwards, because removing from Bars
            // while foreach enumerates it would throw.
            var nonValuedEntry = new S21ChartData();
            foreach (S21ChartData.Bar bar in this.toViewData.Bars)
            {
                if (bar.Close == TagValueField)
                {
                    nonValuedEntry.Bars.Add(bar);
                }
            }
            for (int i = 0; i < nonValuedEntry.Bars.Count; i++)
            {
                this.toViewData.Bars.Remove(nonValuedEntry.Bars[i]);
            }

            // Padding window: starts at 08:45 today and ends at 12:00, or at 16:15 once the clock
            // is past 12:00.
            var startTime = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, 8, 45, 0);
            var endTime = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, 12, 0, 0);

            if (System.DateTime.Now > endTime)
            {
                endTime = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, 16, 15, 0);
            }

            // This indexes the same list, so it takes the last real bar after the placeholders are
            // gone. If nothing but placeholders arrived, the padding starts at the session start.
            var currDateTime = this.toViewData.Bars.Count > 0 ? this.toViewData.Bars[this.localData.Bars.Count - 1].Stamp : startTime;

            var ts = endTime - currDateTime;

            S21ChartData.Bar emptyBar = null;

            // One placeholder bar per minute after the last bar. Example: last bar 10:30 with end
            // 12:00 gives 90 minutes and bars 10:31 through 12:00; a last bar past the end gives a
            // negative span and no padding. Frequency, Value and Volume keep their defaults.
            for (int i = 0; i < ts.TotalMinutes; i++)
            {
                currDateTime = currDateTime.AddMinutes(1);
                emptyBar = new S21ChartData.Bar();
                emptyBar.Stamp = currDateTime;
                emptyBar.Open = TagValueField;
                emptyBar.High = TagValueField;
                emptyBar.Low = TagValueField;
                emptyBar.Close = TagValueField;
                this.toViewData.Bars.Add(emptyBar);
            }

            // Restores time order after appends, using the Bar type's default comparison.
            this.toViewData.Bars.Sort();
        }

        /// <summary>
        /// Removes series and drawings. Each call has its own try, so an exception from one is
        /// swallowed and the others still run.
        /// </summary>
        public void ClearChart()
        {
            try
            {
                this.chart1.ClearAllSeries();
            }
            catch
            {
                ;
            }

            try
            {
                this.chart1.RemoveAllSeries();
            }
            catch
            {
                ;
            }

            try
            {
                this.chart1.ClearDrawings();
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Ignores null data or an empty StockId. Otherwise it merges via maintainLocalData and
        /// rebuilds the whole series from toViewData, not just the new bars.
        /// </summary>
        public void SetChartData(S21ChartData data)
        {
            if (data == null || String.IsNullOrEmpty(data.StockId))
            {
                return;
            }

            this.maintainLocalData(data);

            if (this.toViewData == null)
            {
                return;
            }

            this.ClearChart();

            // Panel 0 is used unless the chart has no panel, in which case the new panel's index
            // is used.
            int iPanel = 0;
            string ticker = this.toViewData.StockId;

            // Add the chart panel to the chart
            if (chart1.PanelCount <= 0)
            {
                iPanel = chart1.AddChartPanel();
            }

            // Add a series for the ticker to the chart
            chart1.AddSeries(ticker, STOCKCHARTXLib.SeriesType.scLineSeries, iPanel);

            int lastTickIndex = 0;
            double lastTickPrice = 0;
            double yesterdayTickPrice = 0;
            for (int i = 0; i < this.toViewData.Bars.Count; i++)
            {
                var iBar = this.toViewData.Bars[i].Stamp;
                // The x value is the bar's Julian date, with milliseconds passed as 0.
                var xJulDate = (double)IntradayChart.ToJulianDate(iBar.Year, iBar.Month, iBar.Day, iBar.Hour, iBar.Minute, iBar.Second, 0);

                chart1.AppendValue(ticker, xJulDate, this.toViewData.Bars[i].Close);


                // Tracks the index and price of the last bar with a real price. Placeholders are
                // negative and skipped, and with no real bar both stay 0.
                if (this.toViewData.Bars[i].Close >= 0)
                {
                    lastTickIndex = i;
                    yesterdayTickPrice = lastTickPrice;
                    lastTickPrice = this.toViewData.Bars[i].Close;
                }
            }
            chart1.Symbol = ticker;
            chart1.Update();


            ////////////////////  昨日終値 ///////////////////////
            var xLastPrixeIndecesPos = chart1.GetXPixel(lastTickIndex);
            // The label sits 15 pixels below the last price's y position.
            var xLastPrixePos = chart1.GetYPixel(iPanel, lastTickPrice) + 15;
            // The value found in the loop is replaced: the comparison uses PrevClose of the
            // incoming data, not of the cache.
            yesterdayTickPrice = data.PrevClose;

            uint xColor = (uint)System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Orange);

            // Lime when the last price is above the previous close, Red when below, Orange when
            // equal.
            if (lastTickPrice > yesterdayTickPrice)
            {
                xColor = (uint)System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Lime);
            }
            else if (lastTickPrice < yesterdayTickPrice)
            {
                xColor = (uint)System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Red);
            }

            var panelY1 = chart1.get_PanelY1(iPanel);
            var panelY2 = chart1.get_PanelY2(iPanel);
            // Keeps the label inside the panel: above the top moves it to 15 pixels below the top,
            // and within 15 pixels of the bottom moves it to 15 pixels above the bottom.
            if (panelY1 > xLastPrixePos) xLastPrixePos = panelY1 + 15;
            if (panelY2 < xLastPrixePos + 15) xLastPrixePos = panelY2 - 15;
            var lastVisibleX = chart1.GetXPixel(chart1.LastVisibleRecord);
            // If the label's x plus the price text's character count passes the last visible
            // record's x, the label shifts left to that x minus the count.
            if (lastVisibleX < xLastPrixeIndecesPos + lastTickPrice.ToString().Length) xLastPrixeIndecesPos = lastVisibleX - lastTickPrice.ToString().Length;
            chart1.AddStaticText(0, lastTickPrice.ToString("N2"),
                "lastTickPrice", xColor, false, xLastPrixeIndecesPos, xLastPrixePos);

            chart1.ExtraTimePrecision = true;
            chart1.RealTimeXLabels = true;
            chart1.DisplayTitles = true;
            chart1.DisplayInfoText = true;
            chart1.UpColor = System.Drawing.Color.Lime;
            chart1.DownColor = System.Drawing.Color.Red;
            chart1.ChartBackColor = System.Drawing.Color.Black;

            chart1.RightDrawingSpacePixels = 1;
            chart1.ScaleType = STOCKCHARTXLib.ScaleType.scaleManual;

            chart1.UseLineSeriesUpDownColors = true;

            chart1.Update();
        }

        #region Utilities



        // 公历闰年检测  
        //  Leap years are determined according to the Gregorian calendar:
        // years divisible by 4 are leap years (e.g. - 1984, 1988, 1992, etc.), except 
        // centennial years not divisible by 400 (e.g. - 1900, 1800, 1700).
        private static System.Boolean IsLeap(System.Int32 year)
        {
            // Example: 1988 is leap, 1900 is not (divisible by 100 but not 400), 2000 is.
            if ((((year) % 4 == 0) && ((year) % 100 != 0)) || ((year) % 400 == 0))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        //  Returns the Julian day number of the specified date, counted from
        //  January 1, 1583, the start of the Gregorian calendar.

        private static System.Int32 DaysFromDate(System.Int32 year, System.Int32 month, System.Int32 day)
        {
            System.Int32 i;
            System.Int32 j = 0;

            // Whole years from ORIGIN_YEAR up to year, each 365 days plus one when leap; a year
            // before ORIGIN_YEAR adds nothing here.
            for (i = ORIGIN_YEAR; i < year; i++)
            {
                j += 365;
                if (IsLeap(i)) j++;
            }

            // The current year's leap day counts only once February is over.
            if (IsLeap(year) && month > 2) j++;

            for (i = 1; i < month; i++)
            {
                j += monthDays[i - 1];
            }

            j += day;

            // Example: 1584-03-01 gives 365 for 1583, plus 1 leap day, plus 31 + 28, plus 1, which
            // is 426; then 426 + 2299238 = 2299664.
            return j + ORIGIN_JULIAN;
        }

        #endregion

        #region Used Methods 

        /** 
             * Given a date and time, returns the Julian date for the Gregorian calendar.
             * @param	year Year to calculate days from.
             * @param	month Month to calculate days from.
             * @param	day Day of the month to calculate days from.
             * @param	hour Hour of the day in 24-hour format.
             * @param	minute Minutes of the specified hour.
             * @param	second Seconds of the specified minutes.
             * @param	millisecond Milliseconds of the specified second.
             * @return	Floating point value with the day and time converted to Julian.
             */
        private static System.Double ToJulianDate(System.Int32 year,
            System.Int32 month,
            System.Int32 day,
            System.Int32 hour,
            System.Int32 minute,
            System.Int32 second,
            System.Int32 millisecond)
        {
            System.Double julday;
            System.Int32 ms = millisecond;

            // Milliseconds above 995 drop to 0 rather than carrying into the next second.
            if (millisecond > 995) ms = 0;

            julday = DaysFromDate(year, month, day);
            // Adds the time of day as a fraction of a day, with half a millisecond added.
            julday += ((((ms + 0.5) / 1000 + second) / 60 + minute) / 60 + hour) / 24;

            // Subtracting 0.5 puts midnight on the .5 point: 1583-01-01 at 00:00 gives about
            // 2299239 - 0.5 = 2299238.5, and noon gives about 2299239.
            return julday - 0.5;
        }

        //  Given a date in Julian format, returns the date for 
        //  the Gregorian calendar.
        /** 
             * @param	jDate Date on which we want to perform the operation. Used internally.
             * @return	The date, without its time portion.
             */
        private static System.DateTime FromJulianDate(System.Double jDate)
        {
            System.Boolean found = false;
            System.Int32 wDay;
            System.Int32 year = ORIGIN_YEAR;
            System.DateTime d;
            System.Double julianDate;

            // Peels whole years off the day count from ORIGIN_YEAR until fewer than 365 remain. A
            // remainder of exactly 365 in a leap year stays in that year, which has 366 days.
            julianDate = jDate - ORIGIN_JULIAN;

            while (!found)
            {
                if (julianDate >= 365)
                {
                    if (julianDate == 365 && IsLeap(year) == true)
                    {
                        found = true;
                    }
                    else
                    {
                        julianDate = julianDate - 365;
                        if (IsLeap(year) == true)
                        {
                            julianDate = julianDate - 1;
                        }
                        ++year;
                    }
                }
                else
                {
                    found = true;
                }
            } // End-of-While

            // Get the integer portion of the double
            wDay = Convert.ToInt32(julianDate);

            // Return a date where full_year starts at 1st january 1583
            d = new System.DateTime(year, 1, 1);
            // Convert.ToInt32 rounds to the nearest integer, ties to even. The count is 1-based,
            // so 1 is 1 January. Example: 2299604 leaves 366, which becomes 1 in 1584, so
            // 1584-01-01.
            d = d.AddDays(wDay - 1);

            return d;
        }


        #endregion

    }
}
