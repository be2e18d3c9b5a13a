/*
 * Shows trade sums from the intraday service, per broker or per stock, for the chosen code,
 * investor type and dates. Choosing By refills the code list and empties the grid; a change of
 * code, type or either date fetches again. A from-date of today calls the daily summary, and any
 * other date calls the history for the from-to range. Rows are ordered before binding.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TALRANIA.Net.Data;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Net Buy Sell (form 303): the buy and sell sides of the trades summed per broker for a stock
    /// (By Stock), or per stock for a broker (By Broker), of one investor type or all; today's
    /// from TradeSummaryDaily, other days' from TradeSummaryHistory. The biggest net buyer comes
    /// first.
    /// </summary>
    public class Form303 : Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cboBy;
        private System.Windows.Forms.ComboBox cboCode;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private TALRANIA.LayoutTools.GridEXAdv grdxNetBuySell;

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboBy = new System.Windows.Forms.ComboBox();
            this.cboCode = new System.Windows.Forms.ComboBox();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.grdxNetBuySell = new TALRANIA.LayoutTools.GridEXAdv();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.AddRange(new Control[] { this.cboBy, this.cboCode, this.cboType, this.dtpFrom, this.dtpTo });
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 28);
            // 
            // cboBy
            // 
            this.cboBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBy.Items.AddRange(new object[] { "Stock", "Broker" });
            this.cboBy.Location = new System.Drawing.Point(3, 3);
            this.cboBy.Name = "cboBy";
            this.cboBy.Size = new System.Drawing.Size(70, 21);
            this.cboBy.SelectedIndexChanged += new System.EventHandler(this.cboBy_SelectedIndexChanged);
            // 
            // cboCode
            // 
            this.cboCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCode.Location = new System.Drawing.Point(79, 3);
            this.cboCode.Name = "cboCode";
            this.cboCode.Size = new System.Drawing.Size(90, 21);
            this.cboCode.SelectedIndexChanged += new System.EventHandler(this.picker_Changed);
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.Items.AddRange(new object[] { "All", "D", "F" });
            this.cboType.Location = new System.Drawing.Point(175, 3);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(50, 21);
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.picker_Changed);
            // 
            // dtpFrom
            // 
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(231, 3);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(100, 21);
            this.dtpFrom.ValueChanged += new System.EventHandler(this.picker_Changed);
            // 
            // dtpTo
            // 
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(337, 3);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(100, 21);
            this.dtpTo.ValueChanged += new System.EventHandler(this.picker_Changed);
            // 
            // grdxNetBuySell
            // 
            this.grdxNetBuySell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdxNetBuySell.Name = "grdxNetBuySell";
            // 
            // Form303
            // 
            this.ClientSize = new System.Drawing.Size(900, 320);
            this.Controls.Add(this.grdxNetBuySell);
            this.Controls.Add(this.panel1);
            this.Name = "Form303";
            this.Tag = "303";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Net Buy Sell";
            this.Load += new System.EventHandler(this.Form303_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form303_FormClosed);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public Form303()
        {
            InitializeComponent();
        }

        private void Form303_Load(object sender, EventArgs e)
        {
            using (FileStream fs = new FileStream(Program.LayoutsPath + "NetBuySellIntraday.gxl", FileMode.Open))
            {
                grdxNetBuySell.GridEXObject.LoadLayoutFile(fs);
            }
            // Setting Type fires picker_Changed, which returns while the code is empty; setting By
            // then fills the code list and leaves the code empty, so nothing is fetched until a
            // code is picked.
            this.cboType.SelectedIndex = 0;
            this.cboBy.SelectedIndex = 0;
        }

        private void Form303_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                using (FileStream fs = new FileStream(Program.LayoutsPath + "NetBuySellIntraday.gxl", FileMode.Create))
                {
                    grdxNetBuySell.GridEXObject.SaveLayoutFile(fs);
                }
            }
            catch { }
        }

        /// <summary>
        /// By Stock offers the stock codes, By Broker the broker codes.
        /// </summary>
        private void cboBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cboCode.Items.Clear();
            this.cboCode.Text = "";
            if (this.cboBy.SelectedIndex == 0)
            {
                this.cboCode.Items.AddRange(Program.AppFrmMain.ListStockID);
            }
            else
            {
                // Brokers with an empty ID are left out, and the rest are sorted by ID.
                foreach (S21DSet.BrokerRow broker in Program.DSetTALRANIA.Broker.Select("BrokerID<>''", "BrokerID"))
                {
                    this.cboCode.Items.Add(broker.BrokerID);
                }
            }
            // The grid is emptied because its rows belong to the other mode.
            this.grdxNetBuySell.DataSource = null;
        }

        /// <summary>
        /// A range that starts today asks for today's summary. A failed request leaves the grid
        /// as it was.
        /// </summary>
        private void picker_Changed(object sender, EventArgs e)
        {
            // No request is made without a code.
            if (this.cboCode.Text.Length == 0) return;
            try
            {
                // Only the from-date decides: from today the daily summary is asked and the
                // to-date is not used; otherwise both dates go out as year-month-day.
                Intraday.TradeSummary[] rows = this.dtpFrom.Value.Date == DateTime.Today
                    ? Intraday.TradeSummaryDaily(this.cboBy.Text, this.cboCode.Text, this.cboType.Text)
                    : Intraday.TradeSummaryHistory(this.cboBy.Text, this.cboCode.Text, this.cboType.Text, this.dtpFrom.Value.ToString("yyyy-MM-dd"), this.dtpTo.Value.ToString("yyyy-MM-dd"));
                // Rows are sorted by Stamp, and within one Stamp by NetValue from highest to
                // lowest, so the largest net value leads each stamp.
                this.grdxNetBuySell.DataSource = rows.OrderBy(r => r.Stamp).ThenByDescending(r => r.NetValue).ToArray();
            }
            catch { }
        }
    }
}
