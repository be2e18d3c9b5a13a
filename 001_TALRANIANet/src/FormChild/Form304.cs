/*
 * Shows a year of daily bars for one stock in a StockChartX chart, with a percent comparison of
 * closing prices against other picked codes below it. Picking a stock in the first box fetches a
 * year of daily OHLC bars from Intraday and converts each day to a BarData for the chart manager.
 * It then resets the comparison to that stock's closes in blue. Picking a code in the second box
 * adds that code's closes in green, unless the code is already shown. Both boxes are filled from
 * the main window's stock list when the form loads.
 */
using System;
using System.Windows.Forms;
using AxSTOCKCHARTXLib;
using TALRANIA.Net.CustomizedControl;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Price History (form 304): a year of a stock's daily bars (Intraday.GetOHLCDaily), drawn
    /// by StockChartXMgr as prices over volume, and below them its closes compared in percent
    /// (ChartComparison) with those of the codes picked in the second box.
    /// </summary>
    public class Form304 : Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox comboBoxStock;
        private System.Windows.Forms.ComboBox comboBoxCompare;
        /// <summary>
        /// Docked Fill and added first, so it takes whatever space the top panel and the bottom
        /// comparison strip leave over.
        /// </summary>
        private AxStockChartX chart1;
        private ChartComparison comparison;

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBoxStock = new System.Windows.Forms.ComboBox();
            this.comboBoxCompare = new System.Windows.Forms.ComboBox();
            this.chart1 = new AxStockChartX();
            this.comparison = new ChartComparison();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBoxStock);
            this.panel1.Controls.Add(this.comboBoxCompare);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(560, 31);
            // 
            // comboBoxStock
            // 
            this.comboBoxStock.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxStock.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxStock.Location = new System.Drawing.Point(3, 3);
            this.comboBoxStock.Name = "comboBoxStock";
            this.comboBoxStock.Size = new System.Drawing.Size(121, 21);
            this.comboBoxStock.SelectedIndexChanged += new System.EventHandler(this.comboBoxStock_SelectedIndexChanged);
            // 
            // comboBoxCompare
            // 
            this.comboBoxCompare.Location = new System.Drawing.Point(130, 3);
            this.comboBoxCompare.Name = "comboBoxCompare";
            this.comboBoxCompare.Size = new System.Drawing.Size(121, 21);
            this.comboBoxCompare.SelectedIndexChanged += new System.EventHandler(this.comboBoxCompare_SelectedIndexChanged);
            // 
            // comparison
            // 
            this.comparison.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.comparison.Name = "comparison";
            this.comparison.Size = new System.Drawing.Size(560, 150);
            // 
            // chart1
            // 
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart1.Name = "chart1";
            // 
            // Form304
            // 
            this.ClientSize = new System.Drawing.Size(560, 380);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.comparison);
            this.Controls.Add(this.panel1);
            this.Name = "Form304";
            this.Tag = "304";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Price History";
            this.Load += new System.EventHandler(this.Form304_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Wraps chart1 for clearing and adding OHLC series; the form draws on the chart only
        /// through it.
        /// </summary>
        StockChartXMgr chartMgr;

        public Form304()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because chart1 is still null until that runs.
            chartMgr = new StockChartXMgr(chart1);
        }

        private void Form304_Load(object sender, EventArgs e)
        {
            // Load runs once, so both boxes hold the stock codes known at that moment; codes that
            // fillLists adds later do not appear here.
            this.comboBoxStock.Items.AddRange(Program.AppFrmMain.ListStockID);
            this.comboBoxCompare.Items.AddRange(Program.AppFrmMain.ListStockID);
        }

        /// <summary>
        /// The range runs from today one year back to today, both as yyyy-MM-dd strings;
        /// DateTime.Today has no time of day, so calls made on the same day ask for the same range.
        /// </summary>
        static Intraday.Ohlc[] YearOf(string code)
        {
            return Intraday.GetOHLCDaily(code, DateTime.Today.AddYears(-1).ToString("yyyy-MM-dd"), DateTime.Today.ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// Keeps only the date part of each stamp and the close, in the order the days arrived; an
        /// empty day array gives a data set with no bars.
        /// </summary>
        static S21ChartData Closes(string code, Intraday.Ohlc[] days)
        {
            S21ChartData data = new S21ChartData { StockId = code };
            foreach (Intraday.Ohlc day in days)
            {
                data.Bars.Add(new S21ChartData.Bar { Stamp = day.Stamp.Date, Close = day.Close });
            }
            return data;
        }

        /// <summary>
        /// IsCodeExist keeps a code picked twice from being drawn twice; Text holds the code of the
        /// item just picked.
        /// </summary>
        void comboBoxCompare_SelectedIndexChanged(object sender, EventArgs e)
        {
            string code = comboBoxCompare.Text;
            try
            {
                if (!comparison.IsCodeExist(code)) comparison.SetChartData(Closes(code, YearOf(code)), System.Drawing.Color.Green);
            }
            catch { }
        }

        /// <summary>
        /// A stock without trades in the year leaves the chart empty; a failed request leaves it
        /// as it was.
        /// </summary>
        void comboBoxStock_SelectedIndexChanged(object sender, EventArgs e)
        {
            string stock = comboBoxStock.Text;
            try
            {
                // One fetch feeds both the chart and the comparison, so both show the same days.
                Intraday.Ohlc[] days = YearOf(stock);
                BarData[] bars = new BarData[days.Length];
                for (int i = 0; i < days.Length; i++)
                {
                    // All six values come straight from the daily bar; only the stamp is
                    // converted, to the chart's Julian date.
                    bars[i] = new BarData { jDate = BarData.ToJulianDate(days[i].Stamp), OpenPrice = days[i].Open, HighPrice = days[i].High, LowPrice = days[i].Low, ClosePrice = days[i].Close, Volume = days[i].Volume };
                }
                // The clear happens even when no bars came back; AddOHLC is skipped then because
                // it would get nothing to draw.
                chartMgr.ClearAllDraw();
                if (bars.Length > 0)
                {
                    chartMgr.AddOHLC(0, stock, bars, StockChartXMgr.ChartCompression.Daily);
                }
                chart1.Update();
                // The comparison is reset to this stock alone, so codes added earlier through the
                // second box are dropped and must be picked again.
                comparison.ClearChart();
                comparison.SetChartData(Closes(stock, days), System.Drawing.Color.Blue);
            }
            catch { }
        }
    }
}
