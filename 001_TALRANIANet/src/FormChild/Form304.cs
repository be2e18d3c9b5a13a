using System;
using System.Windows.Forms;
using AxSTOCKCHARTXLib;
using TALRANIA.Net.CustomizedControl;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Price History (form 304): a year of a stock's daily bars (Intraday.GetOHLCDaily), drawn
    /// by StockChartXMgr as prices over volume.
    /// </summary>
    public class Form304 : Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox comboBoxStock;
        private AxStockChartX chart1;

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBoxStock = new System.Windows.Forms.ComboBox();
            this.chart1 = new AxStockChartX();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBoxStock);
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
            // chart1
            // 
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart1.Name = "chart1";
            // 
            // Form304
            // 
            this.ClientSize = new System.Drawing.Size(560, 380);
            this.Controls.Add(this.chart1);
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

        StockChartXMgr chartMgr;

        public Form304()
        {
            InitializeComponent();
            chartMgr = new StockChartXMgr(chart1);
        }

        private void Form304_Load(object sender, EventArgs e)
        {
            this.comboBoxStock.Items.AddRange(Program.AppFrmMain.ListStockID);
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
                Intraday.Ohlc[] days = Intraday.GetOHLCDaily(stock, DateTime.Today.AddYears(-1).ToString("yyyy-MM-dd"), DateTime.Today.ToString("yyyy-MM-dd"));
                BarData[] bars = new BarData[days.Length];
                for (int i = 0; i < days.Length; i++)
                {
                    bars[i] = new BarData { jDate = BarData.ToJulianDate(days[i].Stamp), OpenPrice = days[i].Open, HighPrice = days[i].High, LowPrice = days[i].Low, ClosePrice = days[i].Close, Volume = days[i].Volume };
                }
                chartMgr.ClearAllDraw();
                if (bars.Length > 0)
                {
                    chartMgr.AddOHLC(0, stock, bars, StockChartXMgr.ChartCompression.Daily);
                }
                chart1.Update();
            }
            catch { }
        }
    }
}
