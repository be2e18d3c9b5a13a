/*
 * Shows a ranked Top 20 stock list chosen from a drop-down and keeps its quote columns live.
 * Picking an entry clears both Top 20 tables and asks the server for that ranking. When the shared
 * data set signals new Top 20 rows, the matching rows are copied into the form's own table, and
 * each stock is marked of interest and subscribed. A one-second timer then copies fresh quote
 * fields into the rows. The selected index is kept in a grid column caption in the saved layout,
 * so the choice is restored when the form reopens.
 */
namespace TALRANIA.Net.FormChild
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.IO;
	using System.Data;
	using System.Text;
	using IqpFraming = TALRANIA.ProtocolFraming.IqpFraming;

	public partial class Form307 : System.Windows.Forms.Form
	{		

		#region _Var_
		/// <summary>
		/// Selected combo index as a string, set by getData; "0" means no ranking and is not
		/// written back to the layout on closing.
		/// </summary>
		private string lastType = "";
		#endregion

		#region _Constructor_
		public Form307()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion	

		#region _Methode_
		/// <summary>
		/// Order matters here. The Top 20 handler is attached first, and setting SelectedIndex to 0
		/// already runs getData through the combo event, clearing any previous list before the
		/// layout is read. FileMode.Open needs the layout file to exist.
		/// </summary>
		private void Form307_Load(object sender, EventArgs e)
		{
			Program.DSetTALRANIA.OnTop20DataChanged += new EventHandler < EventArgs > (DSetTALRANIA_OnTop20DataChanged);
			cmbTop20.SelectedIndex = 0;
			
			bsTop20.DataSource = dsTop20Grid;

			using (FileStream fs = new FileStream(Program.LayoutsPath + TALRANIA.Net.Properties.Settings.Default.Top20_FileSetting, FileMode.Open))
			{
				grdxTop20.GridEXObject.LoadLayoutFile(fs);
			}

			string temp = null;

			// A layout without a LastType column leaves temp null, so the restore step is skipped.
			try
			{
				temp = grdxTop20.GridEXObject.RootTable.Columns["LastType"].Caption;
 			}
			catch{}

			if (string.IsNullOrEmpty(temp) == false)
			{
				lastType = grdxTop20.GridEXObject.RootTable.Columns["LastType"].Caption;
				// The caption holds the index saved at closing, so "4" selects Gainer RG; a
				// different index fires the combo event, which calls getData.
				cmbTop20.SelectedIndex = Convert.ToInt32(lastType);
				if (lastType != IqpFraming.EnumTop20Type.None.ToString())
				{
					cmbTop20.Text = lastType;	
					getData();
				}
			}
			grdxTop20.GridEXObject.DataSource = bsTop20;
		}

		/// <summary>
		/// Detaches from Top 20 changes, saves the layout with the current choice, then drops quote
		/// interest for every listed stock.
		/// </summary>
		private void Form307_FormClosing(object sender, FormClosingEventArgs e)
		{
			Program.DSetTALRANIA.OnTop20DataChanged -= new EventHandler < EventArgs > (DSetTALRANIA_OnTop20DataChanged);

			try
			{
				// Writing the index into the LastType caption is what lets Form307_Load reselect
				// it next time.
				if (lastType != "0")
				{
					grdxTop20.GridEXObject.RootTable.Columns["LastType"].Caption = lastType;
				}

				FileStream fs = new FileStream(Program.LayoutsPath + TALRANIA.Net.Properties.Settings.Default.Top20_FileSetting, FileMode.Create);
				grdxTop20.GridEXObject.SaveLayoutFile(fs);
				fs.Close();
			}
			catch
			{
			}

			releaseListedQuotes();
			
			try
			{
				FileStream fs = new FileStream(Program.LayoutsPath + TALRANIA.Net.Properties.Settings.Default.Top20_FileSetting, FileMode.Create);
				grdxTop20.GridEXObject.SaveLayoutFile(fs);
				fs.Close();
			}
			catch (FileNotFoundException)
			{
			}
			catch (ArgumentException)
			{
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Copies the latest quote of one stock into its grid row. Returns true only when both rows
		/// exist and the quote's ArrivalSequence differs from the row's.
		/// </summary>
		private bool transfer_data_quote(string StockID)
		{
			DataRow[] drQuote = Program.DSetTALRANIA.Quote.Select("Code='" + StockID + "'");
			DataRow[] drWatch = this.dsTop20Grid.Top20.Select("StockCode='" + StockID + "'");
			if (drQuote == null || drQuote.Length <= 0)
			{
				return false;
			}
			if (drWatch == null || drWatch.Length <= 0)
			{
				return false;
			}

			S21Form.Form3xx.Top20Grid.Top20Row wacthRow = (S21Form.Form3xx.Top20Grid.Top20Row)drWatch[0];
			Data.S21DSet.QuoteRow quoteRow = (Data.S21DSet.QuoteRow)drQuote[0];
			
			if (wacthRow.ArrivalSequence == quoteRow.ArrivalSequence)
			{
				return false;
			}
			// Each conversion has its own try, so a failing field keeps its old value without
			// stopping the others.
			try
			{
				wacthRow.Volume = Convert.ToInt32(quoteRow.TradableVolume);
			}
			catch
			{
			}
			try
			{
				wacthRow.Frequency = Convert.ToInt32(quoteRow.TotalFrequency);
			}
			catch
			{
			}
			try
			{
				wacthRow.LastPrice = Convert.ToInt32(quoteRow.LastTradedPrice);
			}
			catch
			{
			}
			try
			{
				wacthRow.ClosePrice = Convert.ToInt32(quoteRow.ClosePrice);
			}
			catch
			{
			}
			try
			{
				wacthRow.AveragePrice = Convert.ToDouble(quoteRow.AveragePrice);
			}
			catch
			{
			}
			try
			{
				// Derived fields use the row values just set. A last price of 1050 with a close of
				// 1000 gives Change 50, and an average of 1250.5 times volume 400 gives Value
				// 500200, with the cast to long dropping any fraction.
				wacthRow.Change = wacthRow.LastPrice - wacthRow.ClosePrice;
			}
			catch
			{
			}
			try
			{
				wacthRow.Value = (long)(wacthRow.AveragePrice * wacthRow.Volume);
			}
			catch
			{
			}
			dsTop20Grid.Top20.AcceptChanges();
			return true;
		}

		/// <summary>
		/// Tells the quote connection to stop tracking each stock currently in the grid. Callers
		/// run this before clearing the table, since afterwards the codes are gone.
		/// </summary>
		private void releaseListedQuotes()
		{
			for (int i = 0; i < this.dsTop20Grid.Top20.Rows.Count; i++)
			{
				S21Form.Form3xx.Top20Grid.Top20Row dRow = (S21Form.Form3xx.Top20Grid.Top20Row)this.dsTop20Grid.Top20.Rows[i];
				Program.IqpInfoComm.DeinterestingOnQuote(dRow.StockCode);
			}
		}
		#endregion

		#region _Event_
		/// <summary>
		/// Rebuilds the grid from the shared Top20 table whenever it changes, then subscribes to
		/// quotes for the new list and starts the one-second refresh timer.
		/// </summary>
		private void DSetTALRANIA_OnTop20DataChanged(object sender, EventArgs e)
		{
			releaseListedQuotes();

			dsTop20Grid.Top20.Clear();

			int j;
			S21Form.Form3xx.Top20Grid.Top20Row drw;
			Data.S21DSet.Top20Row drt;

			for (j=0; j < Program.DSetTALRANIA.Top20.Rows.Count; j++)
			{
				drw = this.dsTop20Grid.Top20.NewTop20Row();
				drt = (Data.S21DSet.Top20Row)Program.DSetTALRANIA.Top20.Rows[j];
				// Rows are matched to the selected ranking by a letter code. 64 plus the index
				// gives 'A' for index 1 (Volume RG) and 'C' for index 3, and rows of other
				// rankings are skipped.
				if (drt.Top20Type != Convert.ToChar(64 + cmbTop20.SelectedIndex).ToString()) continue;
				drw.Rank = drt.Rank;
				drw.StockCode = drt.StockCode;
				this.dsTop20Grid.Top20.AddTop20Row(drw);
			}

			// One subscription frame carries the field set and every listed stock, and it is sent
			// once after the loop as UTF-8 bytes.
			IqpFraming.SubscribtionFrameData qdt1 = new IqpFraming.SubscribtionFrameData();
			qdt1.Clear();
			qdt1.SubscribeField(IqpFraming.EnumQuoteFieldIdCode.SKD_SUB_QUOTE);
			qdt1.SubscribeField(IqpFraming.EnumQuoteFieldIdCode.SKD_SUB_CLOSE);
			qdt1.SubscribeField(IqpFraming.EnumQuoteFieldIdCode.SKD_SUB_TIMESTAMP);
			qdt1.SubscribeField(IqpFraming.EnumQuoteFieldIdCode.SKD_SUB_ARRIVAL_SEQUENCE);
			qdt1.SubscribeField(IqpFraming.EnumQuoteFieldIdCode.SKD_SUB_HIGH);
			qdt1.SubscribeField(IqpFraming.EnumQuoteFieldIdCode.SKD_SUB_LOW);
			qdt1.SubscribeField(IqpFraming.EnumQuoteFieldIdCode.SKD_SUB_TOTAL_VOLUME);
			qdt1.SubscribeField(IqpFraming.EnumQuoteFieldIdCode.SKD_SUB_TOTAL_VALUE);
			qdt1.SubscribeField(IqpFraming.EnumQuoteFieldIdCode.SKD_SUB_TOTAL_FREQUENCY);
			qdt1.SubscribeField(IqpFraming.EnumQuoteFieldIdCode.SKD_SUB_REGULAR_TOTAL_VOLUME);
			qdt1.SubscribeField(IqpFraming.EnumQuoteFieldIdCode.SKD_SUB_REGULAR_TOTAL_VOLUME);

			int k;
			S21Form.Form3xx.Top20Grid.Top20Row wacthRow;
			for (k=0;k<this.dsTop20Grid.Top20.Rows.Count;k++)
			{
				wacthRow = (S21Form.Form3xx.Top20Grid.Top20Row)dsTop20Grid.Top20.Rows[k];
				Program.IqpInfoComm.InterestingOnQuote(wacthRow.StockCode);
				qdt1.SubscribeStock(wacthRow.StockCode);

				// Fills the new row from any quote already held, so the grid shows values before
				// the first timer tick.
				transfer_data_quote(wacthRow.StockCode);
			}

			IqpFraming.IqpProtocolFraming iqpFraming = Program.IqpInfoComm.IQPlusFraming;
			
			Program.AllComm.SendDataIqp(Encoding.UTF8.GetBytes(iqpFraming.CreateFrame(qdt1)));
			
			timerUpdate.Interval = 1000;
			timerUpdate.Enabled = true;
		}

		/// <summary>
		/// Starts a new request for the chosen ranking. The old list is released, both the shared
		/// and local Top20 tables are emptied, the window title is set, and the timer is stopped
		/// until OnTop20DataChanged restarts it with fresh rows. Index 0 (None) sends no request
		/// and leaves the lists empty.
		/// </summary>
		private void getData()
		{
			lastType = this.cmbTop20.SelectedIndex.ToString();
			
			// Quote interest in the listed stocks is released before their rows are cleared.
			releaseListedQuotes();

			Program.DSetTALRANIA.Top20.Clear();
			this.dsTop20Grid.Top20.Clear();
			
			IqpFraming.EnumTop20Type cType = IqpFraming.EnumTop20Type.None;
			switch (this.cmbTop20.SelectedIndex)
			{
				case 1:
					cType = IqpFraming.EnumTop20Type.VolumeRegular;
					Text = "Top 20 Volume (Regular)";
					break;

				case 2:
					cType = IqpFraming.EnumTop20Type.ValueRegular;
					Text = "Top 20 Value (Regular)";
					break;

				case 3:
					cType = IqpFraming.EnumTop20Type.FrequencyRegular;
					Text = "Top 20 Active (Regular)";
					break;

				case 4:
					cType = IqpFraming.EnumTop20Type.GainerRegular;
					Text = "Top 20 Gainer (Regular)";
					break;

				case 5:
					cType = IqpFraming.EnumTop20Type.LoserRegular;
					Text = "Top 20 Loser (Regular)";
					break;

				case 6:
					cType = IqpFraming.EnumTop20Type.PercentageGainerRegular;
					Text = "Top 20 Percentage Gainer (Regular)";
					break;

				case 7:
					cType = IqpFraming.EnumTop20Type.PercentageLoserRegular;
					Text = "Top 20 Percentage Loser (Regular)";
					break;

				case 8:
					cType = IqpFraming.EnumTop20Type.VolumeNonRegular;
					Text = "Top 20 Volume (Non Regular)";
					break;

				case 9:
					cType = IqpFraming.EnumTop20Type.ValueNonRegular;
					Text = "Top 20 Value (Non Regular)";
					break;

				case 10:
					cType = IqpFraming.EnumTop20Type.FrequencyNonRegular;
					Text = "Top 20 Active (Non Regular)";
					break;

				case 11:
					cType = IqpFraming.EnumTop20Type.GainerNonRegular;
					Text = "Top 20 Gainer (Non Regular)";
					break;

				case 12:
					cType = IqpFraming.EnumTop20Type.LoserNonRegular;
					Text = "Top 20 Loser (Non Regular)";
					break;

				case 13:
					cType = IqpFraming.EnumTop20Type.PercentageGainerNonRegular;
					Text = "Top 20 Percentage Gainer (Non Regular)";
					break;

				case 14:
					cType = IqpFraming.EnumTop20Type.PercentageLoserNonRegular;
					Text = "Top 20 Percentage Loser (Non Regular)";
					break;

				case 15:
					cType = IqpFraming.EnumTop20Type.VolumeBroker;
					Text = "Top 20 Volume Broker";
					break;

				case 16:
					cType = IqpFraming.EnumTop20Type.ValueBroker;
					Text = "Top 20 Value Broker";
					break;

				case 17:
					cType = IqpFraming.EnumTop20Type.AmountBroker;
					Text = "Top 20 Amount Broker";
					break;
			}

			if (cType != IqpFraming.EnumTop20Type.None)
			{
				Program.IqpInfoComm.RequestTop20Data(cType);
			}	
			timerUpdate.Enabled = false;
		}

		private void cmbTop20_SelectedIndexChanged(object sender, EventArgs e)
		{
			getData();
		}

		/// <summary>
		/// Every second, refreshes each listed row from the shared quote table; transfer_data_quote
		/// leaves rows alone when their quote has not changed.
		/// </summary>
		private void timerUpdate_Tick(object sender, EventArgs e)
		{
			for (int i=0; i<this.dsTop20Grid.Top20.Rows.Count; i++)
			{
				S21Form.Form3xx.Top20Grid.Top20Row dr = (S21Form.Form3xx.Top20Grid.Top20Row)dsTop20Grid.Top20.Rows[i];
				transfer_data_quote(dr.StockCode);
			}		
		}
		#endregion
	}
}
