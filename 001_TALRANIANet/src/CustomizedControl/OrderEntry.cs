/*
 * Load binds the client, stock and board combos to the shared Program.DSetTALRANIA tables. It
 * takes the stock and price left by the opening window from the shared clipboard and clears it,
 * wires the order book and holdings grid, then starts a one-second timer. Each tick compares the
 * typed stock and client with lastStockId and lastHolding, so a quote is subscribed and a
 * portfolio requested only when they change; HandleDestroyed stops the timer and drops the last
 * subscription. BuySell has to be set before Load runs, because Load and BtnSendClick both read
 * it. Send validates the fields, builds one RTOrderSaveDataRequest, frames and sends it, and
 * records it locally.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using TALRANIA.Net.Data;
using TALRANIA.ProtocolFraming.RemoteTrading;

namespace TALRANIA.Net.CustomizedControl
{
    /// <summary>
    /// Entry of a new order on one side: buy ("B") in Form009, sell ("S") in Form010. Client,
    /// stock, board, price, lot and expiry are typed, or stock and price are handed over by the
    /// window that opened it; beside them the stock's quote and order book (a click in the book
    /// takes its price) and the client's stock balances. The order goes out as an RT order save
    /// and is added to the Order table at once; "Save only" stores it for Order Send (Form020).
    /// </summary>
    public class OrderEntry : UserControl
    {
        #region Designer
        private IContainer components;
        private ComboBox cboClientID;
        private ComboBox cboStockID;
        private ComboBox cboBoardID;
        private ComboBox cboExpire;
        private NumericEditBox txtPrice;
        private NumericEditBox txtLot;
        private NumericEditBox txtAmount;
        private NumericEditBox txtBalance;
        private CheckBox chkBasket;
        private Button btnSend;
        private OrderBook cOrderBook;
        private GridEX grdxClientStock;
        private BindingSource bsClient;
        private BindingSource bsStock;
        private BindingSource bsBoard;
        private BindingSource bsQuote;
        private BindingSource bsClientStock;
        /// <summary>
        /// Enabled at the end of OrderEntry_Load and disabled in OrderEntry_HandleDestroyed; it
        /// fires tmrRefresh_Tick every 1000 ms while enabled.
        /// </summary>
        private Timer tmrRefresh;

        protected override void Dispose(bool disposing)
        {
            // The binding sources and the timer were created with this.components as their
            // container, so disposing it disposes them too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fields sit in rows 24 px apart, from top 8 to 176 through field(); the checkbox and
        /// button continue the column at 202 and 226.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.cboClientID = new ComboBox();
            this.cboStockID = new ComboBox();
            this.cboBoardID = new ComboBox();
            this.cboExpire = new ComboBox();
            this.txtPrice = new NumericEditBox();
            this.txtLot = new NumericEditBox();
            this.txtAmount = new NumericEditBox();
            this.txtBalance = new NumericEditBox();
            this.chkBasket = new CheckBox();
            this.btnSend = new Button();
            this.cOrderBook = new OrderBook();
            this.grdxClientStock = new GridEX();
            this.bsClient = new BindingSource(this.components);
            this.bsStock = new BindingSource(this.components);
            this.bsBoard = new BindingSource(this.components);
            this.bsQuote = new BindingSource(this.components);
            this.bsClientStock = new BindingSource(this.components);
            this.tmrRefresh = new Timer(this.components);
            ((ISupportInitialize)(this.grdxClientStock)).BeginInit();
            this.SuspendLayout();
            field("&Client", this.cboClientID, "cboClientID", 8);
            field("S&tock", this.cboStockID, "cboStockID", 32);
            field("Boar&d", this.cboBoardID, "cboBoardID", 56);
            field("&Price", this.txtPrice, "txtPrice", 80);
            field("&Lot", this.txtLot, "txtLot", 104);
            field("Amount", this.txtAmount, "txtAmount", 128);
            field("Balance", this.txtBalance, "txtBalance", 152);
            field("&Expire", this.cboExpire, "cboExpire", 176);
            this.cboStockID.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboStockID.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboStockID.KeyPress += new KeyPressEventHandler(this.cboStockID_KeyPress);
            this.cboExpire.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboExpire.Items.AddRange(new object[] { "Day Order", "Session", "Good Till Cancel" });
            this.txtPrice.KeyPress += new KeyPressEventHandler(this.digits_KeyPress);
            this.txtPrice.TextChanged += new EventHandler(this.txtPriceLot_TextChanged);
            this.txtLot.KeyPress += new KeyPressEventHandler(this.digits_KeyPress);
            this.txtLot.TextChanged += new EventHandler(this.txtPriceLot_TextChanged);
            this.txtAmount.ReadOnly = true;
            this.txtAmount.TabStop = false;
            this.txtBalance.ReadOnly = true;
            this.txtBalance.TabStop = false;
            // 
            // chkBasket
            // 
            this.chkBasket.AutoSize = true;
            this.chkBasket.Location = new Point(70, 202);
            this.chkBasket.Name = "chkBasket";
            this.chkBasket.Text = "Save only (send later)";
            // 
            // btnSend
            // 
            this.btnSend.Location = new Point(70, 226);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(120, 26);
            this.btnSend.Click += new EventHandler(this.BtnSendClick);
            // 
            // cOrderBook
            // 
            this.cOrderBook.Location = new Point(200, 8);
            this.cOrderBook.Name = "cOrderBook";
            this.cOrderBook.Size = new Size(262, 244);
            this.cOrderBook.TabStop = false;
            this.cOrderBook.OnGridExClick += new EventHandler<EventArgs>(this.cOrderBook_PriceChosen);
            this.cOrderBook.OnGridExDoubleClick += new EventHandler<EventArgs>(this.cOrderBook_PriceChosen);
            // 
            // grdxClientStock
            // 
            this.grdxClientStock.Dock = DockStyle.Bottom;
            this.grdxClientStock.Name = "grdxClientStock";
            this.grdxClientStock.Size = new Size(470, 110);
            this.grdxClientStock.TabStop = false;
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 1000;
            this.tmrRefresh.Tick += new EventHandler(this.tmrRefresh_Tick);
            // 
            // OrderEntry
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.chkBasket);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.cOrderBook);
            this.Controls.Add(this.grdxClientStock);
            this.Name = "OrderEntry";
            this.Size = new Size(470, 372);
            this.Load += new EventHandler(this.OrderEntry_Load);
            this.HandleDestroyed += new EventHandler(this.OrderEntry_HandleDestroyed);
            ((ISupportInitialize)(this.grdxClientStock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// A caption at the left and its box beside it, one line per field.
        /// </summary>
        private void field(string caption, Control box, string name, int top)
        {
            // The label is placed 3 px below the box's top so its text lines up with the box's
            // text; every box gets the same x of 70 and a 120×20 size.
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(8, top + 3);
            label.Text = caption;
            box.Location = new Point(70, top);
            box.Name = name;
            box.Size = new Size(120, 20);
            this.Controls.Add(label);
            this.Controls.Add(box);
        }
        #endregion

        /// <summary>
        /// A single framing instance is reused for every order this control sends.
        /// </summary>
        private readonly RemoteTradingFraming _RTframing = new RemoteTradingFraming();
        /// <summary>
        /// Quote code currently subscribed, or null when none; ticks compare against it so
        /// subscribe and unsubscribe happen only on a change.
        /// </summary>
        private string lastStockId;
        /// <summary>
        /// "client stock" key of the last portfolio request, e.g. "C01 ABC".
        /// </summary>
        private string lastHolding;

        public OrderEntry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The side of the orders entered: "B" (Form009) or "S" (Form010).
        /// </summary>
        public string BuySell { get; set; }

        private void OrderEntry_Load(object sender, EventArgs e)
        {
            // In the designer the program's data set is not available, so nothing past this point
            // may run.
            if (DesignMode)
            {
                return;
            }
            // Any BuySell other than "B" gets the sell colour and caption.
            this.BackColor = BuySell == "B" ? Color.IndianRed : Color.ForestGreen;
            btnSend.Text = BuySell == "B" ? "&Buy" : "&Sell";
            bind(cboClientID, bsClient, Program.DSetTALRANIA.Client, "ClientID");
            bind(cboStockID, bsStock, Program.DSetTALRANIA.Stock, "StockID");
            bind(cboBoardID, bsBoard, Program.DSetTALRANIA.Board, "BoardID");
            // Index 0 is "Day Order", which BtnSendClick maps to expire code "1".
            cboExpire.SelectedIndex = 0;
            cboBoardID.Text = "RG";

            // Stock and price handed over by the window that opened this one: OrderBook
            // (StockID, BuyPrice/SellPrice), Form600 (OrderBook_StockID, _Bid/_Off) or Form000
            // (Key5 its offer, Key6 its bid). They are taken once.
            TALRANIA.Net.Data.Clipboard clip = Program.DSetTALRANIA.CommonClipBoard;
            // first() takes the first non-empty value in argument order: with StockID empty and
            // OrderBook_StockID "ABC" the box gets "ABC"; with all empty it gets "".
            cboStockID.Text = first(clip.Get(EnumClipboardName.StockID), clip.Get(EnumClipboardName.OrderBook_StockID));
            txtPrice.Text = BuySell == "B"
                ? first(clip.Get(EnumClipboardName.BuyPrice), clip.Get(EnumClipboardName.OrderBook_Bid), clip.Get(EnumClipboardName.Key5))
                : first(clip.Get(EnumClipboardName.SellPrice), clip.Get(EnumClipboardName.OrderBook_Off), clip.Get(EnumClipboardName.Key6));
            // Clearing here means a later order window does not pick up the same stock and price
            // again.
            clip.Clear();

            // The book's quote grid shows the quote as OrderFormQuote.gxl lays it out.
            bsQuote.DataSource = Program.DSetTALRANIA.Quote;
            cOrderBook.QuoteDataSource = bsQuote;
            cOrderBook.OrderBookLayout = Program.LayoutsPath + "OrderBook.gxl";
            cOrderBook.OrderBookQuoteLayout = Program.LayoutsPath + TALRANIA.Net.Properties.Settings.Default.OrderFormQuote_FileSetting;
            cOrderBook.OrderBookQuoteNewLayout = Program.LayoutsPath + "OrderBookQuoteNew.gxl";
            FormChild.Form200.ShowTable(grdxClientStock, TALRANIA.Net.Properties.Settings.Default.ClientStockEntry_FileSetting, bsClientStock, Program.DSetTALRANIA.Client_Stock);
            // One tick at once so the book and balance show before the first timer interval has
            // passed.
            tmrRefresh_Tick(this, EventArgs.Empty);
            tmrRefresh.Enabled = true;
        }

        private static void bind(ComboBox box, BindingSource source, object table, string member)
        {
            source.DataSource = table;
            box.DataSource = source;
            box.DisplayMember = member;
        }

        private static string first(params string[] values)
        {
            foreach (string value in values)
            {
                if (!string.IsNullOrEmpty(value))
                {
                    return value;
                }
            }
            return "";
        }

        /// <summary>
        /// Follows the stock and client typed: subscribes the stock's quote and book (the bare code
        /// on board RG, code and board elsewhere), asks the client's stock balances for each client
        /// and stock chosen, and redraws the book and the balance of the stock.
        /// </summary>
        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            // The board is part of the code except on RG: stock "ABC" on RG gives "ABC", on board
            // "NG" gives "ABCNG"; so changing the board alone also resubscribes.
            string code = cboStockID.Text + (cboBoardID.Text == "RG" ? "" : cboBoardID.Text);
            // Only a stock found in the Stock table switches the subscription, so a half-typed
            // code keeps the previous quote.
            if (code != lastStockId && Program.DSetTALRANIA.Stock.FindByStockID(cboStockID.Text) != null)
            {
                // The old code is dropped before the new one is subscribed, keeping at most one
                // quote subscription per control.
                if (lastStockId != null)
                {
                    Program.IqpInfoComm.DeinterestingOnQuote(lastStockId);
                }
                lastStockId = code;
                Program.IqpInfoComm.InterestingOnQuote(code);
                // Cleared before the new code is set so the previous stock's levels are not drawn
                // under the new one.
                cOrderBook.ClearData();
                cOrderBook.StockCode = code;
            }
            // Because the key includes the stock, changing only the stock also asks the portfolio
            // again for the same client.
            if (cboClientID.Text + " " + cboStockID.Text != lastHolding && Program.DSetTALRANIA.Client.FindByClientID(cboClientID.Text) != null)
            {
                lastHolding = cboClientID.Text + " " + cboStockID.Text;
                Program.RTradeComm.RequestClientPortfolioDetail(DateTime.Today, cboClientID.Text);
                grdxClientStock.RootTable.FilterCondition = new GridEXFilterCondition(grdxClientStock.RootTable.Columns["ClientID"], ConditionOperator.Equal, cboClientID.Text);
            }
            // The book and balance are redrawn on every tick, whether or not anything changed.
            cOrderBook.DisplayData();
            txtBalance.Value = StockBalance();
        }

        private void OrderEntry_HandleDestroyed(object sender, EventArgs e)
        {
            // The timer is stopped first so no later tick can subscribe again after the
            // unsubscribe below.
            tmrRefresh.Enabled = false;
            if (lastStockId != null)
            {
                Program.IqpInfoComm.DeinterestingOnQuote(lastStockId);
                lastStockId = null;
            }
        }

        /// <summary>
        /// Shares of the stock the client may still sell: balance + bought - sold - offered, as
        /// OrderAmmendSell counts it for an order not yet in the market; 0 with no holding.
        /// </summary>
        private double StockBalance()
        {
            // Looked up with the client and stock exactly as typed.
            S21DSet.Client_StockRow row = Program.DSetTALRANIA.Client_Stock.FindByClientIDStockID(cboClientID.Text, cboStockID.Text);
            if (row == null)
            {
                return 0;
            }
            S21DSet data = Program.DSetTALRANIA;
            // Buy, Sell and Offer are parsed with doubletryparse; e.g. Balance 1000, Buy "200",
            // Sell "100", Offer "300" gives 1000 + 200 - 100 - 300 = 800 shares.
            return row.Balance + data.doubletryparse(row.Buy) - data.doubletryparse(row.Sell) - data.doubletryparse(row.Offer);
        }

        private void cOrderBook_PriceChosen(object sender, EventArgs e)
        {
            // Both a click and a double click in the book come here; the book leaves the chosen
            // price in the clipboard's Price entry.
            string price = Program.DSetTALRANIA.CommonClipBoard.Get(EnumClipboardName.Price);
            // A price that parses to zero or less leaves the price box as it was.
            if (Program.DSetTALRANIA.doubletryparse(price) > 0)
            {
                txtPrice.Text = price;
            }
        }

        private void cboStockID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each key is uppercased as typed, before the autocomplete sees it.
            e.KeyChar = Char.ToUpper(e.KeyChar);
        }

        private void digits_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace, as in the amend dialog.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(8))
            {
                e.Handled = true;
            }
        }

        private void txtPriceLot_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change of price or lot, not on a stock change; e.g. lot 10, price 500
            // and 100 shares per lot give an amount of 500,000.
            txtAmount.Value = Convert.ToDouble(txtLot.Value) * Convert.ToDouble(txtPrice.Value) * Program.LotInShare(cboStockID.Text);
        }

        /// <summary>
        /// Checks the order (every field given, a known client and stock, at most
        /// Program.MaxLotPerOrder lots, and for a sell the balance with the short-sell rule of
        /// OrderAmmendSell), sends it and adds it to the Order table, then closes the window.
        /// </summary>
        public void BtnSendClick(object sender, EventArgs e)
        {
            double price = Convert.ToDouble(txtPrice.Value);
            double lot = Convert.ToDouble(txtLot.Value);
            double lotInShare = Program.LotInShare(cboStockID.Text);
            S21DSet.ClientRow client = Program.DSetTALRANIA.Client.FindByClientID(cboClientID.Text);
            S21DSet.StockRow stock = Program.DSetTALRANIA.Stock.FindByStockID(cboStockID.Text);
            // A failing check shows a warning and returns with nothing sent, and the window stays
            // open.
            if (client == null || stock == null || cboBoardID.Text == "" || price <= 0 || lot <= 0 || lotInShare == 0)
            {
                OrderAmmendSell.Show_Warming_Message_Box("Data invalid!");
                return;
            }
            if (lot > Program.MaxLotPerOrder)
            {
                OrderAmmendSell.Show_Warming_Message_Box("Maximum " + Program.MaxLotPerOrder.ToString("#,##0", CultureInfo.InvariantCulture) + " lot per order!");
                return;
            }
            // Lots are converted to shares before the comparison: 5 lots × 100 shares = 500
            // against a balance of 400 takes the short-sell path.
            if (BuySell == "S" && lot * lotInShare > StockBalance())
            {
                // Only a user with AsController "1" may sell short, after confirming it.
                S21DSet.RTUserRow user = Program.DSetTALRANIA.RTUser.FindByUserID(Program.DSetTALRANIA.LoginData.UserId);
                // A user missing from RTUser is treated the same as one without controller rights.
                if (user == null || user.AsController != "1")
                {
                    OrderAmmendSell.Show_Warming_Message_Box("Short Sell, Order Canceled!");
                    return;
                }
                // Button2 (No) is the default, so pressing Enter does not confirm the short sale.
                if (MessageBox.Show("Order Short, Lanjutkan?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                {
                    return;
                }
            }

            // A saved order ("o", basket) waits for Order Send; any other goes to the market.
            bool basket = chkBasket.Checked;
            // The codes follow the order of cboExpire's items: Day Order → "1", Session → "S",
            // Good Till Cancel → "G".
            string expire = new string[] { "1", "S", "G" }[cboExpire.SelectedIndex];
            DateTime now = DateTime.Now;
            // The id restarts at milliseconds since midnight: 09:30:15.250 gives 250 + 15000 +
            // 1800000 + 32400000 = 34215250. The post-increment below gives the order that value
            // and leaves the field one higher.
            Program.DSetTALRANIA.ClientOrderId = now.Millisecond + now.Second * 1000 + now.Minute * 60000 + now.Hour * 3600000;
            // Price and lot are formatted "#,##0", so 1500 becomes "1,500" and any fraction is
            // rounded; the basket flag switches BasketOrder, OrderStatus ("o"/"a") and SaveStatus
            // ("a"/"A") together.
            RTOrderSaveDataRequest order = new RTOrderSaveDataRequest
            {
                OrderId = "0",
                ClientOrderId = (Program.DSetTALRANIA.ClientOrderId++).ToString(CultureInfo.InvariantCulture),
                OrderDate = now.ToString("MM/dd/yy", CultureInfo.InvariantCulture),
                MarketId = "BEJ",
                BoardId = cboBoardID.Text,
                BuySell = BuySell,
                OrderType = "LO",
                OrderExpire = expire,
                ExpireTime = OrderAmmendSell.GetExpireTime(expire),
                StockId = stock.StockID,
                Scriptless = "1",
                LotInShare = lotInShare.ToString(CultureInfo.InvariantCulture),
                Advertisement = "0",
                ClientId = client.ClientID,
                InvestorType = client.Nationality,
                CurrencyId = "IDR",
                OrderPrice = price.ToString("#,##0", CultureInfo.InvariantCulture),
                OrderLot = lot.ToString("#,##0", CultureInfo.InvariantCulture),
                BasketOrder = basket ? "1" : "0",
                BasketSendTime = "00:00:00",
                OrderStatus = basket ? "o" : "a",
                TradeLimit = "0",
                StockBalance = StockBalance().ToString("#,##0", CultureInfo.InvariantCulture),
                OverLimit = "0",
                Short = "0",
                ClientOfficeId = client.OfficeID,
                SalesId = client.SalesPersonID,
                DealerId = client.DealerID,
                ControllerId = client.ControllerID,
                DoneVolume = "0",
                EntryTime = now.ToString("HH:mm:ss", CultureInfo.InvariantCulture),
                EntryBy = Program.DSetTALRANIA.LoginData.UserId,
                EntryTerminal = Program.DSetTALRANIA.LoginData.TerminalId,
                SaveStatus = basket ? "a" : "A",
                UserId = Program.DSetTALRANIA.LoginData.UserId,
                NewClientId = client.ClientID,
                NewInvestorType = client.Nationality,
                NewTradeLimit = "0",
                NewOverLimit = "0",
                Liquidity = stock.Liquidity,
                CurrentRatio = "0",
                Counter = "0",
                TotalCounterSplit = "1",
                OldLot = "0",
                PrevOrderId = "0",
                ComplianceID = client.ComplianceID
            };
            // The order is recorded locally right after the send, so it appears in the Order table
            // without waiting for a reply.
            Program.AllComm.SendDataRT(_RTframing.CreateFrame(order, 0));
            Program.DSetTALRANIA.AddDataOrder(order);
            // An Esc keystroke goes to the focused window; every failed check above returns before
            // reaching this line.
            SendKeys.Send("{ESC}");
        }
    }
}
