/*
 * Keeps a watchlist of stock quotes: a row of the shared Quote table is on the list when its
 * StockView column is "1", and the grid shows only those rows through a filter. Entering a code,
 * pressing Delete and closing the form all go through UpdateView, which flips the flag and opens
 * or drops the quote feed for that code. The list is saved as one string to StockView.log on close
 * and read back on load, and the grid layout is saved and read the same way. A replacement context
 * menu offers Buy and Sell, which copy the current row's prices to the shared clipboard before
 * opening an order form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Text;
using TALRANIA.Net.Data;

namespace TALRANIA.Net.FormChild
{
    public partial class Form000 : Form
    {
        public Form000()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds one subscription frame for a single stock, listing each quote field the grid
        /// needs, then frames it with the shared IQPlus framing object and sends it as UTF-8 bytes.
        /// The frame data is cleared first so that each call sends only this stock and these
        /// fields.
        /// </summary>
        static void send_quote_subscribtion(string StockCodeA)
        {
            ProtocolFraming.IqpFraming.IqpProtocolFraming iqpProtocolFraming = Program.IqpInfoComm.IQPlusFraming;
            ProtocolFraming.IqpFraming.SubscribtionFrameData framedata = new ProtocolFraming.IqpFraming.SubscribtionFrameData();

            framedata.Clear();
            framedata.SubscribeStock(((StockCodeA)));
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.BoardLot);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.StockCode);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.ISIN);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.Market);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.Nation);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.Board);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.StockShortName);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.StockFullName);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.Currency);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.StockForeignStatus);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.StockMemberShip);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.NormalAuctionMatchingDate);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.NormalAuctionMatchingTime);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.SubSec);

            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.ReservationAtBestOption);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.CrossTypeSCrossMatching);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.CrossTypeOCrossMatching);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.MargenCallIndicator);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.NumberOfOddLot);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.BestBidPriceNient);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.BestOfferPriceNient);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.BestBidQuantityNient);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.BestOfferQuantityNient);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.BidMarketOrderQuantityNient);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.OfferMarketOrderQuantityNient);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.MatchedVolumePostTrade);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.SymbolRAMatchedVolumePostTrade);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.SymbolBCRAMatchedVolumePostTrade);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.SymbolSCRAMatchedVolumePostTrade);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.SymbolStandardStatus);

            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.TodayHigh);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.TodayLow);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.HomeBaseActivity);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.LocalActivity);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.MarketHomeBaseUnmatchedValueBI);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.MarketHomeBaseUnmatchedValueSI);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.MarketLocalUnmatchedValueBI);
            framedata.SubscribeField(ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.MarketLocalUnmatchedValueSI);
            Program.AllComm.SendDataIqp(Encoding.UTF8.GetBytes((iqpProtocolFraming.CreateFrame(framedata))));
        }

        private void txtStockID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // A code is added only while the grid shows at most 20 rows.
                if (grdxStockView.GridEX1.RowCount > 20)
                {
                    return;
                }
                else
                {
                    // Upper-casing with the invariant culture lets the code match the Code column.
                    // Selecting the whole text afterwards lets the next code typed replace it.
                    txtStockID.Text = txtStockID.Text.ToUpper(System.Globalization.CultureInfo.InvariantCulture);
                    UpdateView(txtStockID.Text, "1");
                    txtStockID.SelectionStart = 0; txtStockID.SelectionLength = txtStockID.Text.Length;
                }
            }
        }

        private void frm000_Load(object sender, EventArgs e)
        {
            // The saved list is loaded first, so its flags are already set when the table is bound
            // and filtered below.
            loadStockfromText();
            // FileMode.Open throws when StockView.gxl is missing, so the layout file must exist
            // before the form loads.
            using (FileStream fs = new FileStream((Program.LayoutsPath + "StockView.gxl"), FileMode.Open))
            {
                grdxStockView.GridEXObject.LoadLayoutFile(fs);
            }
                        
            bsStockView.DataSource = Program.DSetTALRANIA.Quote;
            grdxStockView.GridEXObject.DataSource = bsStockView;
            grdxStockView.GridEXObject.RootTable.RemoveFilter();
            // The filter keeps only rows whose StockView is "1". UpdateView changes that column,
            // so rows appear and disappear without further grid calls.
            grdxStockView.GridEXObject.RootTable.FilterCondition = new Janus.Windows.GridEX.GridEXFilterCondition(grdxStockView.GridEXObject.RootTable.Columns["StockView"], Janus.Windows.GridEX.ConditionOperator.Equal, "1");
            grdxStockView.GridEX1.ScrollBarWidth = 8;
            grdxStockView.GridEXObject.KeyDown += new KeyEventHandler(grdxStockView_KeyDown);

            //Setting
            ToolStripMenuItem tMenuSetting = new ToolStripMenuItem("Setting");
            try
            {
                // Moves the grid's items at indexes 3 down to 0 into the Setting submenu. Adding
                // an item to another menu takes it from its old one, and walking downward keeps
                // the lower indexes valid as items leave. The submenu ends up in reverse order. If
                // the menu has fewer than four items, the exception is swallowed and the items
                // already moved stay moved.
                int i = 3;
                do
                {
                    tMenuSetting.DropDownItems.Add(grdxStockView.GridEX1.ContextMenuStrip.Items[i]);
                    i--;
                } while (i > -1);
            }
            catch { }

            this.ctxmnSubstitute = new ContextMenuStrip();
            ToolStripItem tsmnbuy = this.ctxmnSubstitute.Items.Add("Buy");
            ToolStripItem tsmnSell = this.ctxmnSubstitute.Items.Add("Sell");
            tsmnbuy.Click += new EventHandler(this.tsmnbuy_Click);
            tsmnSell.Click += new EventHandler(this.tsmnSell_Click);
            this.ctxmnSubstitute.Items.Add(new ToolStripSeparator());
            this.ctxmnSubstitute.Items.Add(tMenuSetting);
            // The grid's own menu is replaced by Buy, Sell, a separator and the Setting submenu
            // holding the moved items.
            grdxStockView.GridEX1.ContextMenuStrip = this.ctxmnSubstitute;
        }

        private void frm000_FormClosed(object sender, FormClosedEventArgs e)
        {
            string pLayoutName = "StockView.gxl";
            // The list is saved before the layout, and it still goes to disk even if writing the
            // layout fails, since layout errors are swallowed.
            SaveStockToText();
            try
            {
                FileStream fs = new FileStream((Program.LayoutsPath + pLayoutName), FileMode.Create);
                grdxStockView.GridEXObject.SaveLayoutFile(fs);
                fs.Close();
            }
            catch { }
        }

        private void grdxStockView_KeyDown(object sender, KeyEventArgs e)
        {
            // Letter keys and the key codes from NumPad1 through F11 send typing to the text box.
            // Its text becomes the key's enum name, so Keys.A gives "A", and the caret is placed
            // after the first character.
            if ((e.KeyCode >= Keys.A & e.KeyCode <= Keys.Z) | (e.KeyCode >= Keys.NumPad1 & e.KeyCode <= Keys.F11))
            {
                txtStockID.Select();
                txtStockID.Text = e.KeyCode.ToString();
                txtStockID.SelectionStart = 1;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Delete removes only the first selected row. UpdateView sets its flag to "0", and
                // the filter then hides it.
                Janus.Windows.GridEX.GridEXRow g = null;
                if (this.grdxStockView.GridEXObject.SelectedItems.Count > 0) { g = (this.grdxStockView.GridEXObject.SelectedItems[0].GetRow()); }
                if (g == null) { return; }
                UpdateView(g.Cells["Code"].Text, "0");
            }
        }

        private void frm000_Activated(object sender, EventArgs e)
        {
            Program.LastActiveForm = this;
        }

        /// <summary>
        /// Gathers every shown code into one string such as "|AAA|BBB", unflags each code through
        /// UpdateView, and then replaces StockView.log with that string.
        /// </summary>
        private void SaveStockToText()
        {
            string pStockCode = "";
            Janus.Windows.GridEX.GridEXRow tRow = null;
            for (int i = 0; i < grdxStockView.GridEXObject.RowCount; i++)
            {
                tRow = grdxStockView.GridEXObject.GetRow(i);
                pStockCode = pStockCode + "|" + tRow.Cells["Code"].Value.ToString();
            }
            // Flagged "0" only after the walk: the filter may drop a row from the grid at once,
            // which would skip the row after it.
            foreach (string code in pStockCode.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                UpdateView(code, "0");
            }
            string a = Program.TempsPath + "\\StockView.log";
            if (System.IO.File.Exists(a))
            {
                System.IO.File.Delete(a);
            }
            using (System.IO.FileStream fs = new System.IO.FileStream(a, FileMode.OpenOrCreate))
            {
                try
                {
                    // BinaryWriter.Write(string) writes a length prefix before the text, which
                    // BinaryReader.ReadString in loadStockfromText expects.
                    System.IO.BinaryWriter bw = new System.IO.BinaryWriter(fs);
                    bw.Write(pStockCode);
                }
                catch { }
            }
        }

        /// <summary>
        /// Restores the saved list. It first makes room, so that the saved codes plus the rows
        /// already flagged come to at most 20, then flags and subscribes to the first 20 saved
        /// codes. Any read or parse error is swallowed and leaves the list as it stands.
        /// </summary>
        void loadStockfromText()
        {
            string a = Program.TempsPath + "\\StockView.log";
            if (!System.IO.File.Exists(a)) { return; }
            using (System.IO.FileStream fs = new System.IO.FileStream(a, FileMode.OpenOrCreate))
            {
                try
                {
                    System.IO.BinaryReader br = new System.IO.BinaryReader(fs);
                    string pStockCode = br.ReadString();
                    int i = 0;
                    if (pStockCode != "")
                    {
                        string[] pstr = pStockCode.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                        S21DSet.QuoteRow[] trow = (S21DSet.QuoteRow[])Program.DSetTALRANIA.Quote.Select("StockView='1'");
                        // Clears the earliest flagged rows until the total fits. With 15 saved
                        // codes and 10 flagged rows, the total is 25. The check after each clear
                        // gives 24, 23, 22, 21 and then 20, so five rows are cleared and the loop
                        // ends by jumping i to the end. Only the flag changes here. These rows get
                        // no DeinterestingOnQuote call.
                        if (pstr.Length + trow.Length > 20)
                        {
                            i = 0;
                            for (; i < trow.Length; i++)
                            {
                                trow[i].StockView = "0";
                                if ((pstr.Length + trow.Length - (i + 1)) <= 20) { i = trow.Length; }
                            }
                            Program.DSetTALRANIA.Quote.AcceptChanges();
                        }
                        // Saved codes past the twentieth are ignored. Codes not found in the Quote
                        // table are skipped.
                        int k = (pstr.Length > 20 ? 20 : pstr.Length);
                        S21DSet.QuoteRow[] tStockview = null;
                        for (i = 0; i < k; i++)
                        {
                            // Single quotes are doubled so that a code containing one cannot break
                            // the Select filter expression.
                            tStockview = (S21DSet.QuoteRow[])Program.DSetTALRANIA.Quote.Select("Code='" + pstr[i].Replace("'", "''") + "'");
                            if (tStockview != null && tStockview.Length > 0)
                            {
                                tStockview[0].StockView = "1";
                                Program.DSetTALRANIA.Quote.AcceptChanges();
                                Program.IqpInfoComm.InterestingOnQuote(tStockview[0].Code);
                                System.Threading.Thread.Sleep(10);
                                send_quote_subscribtion(tStockview[0].Code);
                            }
                        }
                    }
                }
                catch { }
            }
        }

        private void grdxStockView_DoubleClick(object sender, EventArgs e)
        {
            Janus.Windows.GridEX.GridEXRow g;
            g = this.grdxStockView.GridEXObject.GetRow();
            if (g == null) { return; }
            string s = g.Cells["Code"].Value.ToString();
            if (String.IsNullOrEmpty(s)) { return; }
            // Codes shorter than four characters are ignored, and the main form's stock is not
            // changed.
            if (s.Length < 4) { return; }
            Program.AppFrmMain.ChangeStockID(s);
        }

        /// <summary>
        /// Puts the current row's OfferPrice into clipboard keys 5 and 7 and its BidPrice into key
        /// 6. It returns false, and writes nothing, when there is no current row or either price is
        /// null. The buy and sell handlers then open no form.
        /// </summary>
        private bool Get_Stock_Price_Data()
        {
            Janus.Windows.GridEX.GridEXRow g = this.grdxStockView.GridEXObject.GetRow();
            if (g == null || g.Cells["BidPrice"].Value == null || g.Cells["OfferPrice"].Value == null)
            {
                return false;
            }
            else
            {
                Program.DSetTALRANIA.CommonClipBoard.Set(EnumClipboardName.Key5, g.Cells["OfferPrice"].Value.ToString());
                Program.DSetTALRANIA.CommonClipBoard.Set(EnumClipboardName.Key6, g.Cells["BidPrice"].Value.ToString());
                Program.DSetTALRANIA.CommonClipBoard.Set(EnumClipboardName.Key7, g.Cells["OfferPrice"].Value.ToString());
                return true;
            }
        }

        private void tsmnbuy_Click(object sender, EventArgs e)
        {
            // Without a confirmed PIN the login menu is shown instead, and no price data is
            // copied.
            if (Program.PINState == Enums.EnumPINState.PINOK)
            {
                if (Get_Stock_Price_Data() == true)
                {
                    Program.AppFrmMain.PubDisplayForm(9);
                }
            }
            else { Program.AppFrmMain.MenuLoginClick(); }
        }

        private void tsmnSell_Click(object sender, EventArgs e)
        {
            if (Program.PINState == Enums.EnumPINState.PINOK)
            {
                if (Get_Stock_Price_Data() == true)
                {
                    Program.AppFrmMain.PubDisplayForm(10);
                }
            }
            else { Program.AppFrmMain.MenuLoginClick(); }
        }

        private void tsmnAmend_Click(object sender, EventArgs e)
        {
            if (Program.PINState == Enums.EnumPINState.PINOK)
            {
                // Form 11 is shown when a Form200 child is already open. Otherwise form 200 is
                // opened.
                if (Program.AppFrmMain.isMDIChildExist("Form200"))
                {
                    Program.AppFrmMain.PubDisplayForm(11);
                }
                else { Program.AppFrmMain.PubDisplayForm(200); }
            }
            else { Program.AppFrmMain.MenuLoginClick(); }
        }

        private void tsmnWithdraw_Click(object sender, EventArgs e)
        {
            if (Program.PINState == Enums.EnumPINState.PINOK)
            {
                if (Program.AppFrmMain.isMDIChildExist("Form200"))
                {
                    Program.AppFrmMain.PubDisplayForm(21);
                }
                else { Program.AppFrmMain.PubDisplayForm(200); }
            }
            else { Program.AppFrmMain.MenuLoginClick(); }
        }

        /// <summary>
        /// Single point that changes a code's watchlist flag. The call does nothing when the code
        /// is not in the Quote table or already has the requested status, so repeated adds or
        /// removes send no duplicate subscribe or unsubscribe.
        /// </summary>
        private void UpdateView(string StockID, string Status)
        {
            S21DSet.QuoteRow[] row = (S21DSet.QuoteRow[])Program.DSetTALRANIA.Quote.Select("Code='" + (StockID ?? "").Replace("'", "''") + "'");
            if (row != null && row.Length > 0)
            {
                if (row[0].StockView == Status) { return; }
                if (Status == "1")
                {
                    // Registers interest, waits 10 ms, and then sends the field subscription.
                    Program.IqpInfoComm.InterestingOnQuote(StockID);
                    System.Threading.Thread.Sleep(10);
                    send_quote_subscribtion(StockID);
                }
                else if (Status == "0")
                {
                    Program.IqpInfoComm.DeinterestingOnQuote(StockID);
                }
                row[0].StockView = Status;
                // AcceptChanges commits the flag change so the table holds no pending edits.
                Program.DSetTALRANIA.Quote.AcceptChanges();
            }
        }
    }
}
