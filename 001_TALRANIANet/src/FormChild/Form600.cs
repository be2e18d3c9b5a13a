/*
 * Shows one stock's best quote, order book and volume-by-price grid from a private copy of that
 * stock's rows, taken from the application-wide dataset. GetData builds a subscription key from
 * the stock and board boxes, moves market-data interest from the old key to the new one, sends the
 * subscription frames and refills the local tables. A timer left at the default 100 ms interval
 * then copies newer quote and book rows whenever their ArrivalSequence differs, and flashes the
 * stock box when the price change moves. A 2 s timer reloads the volume-by-price grid. Each window
 * takes a slot number that is not in use in the shared Form600List; the slot names its own layout
 * files and is freed on closing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Janus.Windows.GridEX;
using TALRANIA.Net.Data;

namespace TALRANIA.Net.FormChild
{
    public partial class Form600 : Form
    {
        /// <summary>
        /// Slot number from 1 to 20, chosen in the constructor. It stays 0 when all 20 are taken.
        /// It selects this window's layout file names, e.g. slot 2 loads "OrderBook2.gxl".
        /// </summary>
        private int form600CountMe;
        /// <summary>
        /// Replaces the order book grid's own context menu in Load. It holds Buy, Sell, a separator
        /// and the "Setting" submenu.
        /// </summary>
        private ContextMenuStrip ctxmnSubstitute;
        /// <summary>
        /// Counts the ticks of the price-change flash down from the length of alertColor to zero.
        /// </summary>
        private int level;

        /// <summary>
        /// Picks the lowest slot from 1 to 20 that no window in Form600List holds, e.g. with slots
        /// 1 and 3 taken it takes 2. A form joins Form600List only in Load, so the scan sees only
        /// windows that have already loaded.
        /// </summary>
        public Form600()
        {
            InitializeComponent();
            for (int i = 1; i <= 20; i++)
            {
                bool found = true;
                for (int j = 0; j < Form600List.Count; j++)
                {
                    if (Form600List[j].Form600CountMe == i)
                    {
                        found = false;
                        break;
                    }
                }
                if (found)
                {
                    form600CountMe = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Read by later windows' constructors to find which slots are in use.
        /// </summary>
        public int Form600CountMe
        {
            get
            {
                return form600CountMe;
            }
        }

        /// <summary>
        /// Shared by every Form600. A form is listed from Load until FormClosing, and its slot
        /// number is free again once it is removed.
        /// </summary>
        public static List<Form600> Form600List = new List<Form600>();

        /// <summary>
        /// Fills the three pickers from the main form's lists and gives the window its own copies
        /// of the layout files, copied from the shared templates the first time a slot is used. It
        /// restores the last stock from the "LastStockID" caption before GetData subscribes to it,
        /// and starts both timers only after that first load.
        /// </summary>
        private void frm600_Load(object sender, EventArgs e)
        {
            Form600List.Add(this);
            this.cboStockID.Items.AddRange(Program.AppFrmMain.ListStockID);
            this.cboStockName.Items.AddRange(Program.AppFrmMain.ListStockName);
            this.cboBoardID.Items.AddRange(Program.AppFrmMain.ListBoardID);
            this.cOrderBook.OrderBookDataSource = this.bsOrderBook;
            this.cOrderBook.QuoteDataSource = this.bsQuote;
            // Per-slot file names, e.g. LayoutsPath + "OrderBook3.gxl" for slot 3.
            // InvariantCulture keeps the number format independent of the user's culture.
            string tmp = Program.LayoutsPath + "OrderBook" + this.form600CountMe.ToString(System.Globalization.CultureInfo.InvariantCulture) + ".gxl";
            string tmp1 = Program.LayoutsPath + "OrderBookQuote" + this.form600CountMe.ToString(System.Globalization.CultureInfo.InvariantCulture) + ".gxl";
            string tmp3 = Program.LayoutsPath + "OrderBookQuoteNew" + this.form600CountMe.ToString(System.Globalization.CultureInfo.InvariantCulture) + ".gxl";
            string tmp4 = Program.LayoutsPath + "TotVolByPrice" + this.form600CountMe.ToString(System.Globalization.CultureInfo.InvariantCulture) + ".gxl";
            if (!File.Exists(tmp))
            {
                File.Copy(Program.LayoutsPath + "OrderBook.gxl", tmp);
            }
            if (!File.Exists(tmp1))
            {
                File.Copy(Program.LayoutsPath + "OrderBookQuote.gxl", tmp1);
            }

            if (!File.Exists(tmp3))
            {
                File.Copy(Program.LayoutsPath + "OrderBookQuoteNew.gxl", tmp3);
            }

            // Each layout property is set only when its per-slot file is actually present.
            if (File.Exists(tmp))
            {
                this.cOrderBook.OrderBookLayout = tmp;
            }
            if (File.Exists(tmp1))
            {
                this.cOrderBook.OrderBookQuoteLayout = tmp1;
            }
            if (File.Exists(tmp3))
            {
                this.cOrderBook.OrderBookQuoteNewLayout = tmp3;
            }
            if (!File.Exists(tmp4))
            {
                File.Copy(Program.LayoutsPath + "TotVolByPrice.gxl", tmp4);
            }
            // FileMode.Open needs the per-slot file to exist; the copy just above creates it from
            // the template when it is missing.
            using (FileStream fs = new FileStream(tmp4, FileMode.Open))
            {
                this.gridEXAdvGraph.GridEXObject.LoadLayoutFile(fs);
            }
            // This caption holds the last shown stock code, which GetData writes. Reading it here
            // makes a reopened slot start on that stock.
            this.cboStockID.Text = this.cOrderBook.GridEXQuote.GridEXObject.RootTable.Columns["LastStockID"].Caption;
            GetData();
            this.tmrTransferData.Enabled = true;
            this.tmrVolbyPrice.Enabled = true;
            // During the earlier GetData the board box is still empty, which appends nothing to
            // the key. The key therefore already matches the "RG" key, so any GetData caused by
            // this board change returns early.
            this.cboBoardID.Text = "RG";
            ToolStripMenuItem tsmn = new ToolStripMenuItem("Setting");
            try
            {
                // Moves items 3 down to 0 of the grid's original menu into the "Setting" submenu.
                // Adding an item to another strip takes it off its old one, and working from the
                // highest index down keeps the remaining indexes valid. The submenu lists the
                // moved items in reverse order. With fewer than four items, the catch ends the
                // loop at the first missing index.
                int i = 3;
                do
                {
                    tsmn.DropDownItems.Add(this.cOrderBook.GridEXAdvOrderBook.GridEX1.ContextMenuStrip.Items[i]);
                    i--;
                } while (i >= 0);
            }
            catch { }
            this.ctxmnSubstitute = new ContextMenuStrip();
            ToolStripItem tsmnbuy = ctxmnSubstitute.Items.Add("Buy");
            ToolStripItem tsmnSell = ctxmnSubstitute.Items.Add("Sell");
            tsmnbuy.Click += new EventHandler(this.tsmnbuy_Click);
            tsmnSell.Click += new EventHandler(this.tsmnSell_Click);
            ctxmnSubstitute.Items.Add(new ToolStripSeparator());
            ctxmnSubstitute.Items.Add(tsmn);
            cOrderBook.GridEXAdvOrderBook.GridEX1.ContextMenuStrip = this.ctxmnSubstitute;
            // Removed again in FormClosing. Until then, every quote change in the global dataset
            // recolors this window.
            Program.DSetTALRANIA.OnQuoteDataChanged += new EventHandler<EventArgs>(DSetTALRANIA_OnQuoteDataChanged);
        }

        /// <summary>
        /// ColoringComboBox reads the global Quote row directly, not the local copy.
        /// </summary>
        void DSetTALRANIA_OnQuoteDataChanged(object sender, EventArgs e)
        {
            ColoringComboBox();
        }

        /// <summary>
        /// One tooltip per window, reused on every update of the notation label.
        /// </summary>
        ToolTip ToolTip1 = new ToolTip();

        /// <summary>
        /// Updates the IEP/IEV label, notation label, order book coloring and percentage box from
        /// the global Quote row. The lookup uses the stock box text without the board suffix that
        /// GetData appends. Nothing changes when no row is found.
        /// </summary>
        private void ColoringComboBox()
        {
            S21DSet.QuoteRow[] rows = (S21DSet.QuoteRow[])Program.DSetTALRANIA.Quote.Select("Code='" + this.cboStockID.Text.Replace("'", "") + "'");
            if (rows != null && rows.Length > 0)
            {
                if (String.IsNullOrEmpty(rows[0].TOPTOV))
                {
                    lbl_TOPTOV.Visible = false;
                }
                else
                {
                    // parse yg TOPTOV
                    string[] abc = rows[0].TOPTOV.Split(new char[] { '-' });
                    // E.g. "1500-20000" gives "IEP: 1,500 IEV: 20,000" in a culture using commas
                    // to group digits. The label is hidden when the two parsed values sum to zero.
                    // A value without '-' leaves the label as it was.
                    if (abc.Length > 1)
                    {
                        double iep = Program.AppFrmMain.doubletryparse(abc[0]);
                        double iev = Program.AppFrmMain.doubletryparse(abc[1]);

                        if ((iep + iev) > 0)
                        {
                            lbl_TOPTOV.Text = "IEP: " + iep.ToString("N0") + " IEV: " + iev.ToString("N0");
                            lbl_TOPTOV.Visible = true;
                        }
                        else
                        {
                            lbl_TOPTOV.Text = "IEP: " + iep.ToString("N0") + " IEV: " + iev.ToString("N0");
                            lbl_TOPTOV.Visible = false;

                        }
                    }
                }
                // A non-empty Remark wins. Only otherwise does the Stock table's notification fill
                // the label, and if that row is missing the label keeps its previous text.
                if (rows[0].Remark.Length > 0)
                {

                    lblNotasi.Text = Program.GetNotasiKhusus(rows[0].Remark);
                    ToolTip1.ShowAlways = true;
                    ToolTip1.SetToolTip(lblNotasi, Program.GetRemarkNotasiKhusus(lblNotasi.Text));
                }
                else
                {

                    S21DSet.StockRow rowStk = Program.DSetTALRANIA.Stock.FindByStockID(cboStockID.Text.Replace("'", ""));
                    if (rowStk != null)
                    {
                        lblNotasi.Text = rowStk.Notifikasi;
                        ToolTip1.ShowAlways = true;
                        ToolTip1.SetToolTip(lblNotasi, rowStk.NotifikasiDetail);
                    }
                }
                cOrderBook.SetRecolor(rows[0].ClosePrice.ToString());

                Color tmpColor;
                // When the feed gives a zero percentage, it is derived from the point change, e.g.
                // PriceChange 50 with ClosePrice 1000 gives 5.00%. The division is skipped when
                // the close price is zero.
                double tmpPercent = Program.AppFrmMain.doubletryparse(rows[0].PercentageChange);

                if (tmpPercent == 0 && rows[0].ClosePrice > 0)
                {
                    tmpPercent = rows[0].PriceChange / rows[0].ClosePrice * 100;
                }
                this.PercentChange.Text = tmpPercent.ToString("N2") + "%";

                // The color follows the sign of PriceChange, not of the shown percentage: green
                // up, red down, gold unchanged.
                if (rows[0].PriceChange > 0)
                {

                    tmpColor = Color.ForestGreen;

                }
                else if (rows[0].PriceChange < 0)
                {
                    tmpColor = Color.Red;
                }
                else
                {
                    tmpColor = Color.Gold;
                }
                this.PercentChange.ForeColor = tmpColor;
            }
        }

        /// <summary>
        /// Undoes what Load and GetData set up: it drops interest in the current key, detaches the
        /// quote handler, saves the order book layout and frees the slot. A new delegate instance
        /// still unsubscribes, because delegates compare equal by target and method.
        /// </summary>
        private void Form600_FormClosing(object sender, FormClosingEventArgs e)
        {
            Program.IqpInfoComm.DeinterestingOnQuote(lastStockId);
            Program.DSetTALRANIA.OnQuoteDataChanged -= new EventHandler<EventArgs>(DSetTALRANIA_OnQuoteDataChanged);
            cOrderBook.SaveLayout();
            Form600List.Remove(this);
        }

        /// <summary>
        /// Sends two frames for one code: a quote subscription listing the quote fields to receive,
        /// then a best quote and order book request. Both are framed by IQPlusFraming, encoded as
        /// UTF-8 and sent through Program.AllComm. The order book control's StockCode is set only
        /// after both sends.
        /// </summary>
        private void send_quote_subscribtion(string StockCodeA)
        {
            TALRANIA.ProtocolFraming.IqpFraming.SubscribtionFrameData aaa = new TALRANIA.ProtocolFraming.IqpFraming.SubscribtionFrameData();
            aaa.Clear();
            aaa.SubscribeStock(StockCodeA);
            aaa.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.Code);//code
            aaa.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.Name);//name
            aaa.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.TradingStatus);//TradingStatus
            aaa.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.BestBidPrice);//BestBidPrice
            aaa.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.BestBidQty);//BestBidQty
            aaa.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.BestOfferPrice);//BestOfferPrice
            aaa.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.BestOfferQty);//BestOfferQty
            aaa.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.PreviousClosingPrice);//PreviousClosingPrice
            aaa.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.PointChange);//PointChange
            aaa.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.PercentageChange);//PercentageChange
            aaa.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.LastClosingPrice);//LastClosingPrice
            aaa.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.LastDonePrice);//LastDonePrice
            aaa.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.LastDoneBuyerCode);//LastDoneBuyerCode
            aaa.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.LastDoneLot);//LastDoneLot
            aaa.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.LastDoneBoard);//LastDoneBoard
            aaa.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.LastDoneSellerCode);//LastDoneSellerCode
            aaa.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.LastDoneChangeType);//LastDoneChangeType
            aaa.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.LastDoneTime);//Time
            aaa.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.ArrivalTime);//ILastUpdate
            aaa.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.NotationCode);//Notasi Code
            aaa.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.BBid_VL); //BBid VL

            Program.AllComm.SendDataIqp(Encoding.UTF8.GetBytes(Program.IqpInfoComm.IQPlusFraming.CreateFrame(aaa)));
            TALRANIA.ProtocolFraming.IqpFraming.RequestBestQuoteOrderBookFrameData frameOrderBook = new TALRANIA.ProtocolFraming.IqpFraming.RequestBestQuoteOrderBookFrameData();
            frameOrderBook.StockCode = StockCodeA;
            Program.AllComm.SendDataIqp(Encoding.UTF8.GetBytes(Program.IqpInfoComm.IQPlusFraming.CreateFrame(frameOrderBook)));
            cOrderBook.StockCode = StockCodeA;
        }

        /// <summary>
        /// The getter returns cOrderBook.StockCode, which send_quote_subscribtion sets and which
        /// includes any board suffix. The setter writes only the stock box text.
        /// </summary>
        public string StockId
        {
            get
            {
                return cOrderBook.StockCode;
            }
            set
            {
                this.cboStockID.Text = value;
            }
        }

        /// <summary>
        /// These price properties pass through the order book control's current values.
        /// </summary>
        public string SellPrice
        {
            get
            {
                return cOrderBook.SellPrice;
            }
        }

        public string BuyPrice
        {
            get
            {
                return cOrderBook.BuyPrice;
            }
        }

        public string SelectedPrice
        {
            get
            {
                return cOrderBook.SelectedPrice;
            }
        }

        /// <summary>
        /// Constant true. Windows beyond the twentieth all get slot 0.
        /// </summary>
        public static bool AllowMultiple
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Subscription key currently shown: the stock code plus any board suffix, e.g. "ABCD" or
        /// "ABCDNG".
        /// </summary>
        private string lastStockId = "";
        /// <summary>
        /// PriceChange text at the last flash. A different value on a later tick starts a new
        /// flash.
        /// </summary>
        private string lastChg = "";
        /// <summary>
        /// Only its length, 9, is read in this file, as the starting value of level.
        /// </summary>
        private Color[] alertColor = new Color[] { Color.White, Color.LightYellow, Color.LightYellow, 
            Color.LightYellow, Color.Yellow, Color.Gold, Color.Orange, Color.DarkOrange, Color.Red };
        /// <summary>
        /// Background of the stock and board boxes, one byte per channel. 255 in all three is
        /// white, the resting state.
        /// </summary>
        private byte redAlert = 255;
        private byte greenAlert = 255;
        private byte blueAlert = 255;

        /// <summary>
        /// Marks this window as the last active one and turns its frame yellow. The form padding
        /// leaves a 2-pixel strip of form background visible around the docked controls.
        /// </summary>
        private void frm600_Activated(object sender, EventArgs e)
        {
            Program.LastActiveForm = this;
            this.BackColor = Color.Yellow;
            this.cboStockID.Focus();
        }

        /// <summary>
        /// The frame turns blue while the window is inactive.
        /// </summary>
        private void frm600_Deactivate(object sender, EventArgs e)
        {
            this.BackColor = Color.Blue;
        }

        /// <summary>
        /// Escape in any of the three pickers hides the window rather than closing it. FormClosing
        /// does not run, so the window keeps its slot, list entry and subscription.
        /// </summary>
        private void cboStockID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Hide();
            }
        }

        /// <summary>
        /// Index -1, when no item is selected, is ignored. The name box moves to the same index,
        /// which relies on the ID and name lists loaded in Load lining up entry by entry.
        /// </summary>
        private void cboStockID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboStockID.SelectedIndex < 0)
            {
                return;
            }
            this.cboStockName.SelectedIndex = this.cboStockID.SelectedIndex;
            GetData();
            // ClearData runs after GetData has already copied the new rows, so the book is drawn
            // again from them.
            cOrderBook.ClearData();
            cOrderBook.DisplayData();
        }

        /// <summary>
        /// Keeps the two boxes in step in the other direction and titles the window with the chosen
        /// name. When the index differs, setting it runs the ID handler, which calls GetData.
        /// </summary>
        private void cboStockName_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cboStockID.SelectedIndex = this.cboStockName.SelectedIndex;
            this.Text = this.cboStockName.Text;
        }

        /// <summary>
        /// Each tick copies newer book and quote rows for lastStockId and drives the flash. Because
        /// &amp;&amp; binds tighter than ||, a flash starts when the local PriceChange text differs
        /// from lastChg, or whenever a new quote row was copied.
        /// </summary>
        private void tmrTransferData_Tick(object sender, EventArgs e)
        {
            transfer_data_orderbook(lastStockId);
            bool flag = transfer_data_quote(lastStockId);
            if (dsMarketInfo.Quote.Rows.Count > 0 && lastChg != dsMarketInfo.Quote.Rows[0]["PriceChange"].ToString() || flag)
            {
                lastChg = dsMarketInfo.Quote.Rows[0]["PriceChange"].ToString();
                level = alertColor.Length;
                // Start colors are yellow (255,255,0) for no change, red for a negative change and
                // green otherwise. Each fades to white below.
                if (lastChg == "0")
                {
                    redAlert = 255;
                    greenAlert = 255;
                    blueAlert = 0x00;
                }
                else if (lastChg.Length > 0 && lastChg[0] == '-')
                {
                    redAlert = 255;
                    greenAlert = 0x00;
                    blueAlert = 0x00;
                }
                else
                {
                    redAlert = 0x00;
                    greenAlert = 255;
                    blueAlert = 0x00;
                }
            }
            if (level > 0)
            {
                level--;
            }
            // Channels below 255 rise by 17 per tick, so a 0 channel reaches 255 after 15 ticks
            // (17 × 15 = 255) and then stays there. The first drawn value is already 17, because
            // the rise runs in the same tick that set 0. At 100 ms per tick the fade lasts about
            // 1.5 s.
            if (redAlert != 255)
            {
                redAlert += 17;
            }
            if (greenAlert != 255)
            {
                greenAlert += 17;
            }
            if (blueAlert != 255)
            {
                blueAlert += 17;
            }
            cboStockID.BackColor = System.Drawing.Color.FromArgb(redAlert, greenAlert, blueAlert);
            cboBoardID.BackColor = cboStockID.BackColor;
        }

        /// <summary>
        /// Key of the last volume-by-price load: the stock key plus the quote's TotalFrequency.
        /// </summary>
        private string volByPriceOf = "";

        /// <summary>
        /// Fills the volume-by-price panel as Form301 fills its grid, asking again only when the
        /// stock or its trade count has changed.
        /// </summary>
        private void tmrVolbyPrice_Tick(object sender, EventArgs e)
        {
            // E.g. "ABCD 1520". A new trade count or a new stock gives a different key; otherwise
            // the tick returns. With no local quote row, the key ends in a space.
            string now = lastStockId + " " + (dsMarketInfo.Quote.Rows.Count > 0 ? dsMarketInfo.Quote.Rows[0]["TotalFrequency"] : "");
            if (now == volByPriceOf)
            {
                return;
            }
            // The key is stored before the call. If loading throws, the catch leaves the grid as
            // it was, and the same key is not tried again until it changes.
            volByPriceOf = now;
            try
            {
                this.gridEXAdvGraph.DataSource = Intraday.TotalTradeByPrice(lastStockId, 0);
            }
            catch { }
        }

        /// <summary>
        /// Copies the global Quote row for StockID into the local table when its ArrivalSequence
        /// differs from the local copy's, and returns true only then. Single quotes are doubled for
        /// DataTable.Select filter syntax, and a null StockID filters on an empty code.
        /// </summary>
        private bool transfer_data_quote(string StockID)
        {
            string filterValue = (StockID ?? "").Replace("'", "''");
            DataRow[] dr1 = Program.DSetTALRANIA.Quote.Select("Code='" + filterValue + "'");
            DataRow[] dr2 = dsMarketInfo.Quote.Select("Code='" + filterValue + "'");
            if (dr1 != null && dr1.Length > 0)
            {
                if (dr2 != null || dr2.Length > 0)
                {
                    // An equal sequence means nothing new arrived. Otherwise every local row for
                    // the code is removed, so one imported row replaces them.
                    if (dr2.Length > 0 && (int)dr1[0]["ArrivalSequence"] == (int)dr2[0]["ArrivalSequence"])
                    {
                        return false;
                    }
                    for (int i = 0; i < dr2.Length; i++)
                    {
                        dsMarketInfo.Quote.Rows.Remove(dr2[i]);
                    }
                }
                dsMarketInfo.Quote.ImportRow(dr1[0]);

                return true;
            }
            // Also false when the global table has no row for the code, which leaves any local row
            // untouched.
            return false;
        }

        /// <summary>
        /// Same copying as transfer_data_quote, for the order book. It imports every global row for
        /// the code but compares only the first rows' ArrivalSequence values to decide.
        /// </summary>
        private void transfer_data_orderbook(string StockID)
        {
            string filterValue = (StockID ?? "").Replace("'", "''");
            DataRow[] dr1 = Program.DSetTALRANIA.OrderBook.Select("StockCode='" + filterValue + "'");
            DataRow[] dr2 = dsMarketInfo.OrderBook.Select("StockCode='" + filterValue + "'");
            if (dr1 != null && dr1.Length > 0)
            {
                if (dr2 != null || dr2.Length > 0)
                {
                    if (dr2.Length > 0 && (int)dr1[0]["ArrivalSequence"] == (int)dr2[0]["ArrivalSequence"])
                    {
                        return;
                    }
                    for (int i = 0; i < dr2.Length; i++)
                    {
                        dsMarketInfo.OrderBook.Rows.Remove(dr2[i]);
                    }
                }
                // ImportRow copies each row into the local table, so the local rows stay separate
                // from the global table's.
                for (int i = 0; i < dr1.Length; i++)
                {
                    dsMarketInfo.OrderBook.ImportRow(dr1[i]);
                }
                // DisplayData only rewrites the rows it has entries for, so a book that got shallower
                // is drawn on a cleared grid.
                cOrderBook.ClearData();
                cOrderBook.DisplayData();
                // The totals come from Program's fields, not from the rows just copied.
                lblTotalBLot.Text = "B.Lot :" + Program._totalBLot.ToString("#,##0");
                lblTotalOLot.Text = "O.Lot :" + Program._totalOLot.ToString("#,##0");
            }
        }

        /// <summary>
        /// The name box normally sits as an 18-pixel arrow beside the ID box. While its list is
        /// open, it spans the panel and is drawn over the other controls.
        /// </summary>
        private void cboStockName_DropDown(object sender, EventArgs e)
        {
            this.cboStockName.Left = 1;
            this.cboStockName.Width = this.panel1.Width;
            this.cboStockName.BringToFront();
        }

        /// <summary>
        /// Restores the designer position and width, so the arrow sits again between the ID box and
        /// the percentage box.
        /// </summary>
        private void cboStockName_DropDownClosed(object sender, EventArgs e)
        {
            this.cboStockName.Left = 123;
            this.cboStockName.Width = 18;
            this.cboStockName.SendToBack();
        }

        private void cboStockID_Enter(object sender, EventArgs e)
        {
            this.cboStockID.Select();
        }

        /// <summary>
        /// A board change alters the subscription key, e.g. "ABCD" on "NG" becomes "ABCDNG".
        /// </summary>
        private void cboBoardID_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData();
        }

        /// <summary>
        /// Builds the key from the stock box without single quotes, plus the board code unless it
        /// is "RG". With an unchanged key it returns at once, so reselecting the same stock sends
        /// nothing. Otherwise it drops interest in the old key before taking the new one and sends
        /// the subscription. It then empties the local tables, so no row of the old stock remains,
        /// and copies in the current global rows.
        /// </summary>
        private void GetData()
        {
            if (lastStockId != this.cboStockID.Text.Replace("'", "") + (cboBoardID.Text == "RG" ? "" : cboBoardID.Text))
            {
                Program.IqpInfoComm.DeinterestingOnQuote(lastStockId);
                lastStockId = this.cboStockID.Text.Replace("'", "") + (cboBoardID.Text == "RG" ? "" : cboBoardID.Text);
                Program.IqpInfoComm.InterestingOnQuote(lastStockId);
            }
            else
            {
                return;
            }
            send_quote_subscribtion(lastStockId);
            dsMarketInfo.Quote.Clear();
            dsMarketInfo.OrderBook.Clear();
            transfer_data_orderbook(lastStockId);
            transfer_data_quote(lastStockId);
            // Stored in the quote grid's column caption, which Load reads back as the starting
            // stock.
            this.cOrderBook.GridEXQuote.GridEXObject.RootTable.Columns["LastStockID"].Caption = this.cboStockID.Text.Replace("'", "");
        }

        /// <summary>
        /// KeyPreview lets the form see keys first. A key typed while any other control has focus
        /// becomes the new stock box text, with the caret after it.
        /// </summary>
        private void Form600_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.ActiveControl.Name == cboBoardID.Name || this.ActiveControl.Name == this.cboStockID.Name || this.ActiveControl.Name == this.cboStockName.Name)
            {
                return;
            }
            this.cboStockID.Text = e.KeyChar.ToString();
            this.cboStockID.Focus();
            this.cboStockID.Select(this.cboStockID.Text.Length, 0);
        }

        /// <summary>
        /// Has an event-handler signature; it fills the stock box from the shared clipboard's
        /// best-quote entry.
        /// </summary>
        public void GetStockID(object sender, EventArgs e)
        {
            this.cboStockID.Text = Program.DSetTALRANIA.CommonClipBoard.Get(TALRANIA.Net.Data.EnumClipboardName.BestQuote_StockCode);
        }

        /// <summary>
        /// Codes are typed in upper case whatever the keyboard state.
        /// </summary>
        private void cboStockID_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Char.ToUpper(e.KeyChar);
        }

        /// <summary>
        /// Reads the selected row of the order book grid. When both its BidPrice and OfferPrice
        /// cells hold values, it stores the stock box text and both prices in the shared clipboard
        /// and returns true. Otherwise it returns false, so the caller opens nothing.
        /// </summary>
        private bool Get_Stock_Price_Data()
        {
            GridEXRow dr = cOrderBook.GridEXAdvOrderBook.GridEXObject.GetRow();
            if (dr == null)
            {
                return false;
            }
            if (dr.Cells["BidPrice"].Value == null || dr.Cells["OfferPrice"].Value == null)
            {
                return false;
            }
            Program.DSetTALRANIA.CommonClipBoard.Set(TALRANIA.Net.Data.EnumClipboardName.OrderBook_StockID, cboStockID.Text);
            Program.DSetTALRANIA.CommonClipBoard.Set(TALRANIA.Net.Data.EnumClipboardName.OrderBook_Bid, dr.Cells["BidPrice"].Value.ToString());
            Program.DSetTALRANIA.CommonClipBoard.Set(TALRANIA.Net.Data.EnumClipboardName.OrderBook_Off, dr.Cells["OfferPrice"].Value.ToString());
            return true;
        }

        /// <summary>
        /// A PINState of 0 lets the click open form 9 with the clipboard filled; any other value
        /// shows the login menu instead. Sell below works the same way with form 10.
        /// </summary>
        private void tsmnbuy_Click(object sender, EventArgs e)
        {
            if (Program.PINState == 0)
            {
                if (Get_Stock_Price_Data())
                {
                    Program.AppFrmMain.PubDisplayForm(9);
                }
            }
            else
            {
                Program.AppFrmMain.MenuLoginClick();
            }
        }

        private void tsmnSell_Click(object sender, EventArgs e)
        {
            if (Program.PINState == 0)
            {
                if (Get_Stock_Price_Data())
                {
                    Program.AppFrmMain.PubDisplayForm(10);
                }
            }
            else
            {
                Program.AppFrmMain.MenuLoginClick();
            }
        }

        /// <summary>
        /// With Form200 already open as an MDI child, this opens form 11; otherwise it opens form
        /// 200. Withdraw works the same way with form 21.
        /// </summary>
        private void tsmnAmend_Click(object sender, EventArgs e)
        {
            if (Program.PINState == 0)
            {
                if (Program.AppFrmMain.isMDIChildExist("Form200"))
                {
                    Program.AppFrmMain.PubDisplayForm(11);
                }
                else
                {
                    Program.AppFrmMain.PubDisplayForm(200);
                }
            }
            else
            {
                Program.AppFrmMain.MenuLoginClick();
            }
        }

        private void tsmnWithdraw_Click(object sender, EventArgs e)
        {
            if (Program.PINState == 0)
            {
                if (Program.AppFrmMain.isMDIChildExist("Form200"))
                {
                    Program.AppFrmMain.PubDisplayForm(21);
                }
                else
                {
                    Program.AppFrmMain.PubDisplayForm(200);
                }
            }
            else
            {
                Program.AppFrmMain.MenuLoginClick();
            }
        }

        /// <summary>
        /// The length test uses the raw text, before trimming. Every ID in the main list that
        /// starts with the typed prefix is subscribed, e.g. "AB" subscribes each code beginning
        /// "AB", before the full code is chosen.
        /// </summary>
        private void cboStockID_TextChanged(object sender, EventArgs e) // subscribe as soon as two characters are typed
        {
            if (this.cboStockID.Text.Length == 2)
            {
                string StockID = this.cboStockID.Text.Trim().ToUpper();
                for (int i = 0; i < Program.AppFrmMain.ListStockID.Length; i++)
                {
                    if (Program.AppFrmMain.ListStockID[i].StartsWith(StockID))
                    {
                        send_quote_subscribtion(Program.AppFrmMain.ListStockID[i]);
                    }
                }
            }
        }
    }
}
