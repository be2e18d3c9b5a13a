/*
 * Shows the trades of the stock chosen in the combo box, newest on top, and keeps the list growing
 * by polling the intraday TradeList service. Choosing a stock clears the list, resets the sequence
 * number and asks at once; a two-second timer then asks again while a stock is chosen. Each
 * request carries the stock and the highest sequence number shown, and the reply handler adds only
 * trades beyond it.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Trade List Intraday (form 300): today's trades of one stock, newest first, from the
    /// intraday web service's TradeList. Every two seconds it asks for the trades after the last
    /// one shown.
    /// </summary>
    public class Form300 : Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox comboBoxStock;
        private TALRANIA.LayoutTools.GridEXAdv grdxTradeList;

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBoxStock = new System.Windows.Forms.ComboBox();
            this.grdxTradeList = new TALRANIA.LayoutTools.GridEXAdv();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBoxStock);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(560, 28);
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
            // grdxTradeList
            // 
            this.grdxTradeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdxTradeList.Name = "grdxTradeList";
            // 
            // Form300
            // 
            this.ClientSize = new System.Drawing.Size(560, 320);
            this.Controls.Add(this.grdxTradeList);
            this.Controls.Add(this.panel1);
            this.Name = "Form300";
            this.Tag = "300";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trade List Intraday";
            this.Load += new System.EventHandler(this.Form300_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form300_FormClosed);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Polls every two seconds from Load until the form closes.
        /// </summary>
        Timer tmrProcess = new Timer();
        BindingList<Intraday.MarketTrade> trades = new BindingList<Intraday.MarketTrade>();
        /// <summary>
        /// Stays empty until a stock is chosen, which keeps the timer from asking.
        /// </summary>
        string lastStockID = string.Empty;
        /// <summary>
        /// Sequence number of the newest trade shown; it is 0 after a stock change, so the first
        /// request takes every trade after 0.
        /// </summary>
        int lastSeq;

        public Form300()
        {
            InitializeComponent();
        }

        private void Form300_Load(object sender, EventArgs e)
        {
            using (FileStream fs = new FileStream(Program.LayoutsPath + "TradeListIntraday.gxl", FileMode.Open))
            {
                grdxTradeList.GridEXObject.LoadLayoutFile(fs);
            }
            grdxTradeList.DataSource = trades;
            this.comboBoxStock.Items.AddRange(Program.AppFrmMain.ListStockID);
            this.tmrProcess.Tick += new EventHandler(tmrProcess_Tick);
            this.tmrProcess.Interval = 2000;
            this.tmrProcess.Enabled = true;
        }

        private void Form300_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer stops first so no request starts while the form goes away.
            this.tmrProcess.Enabled = false;
            try
            {
                using (FileStream fs = new FileStream(Program.LayoutsPath + "TradeListIntraday.gxl", FileMode.Create))
                {
                    grdxTradeList.GridEXObject.SaveLayoutFile(fs);
                }
            }
            catch { }
        }

        void comboBoxStock_SelectedIndexChanged(object sender, EventArgs e)
        {
            lastStockID = comboBoxStock.Text;
            // Resetting the sequence and the list makes the first reply for the new stock fill the
            // grid from scratch.
            lastSeq = 0;
            trades.Clear();
            requestTrades();
        }

        void tmrProcess_Tick(object sender, EventArgs e)
        {
            if (lastStockID.Length > 0) requestTrades();
        }

        private void requestTrades()
        {
            // The stock is copied so the reply can be matched to the stock asked for, even after
            // the choice changes.
            string stock = lastStockID;
            // Count 0 asks for all the trades after seq.
            string json = "{\"stock\": \"" + stock + "\",\"seq\": " + lastSeq + ",\"count\": 0}";
            Intraday.HttpWebRequestState<Intraday.MarketTrade[]> request = new Intraday.HttpWebRequestState<Intraday.MarketTrade[]>();
            request.StartRequestJson(Intraday.Server + "TradeList", delegate(Intraday.MarketTrade[] list) { Result(stock, list); }, "POST", json);
        }

        /// <summary>
        /// A reply for a stock no longer chosen is dropped, and so are trades already shown (two
        /// requests can overlap).
        /// </summary>
        private void Result(string stock, Intraday.MarketTrade[] list)
        {
            if (list == null || stock != lastStockID) return;
            foreach (Intraday.MarketTrade trade in list)
            {
                // A reply listing 11, 12 and 13 after lastSeq 10 puts 13 on top and leaves lastSeq
                // at 13; a later reply repeating 12 adds nothing.
                if (trade.SeqNumber <= lastSeq) continue;
                trades.Insert(0, trade);
                lastSeq = trade.SeqNumber;
            }
        }
    }
}
