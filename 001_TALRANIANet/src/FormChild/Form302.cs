/*
 * Shows a one-day chart of minute bars for the stock picked in the combo box and redraws it as new
 * trades arrive. On load the list comes from the main form, "COMPOSITE" is chosen and the
 * selection handler runs once. That handler stores the code in lastStockID, posts a request for
 * today's minute bars and subscribes to the code through the main form. Every two seconds the
 * timer reads the code's Quote row and runs the handler again when the last price has changed.
 * Result turns the returned bars into chart data, with currentClosePrice as the previous close.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TALRANIA.Net.CustomizedControl.StockChartX;
using System.Collections.Generic;
using System.Drawing;

namespace TALRANIA.Net.FormChild
{
    public class Form302 : Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox comboBoxStock;
        private IntradayChart chart1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBoxStock = new System.Windows.Forms.ComboBox();
            this.chart1 = new TALRANIA.Net.CustomizedControl.StockChartX.IntradayChart();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBoxStock);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(451, 31);
            this.panel1.TabIndex = 2;
            // 
            // comboBoxStock
            // 
            this.comboBoxStock.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxStock.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxStock.FormattingEnabled = true;
            this.comboBoxStock.Location = new System.Drawing.Point(3, 3);
            this.comboBoxStock.Name = "comboBoxStock";
            this.comboBoxStock.Size = new System.Drawing.Size(121, 21);
            this.comboBoxStock.TabIndex = 0;
            this.comboBoxStock.SelectedIndexChanged += new System.EventHandler(this.comboBoxStock_SelectedIndexChanged);
            // 
            // chart1
            // 
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart1.Location = new System.Drawing.Point(0, 31);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(451, 269);
            this.chart1.TabIndex = 3;
            // 
            // Form302
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 300);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.panel1);
            this.Name = "Form302";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "One Day Chart By Stock";
            this.Load += new System.EventHandler(this.Form302_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form302_FormClosed);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        ChartDataHadler chartHandler = new ChartDataHadler();
        Timer tmrProcess = new Timer();
        string lastStockID = string.Empty;
        /// <summary>
        /// Set by the timer from the Quote row and used as PrevClose in Result; it stays 0.0 until
        /// a matching row has been read.
        /// </summary>
        double currentClosePrice = 0.0;

        public Form302()
        {
            InitializeComponent();

            chartHandler = new ChartDataHadler();
        }

        /// <summary>
        /// Detaches from the main form's event and stops the timer, so neither calls into the form
        /// after it closes.
        /// </summary>
        private void Form302_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.AppFrmMain.OnStockIDChanged -= AppFrmMain_OnStockIDChanged;
            this.tmrProcess.Stop();
            this.tmrProcess.Tick -= tmrProcess_Tick;
            this.tmrProcess.Dispose();
        }

        private void Form302_Load(object sender, EventArgs e)
        {
            this.comboBoxStock.Items.AddRange(Program.AppFrmMain.ListStockID);
            this.comboBoxStock.Text = "COMPOSITE";
            this.comboBoxStock_SelectedIndexChanged(sender, e);
            Program.AppFrmMain.OnStockIDChanged += new System.EventHandler<TALRANIA.Net.FormChild.FormMain.OnStockIDChangedEventArgs>(AppFrmMain_OnStockIDChanged);

            this.tmrProcess.Tick += new EventHandler(tmrProcess_Tick);
            this.tmrProcess.Interval = 2000;
            this.tmrProcess.Enabled = true;
        }

        /// <summary>
        /// Starts at 0.0, so the first nonzero price found causes a reload.
        /// </summary>
        double lastPrice = 0.0;
        void tmrProcess_Tick(object sender, EventArgs e)
        {
            // Single quotes are doubled so the code stays one literal in the filter, e.g. O'X
            // becomes 'O''X'.
            TALRANIA.Net.Data.S21DSet.QuoteRow[] rows = ((TALRANIA.Net.Data.S21DSet.QuoteRow[])Program.DSetTALRANIA.Quote.Select("Code='" + this.lastStockID.Replace("'", "''") + "'"));
            if (rows != null && rows.Length > 0)
            {
                double lastTradePrice = rows[0].LastTradedPrice;
                currentClosePrice = rows[0].ClosePrice;

                // For the composite the index fields replace the trade and close prices.
                if (this.comboBoxStock.Text == "COMPOSITE")
                {
                    lastTradePrice = rows[0].LastIndex;
                    currentClosePrice = rows[0].CloseIndex;
                }

                // Reloads only when the price moves, not on every tick.
                if (lastPrice != lastTradePrice)
                {
                    lastPrice = lastTradePrice;
                    this.comboBoxStock_SelectedIndexChanged(sender, e);
                }
            }
        }

        private void AppFrmMain_OnStockIDChanged(object sender, TALRANIA.Net.FormChild.FormMain.OnStockIDChangedEventArgs e)
        {
            this.comboBoxStock.Text = e.StockID;
        }

        void comboBoxStock_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Later ticks and requests use this stored code, not the combo box.
            lastStockID = comboBoxStock.Text;

            this.requestDataGraph();

            if (lastStockID == "COMPOSITE")
            {
                Program.AppFrmMain.SubscribeIndex(lastStockID);
            }
            else
            {
                Program.AppFrmMain.SubscribeStock(lastStockID);
            }
        }

        private void requestDataGraph()
        {
            try
            {
                // From and to are both today as yyyy-MM-dd, so only the current day is asked for.
                string jsonGraph = "{\"stock\": \"" + lastStockID + "\",\"dateFrom\": \"" + DateTime.Now.ToString("yyyy-MM-dd") + "\",\"dateTo\": \"" + DateTime.Now.ToString("yyyy-MM-dd") + "\"}";
                Intraday.HttpWebRequestState<Intraday.MinuteOHLC[]> request = new Intraday.HttpWebRequestState<Intraday.MinuteOHLC[]>();
                // Result is passed as the callback for the returned bar array.
                request.StartRequestJson(Intraday.Server + "MinuteOHLCList", Result, "POST", jsonGraph);
            }
            catch { }
        }

        private void Result(Intraday.MinuteOHLC[] mrk)
        {
            // A null reply leaves the current chart unchanged.
            if (mrk == null) return;

            var chartData = new TALRANIA.Net.CustomizedControl.S21ChartData();

            chartData.StockId = lastStockID;
            chartData.Color = Color.Transparent;

            for (int i = 0; i < mrk.Length; i++)
            {
                // Bars with a zero close are left out.
                if (mrk[i].Close != 0)
                {
                    var bar = new TALRANIA.Net.CustomizedControl.S21ChartData.Bar();

                    bar.Close = mrk[i].Close;
                    bar.Frequency = mrk[i].Freq;
                    bar.High = mrk[i].High;
                    bar.Low = mrk[i].Low;
                    bar.Open = mrk[i].Open;
                    // The bar time is today's date plus the row's hour and minute, e.g. 9 and 30
                    // give today at 09:30:00.
                    bar.Stamp = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, mrk[i].AtHour, mrk[i].AtMinute, 0);
                    bar.Value = mrk[i].Val;
                    bar.Volume = mrk[i].Vol;

                    chartData.Bars.Add(bar);
                }
            }

            try 
            { 
                chartData.PrevClose = currentClosePrice;
                chart1.SetChartData(chartData);

                // The chart is shown only if at least one bar was kept.
                if (chartData.Bars.Count > 0)
                {
                    chart1.Show();
                }
            } 
            catch { }
        }
    }
}
