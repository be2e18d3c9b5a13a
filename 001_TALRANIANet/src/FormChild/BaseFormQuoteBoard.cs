using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using TALRANIA.Net.Data;
using TALRANIA.ProtocolFraming.IqpFraming;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// A grid of the quotes of a set of codes, kept as Form802 and Form805 keep theirs: the codes
    /// are subscribed on load, a one-second timer copies their rows of Program.DSetTALRANIA.Quote
    /// into the form's own data set, which the grid shows, and closing releases the codes and
    /// saves the layout. Subclasses give the codes, the layout file and the quote fields.
    /// </summary>
    public class BaseFormQuoteBoard : Form
    {
        protected string gxlFileName;
        protected EnumQuoteFieldIdCode[] quoteFields = new EnumQuoteFieldIdCode[0];
        /// <summary>
        /// The codes subscribed on load; closing releases the same ones.
        /// </summary>
        private string[] codes = new string[0];

        private System.ComponentModel.IContainer components;
        private Timer tmrTransferData;
        private S21DSet s21DSet1;
        private BindingSource DSetQuote;
        protected TALRANIA.LayoutTools.GridEXAdv grdxQuote;

        public BaseFormQuoteBoard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The codes the board shows, read once on load.
        /// </summary>
        protected virtual string[] getCodes()
        {
            return new string[0];
        }

        /// <summary>
        /// Called for a local row each time it is copied from the shared table.
        /// </summary>
        protected virtual void rowImported(S21DSet.QuoteRow row)
        {
        }

        private void send_quote_subscribtion(string code)
        {
            SubscribtionFrameData subsData = new SubscribtionFrameData();
            subsData.Clear();
            subsData.SubscribeStock(code);
            foreach (EnumQuoteFieldIdCode field in quoteFields)
            {
                subsData.SubscribeField(field);
            }
            Program.AllComm.SendDataIqp(Encoding.UTF8.GetBytes(Program.IqpInfoComm.IQPlusFraming.CreateFrame(subsData)));
        }

        private void frmQuoteBoard_Load(object sender, EventArgs e)
        {
            grdxQuote.GridEX1.ScrollBarWidth = 10;
            using (FileStream fs = new FileStream(Program.LayoutsPath + gxlFileName, FileMode.Open))
            {
                grdxQuote.GridEXObject.LoadLayoutFile(fs);
            }
            grdxQuote.GridEXObject.RootTable.RemoveFilter();
            grdxQuote.DataSource = DSetQuote;
            codes = getCodes();
            foreach (string code in codes)
            {
                Program.IqpInfoComm.InterestingOnQuote(code);
                send_quote_subscribtion(code);
            }
            tmrTransferData.Enabled = true;
        }

        private void frmQuoteBoard_FormClosed(object sender, FormClosedEventArgs e)
        {
            foreach (string code in codes)
            {
                Program.IqpInfoComm.DeinterestingOnQuote(code);
            }
            try
            {
                using (FileStream fs = new FileStream(Program.LayoutsPath + gxlFileName, FileMode.Create))
                {
                    grdxQuote.GridEXObject.SaveLayoutFile(fs);
                }
            }
            catch { }
        }

        private void frmQuoteBoard_Activated(object sender, EventArgs e)
        {
            Program.LastActiveForm = this;
        }

        /// <summary>
        /// A code is copied when it first has a shared row and again whenever its ArrivalSequence
        /// changes; a copied row keeps its place in the grid.
        /// </summary>
        private void tmrTransferData_Tick(object sender, EventArgs e)
        {
            foreach (string code in codes)
            {
                S21DSet.QuoteRow source = Program.DSetTALRANIA.Quote.FindByCode(code);
                if (source == null) continue;
                S21DSet.QuoteRow target = s21DSet1.Quote.FindByCode(code);
                if (target == null)
                {
                    s21DSet1.Quote.ImportRow(source);
                    target = s21DSet1.Quote.FindByCode(code);
                }
                else if (target.ArrivalSequence != source.ArrivalSequence)
                {
                    target.ItemArray = source.ItemArray;
                }
                else continue;
                rowImported(target);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrTransferData = new System.Windows.Forms.Timer(this.components);
            this.s21DSet1 = new TALRANIA.Net.Data.S21DSet();
            this.DSetQuote = new System.Windows.Forms.BindingSource(this.components);
            this.grdxQuote = new TALRANIA.LayoutTools.GridEXAdv();
            ((System.ComponentModel.ISupportInitialize)(this.s21DSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSetQuote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdxQuote)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrTransferData
            // 
            this.tmrTransferData.Interval = 1000;
            this.tmrTransferData.Tick += new System.EventHandler(this.tmrTransferData_Tick);
            // 
            // s21DSet1
            // 
            this.s21DSet1.DataSetName = "S21DSet";
            // 
            // DSetQuote
            // 
            this.DSetQuote.DataMember = "Quote";
            this.DSetQuote.DataSource = this.s21DSet1;
            // 
            // grdxQuote
            // 
            this.grdxQuote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdxQuote.Location = new System.Drawing.Point(0, 0);
            this.grdxQuote.Name = "grdxQuote";
            this.grdxQuote.Size = new System.Drawing.Size(726, 461);
            this.grdxQuote.TabIndex = 11;
            // 
            // BaseFormQuoteBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 461);
            this.Controls.Add(this.grdxQuote);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmQuoteBoard_Load);
            this.Activated += new System.EventHandler(this.frmQuoteBoard_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmQuoteBoard_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.s21DSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSetQuote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdxQuote)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
