/*
 * Shows a live grid of every stock whose StockType is 'RG' and keeps a form-local copy of their
 * quote rows in step with the application-wide quote table. On load it restores the grid layout,
 * builds a quoted ID list for DataTable filters and registers interest in each stock's quotes. On
 * close it withdraws that interest and saves the layout. transfer_data_quote does the syncing:
 * timer1 drives it until the local table first holds rows, and the refresh button runs it on
 * demand. The grid is bound through DSetQuote to s21DSet1, so rows added or removed there appear
 * in the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using TALRANIA.Net.Data;
using TALRANIA.ProtocolFraming.IqpFraming;

namespace TALRANIA.Net.FormChild
{
	/// <summary>
	/// Summary description for frm808.
	/// </summary>
	public class Form808 : System.Windows.Forms.Form
	{
		private TALRANIA.LayoutTools.GridEXAdv grdxAllStock;
		private System.Windows.Forms.Button btnRefresh;
		/// <summary>
		/// Shares its tick handler with the refresh button's Click.
		/// </summary>
		private Timer tmrTransferData;
		/// <summary>
		/// Form-local quote store; only its Quote table is used, as the grid's source and as the
		/// target of transfer_data_quote.
		/// </summary>
		private S21DSet s21DSet1;
		private BindingSource DSetQuote;
		/// <summary>
		/// Polls once a second after load and switches itself off once the local Quote table holds
		/// rows for the stock list.
		/// </summary>
		private Timer timer1;
		private System.ComponentModel.IContainer components;


		public Form808() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// Comma-separated, single-quoted stock IDs pasted into DataTable.Select IN filters; empty
		/// means no regular stocks, which makes the sync and subscribe methods return at once.
		/// </summary>
		private string _StockList ;		

		/// <summary>
		/// Builds a subscription frame for one stock with a fixed set of quote fields and sends it
		/// UTF-8 encoded over the shared IQP link; called for codes that are present globally but
		/// not yet locally.
		/// </summary>
		static void send_quote_subscribtion(string StockCodeA) {
			IqpProtocolFraming framing = Program.IqpInfoComm.IQPlusFraming;

			//Data Subscribtion
			SubscribtionFrameData subFramingData = new SubscribtionFrameData();
			subFramingData.Clear();

			subFramingData.SubscribeStock(StockCodeA);

			subFramingData.SubscribeField(EnumQuoteFieldIdCode.StockName);
			subFramingData.SubscribeField(EnumQuoteFieldIdCode.PreviousDayClosingPrice);
			subFramingData.SubscribeField(EnumQuoteFieldIdCode.CurrentTime);
			subFramingData.SubscribeField(EnumQuoteFieldIdCode.LastPriceUsed);
			subFramingData.SubscribeField(EnumQuoteFieldIdCode.OffersVolume);
			subFramingData.SubscribeField(EnumQuoteFieldIdCode.ArrivalSequence);
			subFramingData.SubscribeField(EnumQuoteFieldIdCode.OfferVolumes);
			subFramingData.SubscribeField(EnumQuoteFieldIdCode.BidVolume);
			subFramingData.SubscribeField(EnumQuoteFieldIdCode.BidVolumes);
			subFramingData.SubscribeField(EnumQuoteFieldIdCode.AboveVolumesOfBid);
			subFramingData.SubscribeField(EnumQuoteFieldIdCode.HighestPriceOfDay);
			subFramingData.SubscribeField(EnumQuoteFieldIdCode.MinimumPriceOfDay);
			subFramingData.SubscribeField(EnumQuoteFieldIdCode.PreferencesCalculationResult);
			subFramingData.SubscribeField(EnumQuoteFieldIdCode.LastPrice);
			subFramingData.SubscribeField(EnumQuoteFieldIdCode.Bids);
			subFramingData.SubscribeField(EnumQuoteFieldIdCode.Offers);
			subFramingData.SubscribeField(EnumQuoteFieldIdCode.Offers);

			string SubsribeStr = framing.CreateFrame(subFramingData);

			Program.AllComm.SendDataIqp(Encoding.UTF8.GetBytes(SubsribeStr));
		}

		#region Property
		private string StockList
		{
			get{return _StockList;}
			set{_StockList = value;}
		}

		#endregion
		/// <summary>
		/// Only the first ID is written without a leading comma, so stocks AAA and BBB give
		/// 'AAA','BBB'.
		/// </summary>
		private void getStockList()
		{
			_StockList = "";
			foreach(S21DSet.StockRow dr in (S21DSet.StockRow[])Program.DSetTALRANIA.Stock.Select("StockType='RG'"))
			{
				if(_StockList.Trim() == "")
				{
					_StockList = _StockList + "'" + dr.StockID + "'";
				}
				else
				{
					_StockList = _StockList + ",'" + dr.StockID + "'";	
				}
			}
		}
		/// <summary>
		/// Withdraws quote interest for every regular stock, undoing subscribe_data_quote.
		/// </summary>
		private void processDeinterestingOnQuote()
		{
			foreach(S21DSet.StockRow dr in (S21DSet.StockRow[])Program.DSetTALRANIA.Stock.Select("StockType='RG'"))
			{
				Program.IqpInfoComm.DeinterestingOnQuote(dr.StockID);
			}
		}
		private void frm808_Load(object sender, System.EventArgs e)
		{
			grdxAllStock.GridEX1.ScrollBarWidth = 10;
			// The layout file must exist; if opening it throws, the rest of the load is skipped,
			// including subscription and the timer start.
			using (FileStream f = new FileStream(Program.LayoutsPath + "AllStock.gxl", FileMode.Open)) {
				grdxAllStock.GridEXObject.LoadLayoutFile(f);
			}
			// Drops any filter saved in the layout so every regular stock row shows.
			grdxAllStock.GridEXObject.RootTable.RemoveFilter();
			grdxAllStock.DataSource = DSetQuote;

			_StockList	= "";
			getStockList();
			this.subscribe_data_quote();

			timer1.Enabled = true;
		}

        /// <summary>
        /// Interest is withdrawn before the layout is saved, and any failure to write the layout is
        /// ignored.
        /// </summary>
        private void frm808_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            processDeinterestingOnQuote();

            string LayoutFilename = "AllStock.gxl";
            try
            {
                FileStream f = new FileStream(Program.LayoutsPath + LayoutFilename, FileMode.Create);
                grdxAllStock.GridEXObject.SaveLayoutFile(f);
                f.Close();
            }
            catch
            {
            }
        }
		private void frm808_Activated(object sender, System.EventArgs e)
		{
			Program.LastActiveForm = this;

		}

		/// <summary>
		/// If the global table has no matching rows, the method returns before any change and the
		/// local rows are kept.
		/// </summary>
		private void transfer_data_quote()
		{
			if(StockList == "") return;

			S21DSet.QuoteRow[] drQuoteAll = (S21DSet.QuoteRow[])Program.DSetTALRANIA.Quote.Select("Code in(" + StockList + ")");
			S21DSet.QuoteRow[] drQuoteDSet1 = (S21DSet.QuoteRow[])s21DSet1.Quote.Select("Code in(" + StockList + ")");

			if ((drQuoteAll==null) || (drQuoteAll.Length<=0)) return;

            List<S21DSet.QuoteRow> deleteRows     = new List<S21DSet.QuoteRow>();
            List<S21DSet.QuoteRow> importRowsRows = new List<S21DSet.QuoteRow>();

            // Changed rows: the first local row with the same Code but a different ArrivalSequence
            // is queued for removal, and its global row for import; equal sequences leave the row
            // as it is.
            for (int i = 0; i < drQuoteAll.Length; i++)
            {
                for (int j = 0; j < drQuoteDSet1.Length; j++)
                {
                    if (drQuoteDSet1[j].Code == drQuoteAll[i].Code
                        && (int)(drQuoteAll[i]["ArrivalSequence"]) != (int)(drQuoteDSet1[j]["ArrivalSequence"]))
                    {
                        deleteRows.Add(drQuoteDSet1[j]);
                        importRowsRows.Add(drQuoteAll[i]);
                        break;
                    }
                }
            }

            // New codes: a global row for AAA with no local AAA is imported and subscribed.
            for (int i = 0; i < drQuoteAll.Length; i++)
            {
                bool notFound = true;
                for (int j = 0; j < drQuoteDSet1.Length; j++)
                {
                    if (drQuoteDSet1[j].Code == drQuoteAll[i].Code)
                    {
                        notFound = false;
                        break;
                    }
                }

                if (notFound)
                {
                    importRowsRows.Add(drQuoteAll[i]);
                    send_quote_subscribtion(drQuoteAll[i].Code);
                }
            }

            // Stale codes: local rows whose Code no longer appears globally are removed.
            for (int i = 0; i < drQuoteDSet1.Length; i++)
            {
                bool notFound = true;
                for (int j = 0; j < drQuoteAll.Length; j++)
                {
                    if (drQuoteAll[j].Code == drQuoteDSet1[i].Code)
                    {
                        notFound = false;
                        break;
                    }
                }

                if (notFound)
                {
                    deleteRows.Add(drQuoteDSet1[i]);
                }
            }

            // Removals run before imports, so a replaced code is never in the table twice.
            for (int i = 0; i < deleteRows.Count; i++)
            {
                s21DSet1.Quote.Rows.Remove(deleteRows[i]);
            }

            for (int i = 0; i < importRowsRows.Count; i++)
            {
                s21DSet1.Quote.ImportRow(importRowsRows[i]);
            }
		}

		/// <summary>
		/// The stocks are selected again rather than parsed from StockList; the StockList check
		/// only skips the work when there are none.
		/// </summary>
		private void subscribe_data_quote()
		{
			if(StockList == "") return;

			S21DSet.StockRow[] drSet		= (S21DSet.StockRow[])Program.DSetTALRANIA.Stock.Select("StockType='RG'");
			if ((drSet==null) || (drSet.Length<=0)) return;

			for(int i=0;i<drSet.Length;i++){
				Program.IqpInfoComm.InterestingOnQuote(drSet[i].StockID);
			}
		}

		private void tmrTransferData_Tick(object sender, EventArgs e)
        {
			this.transfer_data_quote();
		}

		/// <summary>
		/// The check runs before the transfer. On the first tick the local table is empty, so the
		/// timer stays on and the transfer imports rows. The next tick sees those rows, disables
		/// the timer and transfers once more.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			if(StockList == "") return;

			S21DSet.QuoteRow[] dr = (S21DSet.QuoteRow[])s21DSet1.Quote.Select("Code in(" + StockList + ")");

			if(dr != null)
			{
				if(dr.Length > 0)
				{
					this.timer1.Enabled = false;
				}
			}
			this.transfer_data_quote();

		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The refresh button's Click is wired to tmrTransferData_Tick, so each click runs one
        /// sync.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grdxAllStock = new TALRANIA.LayoutTools.GridEXAdv();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.tmrTransferData = new System.Windows.Forms.Timer(this.components);
            this.s21DSet1 = new TALRANIA.Net.Data.S21DSet();
            this.DSetQuote = new System.Windows.Forms.BindingSource(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdxAllStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s21DSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSetQuote)).BeginInit();
            this.SuspendLayout();
            // 
            // grdxAllStock
            // 
            this.grdxAllStock.AutoScroll = true;
            this.grdxAllStock.DataSource = null;
            this.grdxAllStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdxAllStock.Location = new System.Drawing.Point(0, 30);
            this.grdxAllStock.Name = "grdxAllStock";
            this.grdxAllStock.RepositoryManager = null;
            this.grdxAllStock.Size = new System.Drawing.Size(802, 424);
            this.grdxAllStock.TabIndex = 16;
            this.grdxAllStock.TabStop = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnRefresh.Location = new System.Drawing.Point(0, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(802, 30);
            this.btnRefresh.TabIndex = 15;
            this.btnRefresh.Text = "Click to &Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.tmrTransferData_Tick);
            // 
            // tmrTransferData
            // 
            this.tmrTransferData.Interval = 1000;
            this.tmrTransferData.Tick += new System.EventHandler(this.tmrTransferData_Tick);
            // 
            // s21DSet1
            // 
            this.s21DSet1.DataSetName = "S21DSet";
            this.s21DSet1.MISequenceNumberCheck = -1;
            this.s21DSet1.PreOpeningTime = null;
            this.s21DSet1.ProgressSendStock = 490;
            this.s21DSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.s21DSet1.Session1Time = null;
            this.s21DSet1.Session2Time = null;
            this.s21DSet1.TotalSendStock = 490;
            // 
            // DSetQuote
            // 
            this.DSetQuote.DataMember = "Quote";
            this.DSetQuote.DataSource = this.s21DSet1;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form808
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 454);
            this.Controls.Add(this.grdxAllStock);
            this.Controls.Add(this.btnRefresh);
            this.Name = "Form808";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "All Regular Stocks";
            this.Load += new System.EventHandler(this.frm808_Load);
            this.Activated += new System.EventHandler(this.frm808_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm808_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.grdxAllStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s21DSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSetQuote)).EndInit();
            this.ResumeLayout(false);

        }
	}
}
