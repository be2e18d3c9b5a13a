/*
 * Shows one live top-20 ranking in a Janus grid, chosen by the lastType number that a subclass
 * sets before the base load runs. On load, getData clears old rows and asks for a fresh ranking.
 * Each time the shared Top20 table changes, the form copies the ranked stock codes into its own
 * Top20Grid dataset, registers interest in their quotes and sends a subscription frame. Three
 * timers keep it moving: tmrQuote copies quote fields and repaints every 500 ms, timerUpdate
 * re-requests the ranking 5 s after each update, and timerReq resends a field-only subscription
 * every few ticks. Closing saves the grid layout and drops the form's quote interest and rows.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using TALRANIA.Net.Communication;
using TALRANIA.Net.Data;
using TALRANIA.Net.S21Form.Form3xx;
using TALRANIA.Net.Properties;
using TALRANIA.ProtocolFraming.IqpFraming;

namespace TALRANIA.Net.FormChild
{	
	public class BaseFormTop20 : Form
	{
		/// <summary>
		/// Flat holder for one displayed row. Instances come from a static pool shared by every
		/// form of this class, so DisplayDataTop20 overwrites the same objects on each call instead
		/// of allocating new ones.
		/// </summary>
		private class _dataTop20
		{
			public int Rank;
			public string StockCode;
			public string StockName;
			public int Volume;
			public int Frequency;
			public int LastPrice;
			public int ClosePrice;
			public double AveragePrice;
			public int Change;
			public double PercentageChange;
			public long Value;
			public int ArrivalSequence;
			public double BidLot;
			public double BidVolume;
			public double BidPrice;
			public double OfferLot;
			public double OfferVolume;
			public double OfferPrice;
			public double OpenPrice;
			public double HighPrice;
			public double LowPrice;
			
			public _dataTop20() { }
			
			/// <summary>
			/// Index of the next pool slot to hand out; Reset puts it back to 0 at the start of
			/// each repaint.
			/// </summary>
			private static int current = 0;
			
			private static _dataTop20[] reps;
			
			public static void Reset()
			{
				current = 0;
			}
			
			/// <summary>
			/// Creates 50 holders on first use, but only slots 0 to 19 are ever handed out. From
			/// the 21st call after a Reset on, the index is clamped and slot 19 is returned again,
			/// so later rows overwrite it.
			/// </summary>
			public static _dataTop20 GetNext()
			{
				if (reps == null)
				{
					reps = new _dataTop20[50];
					for (int i = 0; i < reps.Length; i++) reps[i] = new _dataTop20();
				}

				if (current >= 20) current = 19;
				
				return reps[current++];
			}
		}
		
		/// <summary>
		/// Ranking type number, 1 to 17 in getData's switch. 64 + lastType gives the Top20Type
		/// letter used in every row filter, so 2 gives 'B'. A subclass sets it before calling the
		/// base load.
		/// </summary>
		protected Int32 lastType;
		/// <summary>
		/// Layout file name, appended to Program.LayoutsPath when the grid layout is loaded and
		/// saved.
		/// </summary>
		protected string gxlFileName;
		/// <summary>
		/// Counts timerReq ticks since the last field-only subscription; each ranking update resets
		/// it.
		/// </summary>
		private int _ReqCount;
		
		private IContainer components;
		private BindingSource bsTop20;
		private Top20Grid dsTop20Grid;
		private Timer timerUpdate;
		private TALRANIA.LayoutTools.GridEXAdv grdxTop20;
		private Timer tmrQuote;
		private Timer timerReq;
		
		public BaseFormTop20()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// lastType and gxlFileName must already be set here, because getData and the layout path
		/// read them. The grid is then switched to unbound mode and emptied, since DisplayDataTop20
		/// writes cells row by row, and tmrQuote is enabled last, after the grid is set up.
		/// </summary>
		protected virtual void loadFormTop20()
		{
			if (this.DesignMode) return;	
			
			grdxTop20.GridEX1.ScrollBarWidth = 12;
			
			// Removed again in FormClosing; the handler rebuilds this form's rows whenever the
			// shared Top20 table reports a change.
			Program.DSetTALRANIA.OnTop20DataChanged += DSetTALRANIA_OnTop20DataChanged;
			
			getData();
			
			// A layout that fails to apply is ignored and the grid keeps its designer columns;
			// opening the file itself lies outside the try.
			using(System.IO.FileStream gxl = new FileStream(Program.LayoutsPath + gxlFileName, FileMode.Open))
			{
		    	try
		    	{
		    		grdxTop20.GridEXObject.LoadLayoutFile(gxl);
				}
		    	catch
		    	{
				}					
			}
			
			bsTop20.DataSource = dsTop20Grid;
		    
		    grdxTop20.GridEXObject.DataSource = null;
		    grdxTop20.GridEXObject.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
		    
		    grdxTop20.GridEXObject.ClearItems();
			
		    getData();
			tmrQuote.Enabled=true;
		}

		private void BaseFormTop20_Load(object sender, EventArgs e)
		{
			if (this.DesignMode) return;

			loadFormTop20();
		}
		
		/// <summary>
		/// Saves the layout with FileMode.Create, which replaces any earlier file, and ignores any
		/// failure in doing so. It then releases quote interest for each stock of this type and
		/// removes those rows from the grid dataset.
		/// </summary>
		private void BaseFormTop20_FormClosing(object sender, FormClosingEventArgs e)
		{
			Program.DSetTALRANIA.OnTop20DataChanged -= DSetTALRANIA_OnTop20DataChanged;
				
			try
			{
				FileStream gxl;
				
				gxl = new FileStream(Program.LayoutsPath + gxlFileName, FileMode.Create);
				grdxTop20.GridEXObject.SaveLayoutFile(gxl);
				gxl.Close();
			}
			catch
			{}
			
			System.Collections.Generic.List<TALRANIA.Net.S21Form.Form3xx.Top20Grid.Top20Row> o1 = new System.Collections.Generic.List<TALRANIA.Net.S21Form.Form3xx.Top20Grid.Top20Row>();
			
			TALRANIA.Net.S21Form.Form3xx.Top20Grid.Top20Row[] rows = (TALRANIA.Net.S21Form.Form3xx.Top20Grid.Top20Row[])dsTop20Grid.Top20.Select("Top20Type = '" + Convert.ToChar(64 + lastType) + "'"); 
			
            for (int i = 0; i < rows.Length; i++)
            {
            	// Pairs with InterestingOnQuote in the data-changed handler, so each stock this
            	// form registered is released on close.
            	Program.IqpInfoComm.DeinterestingOnQuote(((TALRANIA.Net.S21Form.Form3xx.Top20Grid.Top20Row)rows[i]).StockCode);
            	
            	o1.Add(rows[i]);
            }
            
            for (int i = 0; i < o1.Count; i++)
            {
            	dsTop20Grid.Top20.Rows.Remove(o1[i]);
            }
		}
		
		/// <summary>
		/// Copies the latest quote for one stock into this form's grid row with the same code and
		/// type. Returns false without changes when either row is missing, or when the quote's
		/// ArrivalSequence equals the one already copied, so an unchanged quote costs only the two
		/// lookups. Each field sits in its own try, so a value that cannot be read or converted
		/// leaves just that field at its old value.
		/// </summary>
		private bool transfer_data_quote(String StockID)
		{
			DataRow[] drQuote;		
			DataRow[] drTop20;
			
			drQuote = Program.DSetTALRANIA.Quote.Select("Code='" + StockID + "'");
			
			drTop20 = dsTop20Grid.Top20.Select("StockCode='" + StockID + "' and Top20Type = '" + Convert.ToChar(64 + lastType) + "'");
			
			S21DSet.QuoteRow quoteRow;
			Top20Grid.Top20Row Top20Row;
			
			if (drQuote == null || drQuote.Length <= 0) return false;
			if (drTop20 == null || drTop20.Length <= 0) return false;
			
			Top20Row = (TALRANIA.Net.S21Form.Form3xx.Top20Grid.Top20Row)drTop20[0];
			quoteRow = (TALRANIA.Net.Data.S21DSet.QuoteRow)drQuote[0];


			if(Top20Row.ArrivalSequence == quoteRow.ArrivalSequence) return false;

			try
			{
				Top20Row.Name 			= quoteRow.Name;
			}
			catch{}
				
			try
			{
				Top20Row.Volume         = Convert.ToInt32(quoteRow.TradableVolume);
			}
			catch{}

			try
			{
				Top20Row.Frequency      = Convert.ToInt32(quoteRow.TotalFrequency);
			}
			catch{}

			try
			{
				Top20Row.LastPrice      = Convert.ToInt32(quoteRow.LastTradedPrice);
			}
			catch{}
				
			try
			{
				Top20Row.ClosePrice     = Convert.ToInt32(quoteRow.ClosePrice);
			}
			catch{}

			try
			{
				Top20Row.AveragePrice   = Convert.ToDouble(quoteRow.AveragePrice);
			}
			catch{}

			try
			{
				// Uses the values just assigned, or the previous ones if a conversion above
				// failed: last 1,050 and close 1,000 give 50.
				Top20Row.Change			= Top20Row.LastPrice - Top20Row.ClosePrice;
			}
			catch{}

			try
			{
				// Average price times volume, truncated to a whole number: 1,250.5 × 400 gives
				// 500,200.
				Top20Row.Value			= (long)(Top20Row.AveragePrice * Top20Row.Volume);
			}
			catch{}

			try
			{
				// The next call compares against this value and skips the quote until a new
				// sequence arrives.
				Top20Row.ArrivalSequence= quoteRow.ArrivalSequence;
			}
			catch{}

			try
			{
				Top20Row.BidLot         = quoteRow.BidLot;
			}
			catch{}

			try
			{
				Top20Row.BidVolume      = quoteRow.BidVolume;
			}
			catch{}

			try
			{
				Top20Row.BidPrice       = quoteRow.BidPrice;
			}
			catch{}

			try
			{
				Top20Row.OfferLot       = quoteRow.OfferLot;
			}
			catch{}

			try
			{
				Top20Row.OfferVolume    = quoteRow.OfferVolume;
			}
			catch{}
		      
			try
			{
				Top20Row.OfferPrice     = quoteRow.OfferPrice;
			}
			catch{}

			try
			{
				Top20Row.OpenPrice      = quoteRow.OpenPrice;
			}
			catch{}
			
			try
			{
				Top20Row.HighPrice      = quoteRow.HighTradedPrice;
			}
			catch{}

			try
			{
				Top20Row.LowPrice       = quoteRow.LowTradePrice;
			}
			catch{}
			
			// Commits the edits so the grid dataset holds no pending changes before
			// DisplayDataTop20 reads the rows on the same tick.
			dsTop20Grid.Top20.AcceptChanges();

			return true;
		}
		
		/// <summary>
		/// Runs whenever the shared Top20 table changes. It releases and removes this form's old
		/// rows and copies rank, code and type for each newly ranked stock. It then registers
		/// interest in each code and subscribes all of them with a fixed field list in one frame,
		/// and arms timerUpdate for a fresh request in 5 s. The remaining columns are filled later
		/// by transfer_data_quote on tmrQuote ticks.
		/// </summary>
		private void DSetTALRANIA_OnTop20DataChanged(object sender, EventArgs e)
		{
			// Restarts the timerReq count, so the next field-only frame waits a full cycle after
			// this subscription.
			_ReqCount = 0;
			
			System.Collections.Generic.List<TALRANIA.Net.S21Form.Form3xx.Top20Grid.Top20Row> rows2Delete = new System.Collections.Generic.List<TALRANIA.Net.S21Form.Form3xx.Top20Grid.Top20Row>();
			
            TALRANIA.Net.S21Form.Form3xx.Top20Grid.Top20Row[] rows1Delete = (TALRANIA.Net.S21Form.Form3xx.Top20Grid.Top20Row[])dsTop20Grid.Top20.Select("Top20Type = '" + Convert.ToChar(64 + lastType) + "'"); 
		
            for (int i = 0; i < rows1Delete.Length; i++)
            {
            	Program.IqpInfoComm.DeinterestingOnQuote(((TALRANIA.Net.S21Form.Form3xx.Top20Grid.Top20Row)rows1Delete[i]).StockCode);

            	rows2Delete.Add(rows1Delete[i]);
            }
            
            for (int i = 0; i < rows2Delete.Count; i++)
            {
            	dsTop20Grid.Top20.Rows.Remove(rows2Delete[i]);
            }

            TALRANIA.Net.Data.S21DSet.Top20Row[] rows2Ins = (TALRANIA.Net.Data.S21DSet.Top20Row[])Program.DSetTALRANIA.Top20.Select("Top20Type = '" + Convert.ToChar(64 + lastType) + "'"); 
            
            for (int i = 0; i < rows2Ins.Length; i++)
            {
            	Top20Grid.Top20Row t20g = dsTop20Grid.Top20.NewTop20Row();
            	
            	t20g.Rank	      = rows2Ins[i].Rank;
            	t20g.StockCode     = rows2Ins[i].StockCode; 
            	t20g.Top20Type	  = rows2Ins[i].Top20Type;
            	
            	dsTop20Grid.Top20.AddTop20Row(t20g);
            }
            
            SubscribtionFrameData frame = new SubscribtionFrameData();
			frame.Clear();
			frame.SubscribeField(EnumQuoteFieldIdCode.RankType);
			frame.SubscribeField(EnumQuoteFieldIdCode.RankCode);
			frame.SubscribeField(EnumQuoteFieldIdCode.RetailOrderQty);
			frame.SubscribeField(EnumQuoteFieldIdCode.RetailTradeVolume);
			frame.SubscribeField(EnumQuoteFieldIdCode.RetailOrderVolume);
			frame.SubscribeField(EnumQuoteFieldIdCode.RetailOrderCount);
			frame.SubscribeField(EnumQuoteFieldIdCode.RetailTradeValue);
			frame.SubscribeField(EnumQuoteFieldIdCode.RetailTradeCount);
			frame.SubscribeField(EnumQuoteFieldIdCode.OrderValue);
			frame.SubscribeField(EnumQuoteFieldIdCode.TradeFrequency);
			
			frame.SubscribeField(EnumQuoteFieldIdCode.AveragePrice);
			frame.SubscribeField(EnumQuoteFieldIdCode.IndicativePrice);
			frame.SubscribeField(EnumQuoteFieldIdCode.IndicativeVolume);
			
			frame.SubscribeField(EnumQuoteFieldIdCode.TradedValue);
			frame.SubscribeField(EnumQuoteFieldIdCode.FinalListedIndicator);
			frame.SubscribeField(EnumQuoteFieldIdCode.PreviousClosingPrice);
			frame.SubscribeField(EnumQuoteFieldIdCode.TradedValuePercentage);
			frame.SubscribeField(EnumQuoteFieldIdCode.TradedVolumePercentage);
			frame.SubscribeField(EnumQuoteFieldIdCode.TotalTradedVolumePercentage);
			
            // Selected again after the insert, so the subscription lists exactly the rows now in
            // the grid dataset.
            TALRANIA.Net.S21Form.Form3xx.Top20Grid.Top20Row[] rows2Des = (TALRANIA.Net.S21Form.Form3xx.Top20Grid.Top20Row[])dsTop20Grid.Top20.Select("Top20Type = '" + Convert.ToChar(64 + lastType) + "'"); 
			
			for (int i = 0; i < rows2Des.Length; i++)
            {
            	Program.IqpInfoComm.InterestingOnQuote(rows2Des[i].StockCode);

            	frame.SubscribeStock(((TALRANIA.Net.S21Form.Form3xx.Top20Grid.Top20Row)rows2Des[i]).StockCode);
            }
			
            TALRANIA.ProtocolFraming.IqpFraming.IqpProtocolFraming framing = Program.IqpInfoComm.IQPlusFraming;

			// The frame is built as text and sent as UTF-8 bytes.
			Program.AllComm.SendDataIqp(Encoding.UTF8.GetBytes(framing.CreateFrame(frame)));
            
            // Overrides the designer's 10 s interval. getData turns the timer off again, so each
            // update yields a single re-request.
            timerUpdate.Interval = 5000;
            timerUpdate.Enabled=true;
		}			
	
		/// <summary>
		/// Clears rows of this type from both the shared Top20 table and the grid dataset, sets the
		/// window title and asks for a new ranking. Quote interest is not released here; that
		/// happens in the data-changed handler and on close. A lastType outside 1 to 17 leaves the
		/// type at 0, so no request is sent and the title is unchanged.
		/// </summary>
		private void getData()
		{
            System.Collections.Generic.List<TALRANIA.Net.Data.S21DSet.Top20Row> rows1Delete = new System.Collections.Generic.List<TALRANIA.Net.Data.S21DSet.Top20Row>();
            
            TALRANIA.Net.Data.S21DSet.Top20Row[] rows2Delete = (TALRANIA.Net.Data.S21DSet.Top20Row[])Program.DSetTALRANIA.Top20.Select("Top20Type='" + Convert.ToChar((64 + lastType)) + "'");
            
            for (int i = 0; i < rows2Delete.Length; i++) rows1Delete.Add(rows2Delete[i]);
            for (int i = 0; i < rows1Delete.Count; i++) Program.DSetTALRANIA.Top20.Rows.Remove(rows1Delete[i]);
            

            System.Collections.Generic.List<TALRANIA.Net.S21Form.Form3xx.Top20Grid.Top20Row> o1 = new System.Collections.Generic.List<TALRANIA.Net.S21Form.Form3xx.Top20Grid.Top20Row>();
			
			TALRANIA.Net.S21Form.Form3xx.Top20Grid.Top20Row[] rows3Delete = (TALRANIA.Net.S21Form.Form3xx.Top20Grid.Top20Row[])dsTop20Grid.Top20.Select("Top20Type = '" + Convert.ToChar(lastType + 64) + "'"); 

            for (int i = 0; i < rows3Delete.Length; i++)
            {
            	o1.Add(rows3Delete[i]);
            }
            
            for (int i = 0; i < o1.Count; i++)
            {
            	dsTop20Grid.Top20.Rows.Remove(o1[i]);
            }
            
            EnumTop20Type Top20Type = 0;

			// Numbers 1 to 14 are stock rankings and 15 to 17 broker rankings. Each maps to the
			// enum letter that 64 + lastType also produces for the row filters.
			switch(lastType)
			{
				case 01 : Top20Type = EnumTop20Type.A;
						  this.Text = "Top 20 Volume Stock";
						  break;
				case 02 : Top20Type = EnumTop20Type.B;
						  this.Text = "Top 20 Value Stock";
						  break;
				case 03 : Top20Type = EnumTop20Type.C;
						  this.Text = "Top 20 Active Stock";
						  break;
				case 04 : Top20Type = EnumTop20Type.D;
						  this.Text = "Top 20 Gainer Stock";
						  break;
				case 05 : Top20Type = EnumTop20Type.E;
						  this.Text = "Top 20 Loser Stock";
						  break;
				case 06 : Top20Type = EnumTop20Type.F;
						  this.Text = "Top 20 Percentage Gainer Stock";
						  break;
				case 07 : Top20Type = EnumTop20Type.G;
						  this.Text = "Top 20 Percentage Loser Stock";
						  break;
				case 08 : Top20Type = EnumTop20Type.H;
						  this.Text = "Top 20 Volume (Non Regular) Stock";
						  break;
				case 09 : Top20Type = EnumTop20Type.I;
						  this.Text = "Top 20 Value (Non Regular) Stock";
						  break;
				case 10 : Top20Type = EnumTop20Type.J;
						  this.Text = "Top 20 Active (Non Regular) Stock";
						  break;
				case 11 : Top20Type = EnumTop20Type.K;
						  this.Text = "Top 20 Gainer (Non Regular) Stock";
						  break;
				case 12 : Top20Type = EnumTop20Type.L;
						  this.Text = "Top 20 Loser (Non Regular) Stock";
						  break;
				case 13 : Top20Type = EnumTop20Type.M;
						  this.Text = "Top 20 Percentage Gainer (Non Regular) Stock";
						  break;
				case 14 : Top20Type = EnumTop20Type.N;
						  this.Text = "Top 20 Percentage Loser (Non Regular) Stock";
						  break;

				case 15 : Top20Type = EnumTop20Type.O;
						  this.Text = "Top 20 Volume Broker";
						  break;
				case 16 : Top20Type = EnumTop20Type.P;
						  this.Text = "Top 20 Value Broker";
						  break;
				case 17 : Top20Type = EnumTop20Type.Q;
						  this.Text = "Top 20 Active Broker";
						  break;
						
			}
					
			if (Top20Type != 0)
			{
				Program.IqpInfoComm.RequestTop20Data(Top20Type);
			}

            // Stops the re-request timer until the next ranking update arms it again.
            timerUpdate.Enabled=false;
		}
		
		/// <summary>
		/// Fires once, 5 s after a ranking update, because getData disables the timer.
		/// </summary>
		private void timerUpdate_Tick(object sender, EventArgs e)
		{
            getData();
		}
		
		/// <summary>
		/// Writes this form's rows into the unbound grid, reusing existing grid rows by index and
		/// adding rows only when the grid has fewer. At most 20 rows are written. With no rows of
		/// this type it returns before touching the grid, so the previous contents remain.
		/// </summary>
		private void DisplayDataTop20()
		{			
            ArrayList dataTop20 = new ArrayList();
			
			dataTop20.Clear();
			
			// Rewinds the shared holder pool; holders filled in the previous call are overwritten
			// in place.
			_dataTop20.Reset();
			
			Top20Grid.Top20Row[] rows = (Top20Grid.Top20Row[])dsTop20Grid.Top20.Select("Top20Type = '" + Convert.ToChar(64 + lastType) + "'");
			
			if (rows.Length <= 0) return;
						
			for (int i = 0; i < rows.Length; i++)
			{
				_dataTop20 _temp = _dataTop20.GetNext();
				
				_temp.Rank = rows[i].Rank;
				_temp.StockCode = rows[i].StockCode;
				_temp.StockName = rows[i].Name;
				_temp.Volume = rows[i].Volume;
				_temp.Frequency = rows[i].Frequency;
				_temp.LastPrice = rows[i].LastPrice;
				_temp.ClosePrice = rows[i].ClosePrice;
				_temp.AveragePrice = rows[i].AveragePrice;
				_temp.Change = rows[i].Change;
				// Percentage of the close price, or 0 when the close is 0: a change of 50 on a
				// close of 1,000 gives 5.0.
				_temp.PercentageChange = rows[i].ClosePrice == 0 ? 0 : ((double)(rows[i].Change) / (double)(rows[i].ClosePrice)) * 100;
				_temp.Value = rows[i].Value;
				_temp.ArrivalSequence = rows[i].ArrivalSequence;
				_temp.BidLot = rows[i].BidLot;
				_temp.BidVolume = rows[i].BidVolume;
				_temp.BidPrice = rows[i].BidPrice;
				_temp.OfferLot = rows[i].OfferLot;
				_temp.OfferVolume = rows[i].OfferVolume;
				_temp.OfferPrice = rows[i].OfferPrice;
				_temp.OpenPrice = rows[i].OpenPrice;
				_temp.HighPrice = rows[i].HighPrice;
				_temp.LowPrice = rows[i].LowPrice;
				
				dataTop20.Add(_temp);
			}
						
			int rowCount = dataTop20.Count;
						
            // A ranking shorter than the rows shown empties the grid first, so no row of the
            // earlier ranking stays; its own rows are written below.
            if (grdxTop20.GridEXObject.RowCount > rowCount) grdxTop20.GridEXObject.ClearItems();

			// Forces the grid and every column into unbound mode before cells are written; any
			// failure here is ignored and the rows are still written.
			try
			{				
				grdxTop20.GridEXObject.DataSource = null;
				grdxTop20.GridEXObject.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
				for (int i = 0; i < grdxTop20.GridEXObject.RootTable.Columns.Count; i++)
				{
					grdxTop20.GridEXObject.RootTable.Columns[i].BoundMode = Janus.Windows.GridEX.ColumnBoundMode.Unbound;
				}
			}
			catch{}
			

			for (int i = 0; i < rowCount; i++)
			{
				if (i == 20) return;
				
                Janus.Windows.GridEX.GridEXRow ro;

                if (grdxTop20.GridEXObject.RowCount < i + 1)
                {
                    ro = grdxTop20.GridEXObject.AddItem();
                }
                else
                {
                    ro = grdxTop20.GridEXObject.GetRow(i);
                }
                ro.BeginEdit();
                ro.Cells["Rank"].Value = ((_dataTop20)(dataTop20[i])).Rank;
                ro.Cells["StockCode"].Value = ((_dataTop20)(dataTop20[i])).StockCode;
                ro.Cells["Name"].Value = ((_dataTop20)(dataTop20[i])).StockName;
                ro.Cells["Volume"].Value = ((_dataTop20)(dataTop20[i])).Volume;
                ro.Cells["Value"].Value = ((_dataTop20)(dataTop20[i])).Value;
                ro.Cells["Frequency"].Value = ((_dataTop20)(dataTop20[i])).Frequency;
                ro.Cells["AveragePrice"].Value = ((_dataTop20)(dataTop20[i])).AveragePrice;
                ro.Cells["ArrivalSequence"].Value = ((_dataTop20)(dataTop20[i])).ArrivalSequence;                              
              	
                // Types 1 to 14 are stock rankings and get the price, bid and offer columns;
                // broker types 15 to 17 fill only the common columns above.
                if (lastType < 15)
                {              	
	                ro.Cells["LastPrice"].Value = ((_dataTop20)(dataTop20[i])).LastPrice;
	                ro.Cells["Change"].Value = ((_dataTop20)(dataTop20[i])).Change;
	                ro.Cells["PercentChange"].Value = ((_dataTop20)(dataTop20[i])).PercentageChange;
	                ro.Cells["ClosePrice"].Value = ((_dataTop20)(dataTop20[i])).ClosePrice;
	                ro.Cells["BidLot"].Value = ((_dataTop20)(dataTop20[i])).BidLot;
	                ro.Cells["BidVolume"].Value = ((_dataTop20)(dataTop20[i])).BidVolume;
	                ro.Cells["BidPrice"].Value = ((_dataTop20)(dataTop20[i])).BidPrice;
	                ro.Cells["OfferLot"].Value = ((_dataTop20)(dataTop20[i])).OfferLot;
	                ro.Cells["OfferVolume"].Value = ((_dataTop20)(dataTop20[i])).OfferVolume;
	                ro.Cells["OfferPrice"].Value = ((_dataTop20)(dataTop20[i])).OfferPrice;
	                ro.Cells["HighPrice"].Value = ((_dataTop20)(dataTop20[i])).HighPrice;
	                ro.Cells["LowPrice"].Value = ((_dataTop20)(dataTop20[i])).LowPrice;
					ro.Cells["OpenPrice"].Value = ((_dataTop20)(dataTop20[i])).OpenPrice;
                }
                
                ro.EndEdit();
			}
		}
		
		/// <summary>
		/// Every 500 ms, copies fresh quotes into each row of this type, then repaints the grid;
		/// transfer_data_quote skips rows whose quote has not changed.
		/// </summary>
		private void tmrQuote_Tick(object sender, EventArgs e)
		{
			int i;
				
			TALRANIA.Net.S21Form.Form3xx.Top20Grid.Top20Row[] t20gs = (TALRANIA.Net.S21Form.Form3xx.Top20Grid.Top20Row[])dsTop20Grid.Top20.Select("Top20Type='" + Convert.ToChar(64 + lastType) + "'");
			
			for(i= 0;i < t20gs.Length ;i ++)
			{
				transfer_data_quote(t20gs[i].StockCode);
			}
			
			DisplayDataTop20();
		}

		
		void grdxTop20_DoubleClick(object sender, EventArgs e)
		{
		}

				
		/// <summary>
		/// Each 500 ms tick increments _ReqCount. When the count reads 5, the form sends a
		/// subscription frame with fields but no stock codes, repaints, and restarts the count at
		/// 1. From a fresh start the first send comes on the 6th tick, then on every 5th tick,
		/// about 2.5 s apart.
		/// </summary>
		void timerReq_Tick(object sender, EventArgs e)
		{
			// timerReq is enabled in InitializeComponent, so it ticks from construction, before
			// Load has run.
			if(this.DesignMode) return;
			
			if(_ReqCount == 5)
			{
				SubscribtionFrameData frameSData = new SubscribtionFrameData();
				
				frameSData.Clear();
				frameSData.SubscribeField(EnumQuoteFieldIdCode.RankType);
				frameSData.SubscribeField(EnumQuoteFieldIdCode.RankCode);
				frameSData.SubscribeField(EnumQuoteFieldIdCode.RetailOrderQty);
				frameSData.SubscribeField(EnumQuoteFieldIdCode.RetailTradeVolume);
				frameSData.SubscribeField(EnumQuoteFieldIdCode.RetailOrderCount);
				frameSData.SubscribeField(EnumQuoteFieldIdCode.RetailTradeValue);
				frameSData.SubscribeField(EnumQuoteFieldIdCode.RetailTradeCount);
				frameSData.SubscribeField(EnumQuoteFieldIdCode.OrderValue);
				frameSData.SubscribeField(EnumQuoteFieldIdCode.TradeFrequency);
				
				frameSData.SubscribeField(EnumQuoteFieldIdCode.AveragePrice);
				frameSData.SubscribeField(EnumQuoteFieldIdCode.IndicativePrice);
				frameSData.SubscribeField(EnumQuoteFieldIdCode.IndicativeVolume);
				
				frameSData.SubscribeField(EnumQuoteFieldIdCode.TradedValue);
				frameSData.SubscribeField(EnumQuoteFieldIdCode.FinalListedIndicator);
				frameSData.SubscribeField(EnumQuoteFieldIdCode.PreviousClosingPrice);
				frameSData.SubscribeField(EnumQuoteFieldIdCode.TradedValuePercentage);
				frameSData.SubscribeField(EnumQuoteFieldIdCode.TradedVolumePercentage);
				frameSData.SubscribeField(EnumQuoteFieldIdCode.TotalTradedVolumePercentage);

                TALRANIA.ProtocolFraming.IqpFraming.IqpProtocolFraming framing = Program.IqpInfoComm.IQPlusFraming;

                Program.AllComm.SendDataIqp(System.Text.Encoding.UTF8.GetBytes(framing.CreateFrame(frameSData)));
                

				DisplayDataTop20();
				
				
				_ReqCount = 0;
			}
			_ReqCount ++;
		}
		
		/// <summary>
		/// The three timers and the binding source were created in components, so disposing it
		/// disposes them; the grid goes with the form's Controls in base.Dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Designer setup. timerReq starts enabled here, tmrQuote is enabled in loadFormTop20, and
		/// timerUpdate is enabled only in the data-changed handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.timerUpdate = new System.Windows.Forms.Timer(this.components);
			this.grdxTop20 = new TALRANIA.LayoutTools.GridEXAdv();
			this.bsTop20 = new System.Windows.Forms.BindingSource(this.components);
			this.dsTop20Grid = new TALRANIA.Net.S21Form.Form3xx.Top20Grid();
			this.tmrQuote = new System.Windows.Forms.Timer(this.components);
			this.timerReq = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.grdxTop20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsTop20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsTop20Grid)).BeginInit();
			this.SuspendLayout();
			// 
			// timerUpdate
			// 
			this.timerUpdate.Interval = 10000;
			this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
			// 
			// grdxTop20
			// 
			this.grdxTop20.DataSource = null;
			this.grdxTop20.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdxTop20.Location = new System.Drawing.Point(0, 0);
			this.grdxTop20.Name = "grdxTop20";
			this.grdxTop20.RepositoryManager = null;
			this.grdxTop20.Size = new System.Drawing.Size(734, 443);
			this.grdxTop20.TabIndex = 2;
			this.grdxTop20.DoubleClick += new System.EventHandler(this.grdxTop20_DoubleClick);
			// 
			// bsTop20
			// 
			this.bsTop20.DataMember = "Top20";
			this.bsTop20.DataSource = this.dsTop20Grid;
			// 
			// dsTop20Grid
			// 
			this.dsTop20Grid.DataSetName = "Top20Grid";
			this.dsTop20Grid.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// tmrQuote
			// 
			this.tmrQuote.Interval = 500;
			this.tmrQuote.Tick += new System.EventHandler(this.tmrQuote_Tick);
			// 
			// timerReq
			// 
			this.timerReq.Enabled = true;
			this.timerReq.Interval = 500;
			this.timerReq.Tick += new System.EventHandler(this.timerReq_Tick);
			// 
			// BaseFormTop20
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(734, 443);
			this.Controls.Add(this.grdxTop20);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "BaseFormTop20";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Top 20 Volume Broker";
			this.Load += new System.EventHandler(this.BaseFormTop20_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BaseFormTop20_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.grdxTop20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsTop20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsTop20Grid)).EndInit();
			this.ResumeLayout(false);
		}

	}
}
