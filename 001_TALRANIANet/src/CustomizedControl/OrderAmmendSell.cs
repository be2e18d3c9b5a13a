/*
 * A WinForms user control for amending an existing order, with its live quote and order book shown
 * beside it. SetFilterCondition is the entry point: it looks up the order by ID and fills both the
 * read-only current fields and the editable new fields. It then subscribes to the stock's quotes
 * and order book and starts a one-second timer that copies those rows from the program-wide
 * dataset into the control's own s21DSetPtr. Editing price or lots recomputes volume and amount,
 * and the client combo recomputes the sellable balance. The Amend button runs the balance refresh,
 * then InitSavingAS, and sends an RTOrderSaveDataRequest only when the resulting _ammendS has
 * IsSave set. SetFilterCondition must run before Amend, because currentOrderID, currentBuySell and
 * LotInShare are set only there.
 */
using TALRANIA.ProtocolFraming.RemoteTrading;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.IO;
using TALRANIA.ProtocolFraming.IqpFraming;
using System.Drawing;
using TALRANIA.Net.Data;
namespace TALRANIA.Net.CustomizedControl {
    public partial class OrderAmmendSell : UserControl {
        public OrderAmmendSell() {
            InitializeComponent();
        }

        /// <summary>
        /// The designer-mode check keeps the designer from running the binding and layout-file
        /// code, which reads Program state.
        /// </summary>
        private void OrderAmmendSell_Load(object sender, EventArgs e) {
            if (DesignMode) {
                return;
            }
            OrderAmmendSellLoad();
        }

        /// <summary>
        /// When the control gains focus, the cursor goes to the price box, but only if
        /// currentOrderID resolves to an existing sell order; otherwise nothing happens.
        /// </summary>
        private void pnlAmmendS_Enter(object sender, EventArgs e) {
            var OrderID = currentOrderID;
            var CurrOrder = TALRANIA.Net.Data.S21DSet.Helper.Order.GetSingleByOrderID(OrderID);
            if (CurrOrder == null) {
                return;
            }
            if (CurrOrder.BuySell != "S") {
                return;
            }

            txtPriceAS.Select();
        }
        #region "variable type Private"

        public void BtnAmmendSClick(object sender, EventArgs e) {
            // The balance is recalculated for the selected client first, so that InitSavingAS
            // compares the new volume against a current txtStockBalanceNewAS.
            cboClientIDNewAS_SelectedIndexChanged(sender, e);
            InitSavingAS();
            // InitSavingAS leaves IsSave false on every rejection path, so no request is built or
            // sent for invalid or cancelled input.
            if (_ammendS.IsSave) {
                var CurrOrder = TALRANIA.Net.Data.S21DSet.Helper.Order.GetSingleByOrderID(currentOrderID);
                // The client row supplies the office, sales, dealer and controller IDs and the new
                // investor type for the request.
                var client = TALRANIA.Net.Data.S21DSet.Helper.Client.GetByClientID(cboClientIDNewAS.Text);

                // Single quotes are doubled so the typed client ID cannot break the DataTable
                // filter expression.
                var clientRows = (TALRANIA.Net.Data.S21DSet.ClientRow[])Program.DSetTALRANIA.Client.Select("ClientID = '" + cboClientIDNewAS.Text.Replace("'", "''") + "'");
                // If the client table has no matching row, this fixed string is sent as the
                // compliance ID.
                var compliance = "123456789054321";
                if (clientRows != null && clientRows.Length > 0) {
                    compliance = clientRows[0].ComplianceID;
                }
                // The stock row is read only for its Liquidity value, which is copied into the
                // request.
                var StkId = TALRANIA.Net.Data.S21DSet.Helper.Stock.GetByStockID(txtStockIDNewAS.Text);
                var Liqiudity = StkId.Liquidity;

                // Expiry codes are "1" for day order, "S" for session and "G" for
                // good-till-cancel. The GTC button sits in a different group box from the other
                // two, so it can be checked alongside one of them; the later assignment then makes
                // "G" win.
                var StrExpiryAS = "";
                if (optDayOrderNewAS.Checked) {
                    StrExpiryAS = "1";
                }

                if (optSessionNewAS.Checked) {
                    StrExpiryAS = "S";
                }

                if (optGoodTillCancelNewAS.Checked) {
                    StrExpiryAS = "G";
                }

                GetExpireTime(StrExpiryAS);

                // The counter is reseeded on every amend with milliseconds since midnight. For
                // example, 10:30:15.250 gives 250 + 15×1000 + 30×60000 + 10×3600000 = 37,815,250.
                var oClrId = DateTime.Now;

                // The post-increment below sends 37815250 and leaves 37815251 stored for the next
                // order.
                Program.DSetTALRANIA.ClientOrderId = (oClrId.Millisecond +
                                                 oClrId.Second * 1000 +
                                                 oClrId.Minute * 60000 +
                                                 oClrId.Hour * 3600000);

                // Identity fields come from the stored order and the hidden current-order boxes,
                // and the status fields come from _ammendS. Price and lot are formatted with
                // "#,##0" in the invariant culture, so a price of 1500 is sent as "1,500".
                var amm = new RTOrderSaveDataRequest {
                    OrderId = CurrOrder.OrderID.ToString(),
                    ClientOrderId = (Program.DSetTALRANIA.ClientOrderId++).ToString(CultureInfo.InvariantCulture),
                    MarketOrderId = CurrOrder.MarketOrderID,
                    OrderDate = DateTime.Now.ToString("MM/dd/yy", CultureInfo.InvariantCulture), // 12/25/07
                    MarketId = CurrOrder.MarketID,
                    BoardId = txtBoardAS.Text,
                    BrokerId = txtCounterpartAS.Text,
                    BuySell = currentBuySell,
                    OrderType = "LO",
                    OrderExpire = StrExpiryAS,
                    ExpireTime = _ammendS.ExpireTime,
                    StockId = txtStockIDAS.Text,
                    StockType = "",
                    StockOptionId = "",
                    Scriptless = "1",
                    LotInShare = (LotInShare).ToString(),
                    Advertisement = "0",
                    ClientId = cboClientIDNewAS.Text,
                    InvestorType = CurrOrder.Nationality,
                    CurrencyId = "IDR",
                    CounterpartUserId = "",
                    CounterpartInvestorType = "",
                    OrderPrice =
                        Convert.ToDouble(txtPriceNewAS.Value, CultureInfo.InvariantCulture).ToString("#,##0",
                            CultureInfo.InvariantCulture),
                    OrderLot =
                        Convert.ToDouble(txtLotNewAS.Value, CultureInfo.InvariantCulture).ToString("#,##0",
                            CultureInfo.InvariantCulture),
                    BasketOrder = _ammendS.BasketOrder,
                    BasketSendTime = "00:00:00",
                    OrderStatus = _ammendS.OrderStatus,
                    TradeLimit = "0",
                    StockBalance = txtStockBalanceNewAS.Text,
                    OverLimit = "0",
                    Short = txtShortNewAS.Text == "Y" ? "1" : "0",
                    ClientOfficeId = client.OfficeID,
                    SalesId = client.SalesPersonID,
                    DealerId = client.DealerID,
                    ControllerId = client.ControllerID,
                    DoneVolume = _ammendS.DoneVolume,
                    EntryTime = DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture),
                    EntryBy = Program.DSetTALRANIA.LoginData.UserId,
                    EntryTerminal = Program.DSetTALRANIA.LoginData.TerminalId,
                    SaveStatus = _ammendS.SaveStatus,
                    UserId = Program.DSetTALRANIA.LoginData.UserId,
                    NewClientId = cboClientIDNewAS.Text,
                    NewInvestorType = client.Nationality,
                    NewTradeLimit = "0",
                    NewOverLimit = "0",
                    Liquidity = Liqiudity,
                    CurrentRatio = "0",
                    Counter = "0",
                    TotalCounterSplit = "1",
                    OldLot = txtLotAS.Value.ToString(),
                    PrevOrderId = CurrOrder.OrderID.ToString(),
                    ComplianceID = compliance
                };

                // A pending "o" order is marked "A" locally, and any other status is kept.
                // AcceptChanges then commits the row so it no longer shows as modified.
                CurrOrder.OrderStatus = ((txtStatusAS.Text == "o") ? "A" : CurrOrder.OrderStatus);
                CurrOrder.LastUpdate = DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                Program.DSetTALRANIA.Order.AcceptChanges();

                // The request is framed and sent to the server, then added to the local order
                // table through AddDataOrder.
                var arrSend = _RTframing.CreateFrame(amm, 0);
                // Send to Server
                Program.AllComm.SendDataRT(arrSend);
                Program.DSetTALRANIA.AddDataOrder(amm);
            }

            //Ammend Berhasil dilakukan
            if (_ammendS.IsSave) {
                // ESC is sent only after a successful save, so a rejected amend keeps the control
                // open for correction.
                SendKeys.Send("{ESC}");
            }
        }


        /// <summary>
        /// Validates the new values and sets the save and order statuses. The first assignment
        /// resets _ammendS with IsSave false, so any early return blocks sending. Only the final
        /// assignment sets IsSave true.
        /// </summary>
        private void InitSavingAS() {
            var controller = "0";
            var blInit = false;
            var blTemp = "";
            var strTemp = "";
            var strBasketOrder = "";
            var strOrderExpire = "";
            var strExpireTime = "";
            var doneVolume = "0";

            _ammendS = new AmmendVar(blInit, blTemp, strTemp, strBasketOrder, strOrderExpire, strExpireTime, doneVolume);
            // Zero is caught as the string "0" of the numeric value; an unchanged price and lot
            // are then rejected together.
            if (txtPriceNewAS.Value.ToString() == "0") {
                Show_Warming_Message_Box("Data invalid!");
                return;
            }
            if (txtPriceAS.Value.ToString() == txtPriceNewAS.Value.ToString() && txtLotAS.Value.ToString() == txtLotNewAS.Value.ToString()) {
                Show_Warming_Message_Box("Ammend batal! Tidak ada perubahan data!");
                return;
            }

            // Only a sell can go short; a buy amend (Form011) skips the balance check.
            if (currentBuySell == "S" && Convert.ToDouble(txtVolumeNewAS.Text, CultureInfo.InvariantCulture) > Convert.ToDouble(txtStockBalanceNewAS.Text, CultureInfo.InvariantCulture)) {
                // This runs when a sell's new volume exceeds the available balance, for example
                // 2,000 shares against "1,500". The invariant culture accepts the thousands
                // separator, so "1,500" parses as 1500. The user's RTUser row decides the path,
                // and an empty result would throw on index 0.
                var usrRow = (TALRANIA.Net.Data.S21DSet.RTUserRow[])Program.DSetTALRANIA.RTUser.Select("UserID = '" +
                                                                       Program.DSetTALRANIA.LoginData.UserId + "'");
                controller = usrRow[0].AsController;
                // A controller is asked to confirm; answering No leaves IsSave false. On Yes,
                // Short is set to "N", so the order goes ahead as a normal sell. Any other user is
                // flagged "Y".
                if (controller == "1") {
                    var result = MessageBox.Show("Order Short, Lanjutkan?", "Confirmation", MessageBoxButtons.YesNo,
                                                 MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                    if (result == DialogResult.No) {
                        return;
                    }
                    txtShortNewAS.Text = "N";
                } else {
                    txtShortNewAS.Text = "Y";
                }

            } else {
                txtShortNewAS.Text = "N";
            }

            if (txtShortNewAS.Text == "Y") {
                if (controller == "1") {
                    if (txtStatusAS.Text == "o") {
                        strBasketOrder = "1";
                        blTemp = "a";
                        strTemp = "o";
                    } else {
                        strBasketOrder = "0";
                        blTemp = "A";
                        strTemp = "a";
                    }
                } else {
                    // A short sell by a non-controller is marked rejected, a warning is shown, and
                    // the method returns without saving.
                    txtStatusNewAS.Text = "R";
                    strTemp = "R";
                    Show_Warming_Message_Box("Short Sell, Order Canceled!");
                    return;
                }
            } else {
                // A pending "o" order keeps BasketOrder "1", SaveStatus "a" and OrderStatus "o".
                // Any other status gives "0", "A" and "a". blTemp becomes SaveStatus and strTemp
                // becomes OrderStatus in AmmendVar.
                if (txtStatusAS.Text == "o") {
                    strBasketOrder = "1";
                    blTemp = "a";
                    strTemp = "o";
                    txtStatusAS.Text = "o";
                } else {
                    strBasketOrder = "0";
                    blTemp = "A";
                    strTemp = "a";
                    txtStatusAS.Text = "a";
                }
            }

            // The same expiry rule as in the click handler applies, so the code and time stored in
            // _ammendS follow whichever button is assigned last.
            if (optDayOrderNewAS.Checked) {
                strOrderExpire = "1";
                strExpireTime = GetExpireTime("1");
            }

            if (optSessionNewAS.Checked) {
                strOrderExpire = "S";
                strExpireTime = GetExpireTime("S");
            }

            if (optGoodTillCancelNewAS.Checked) {
                strOrderExpire = "G";
                strExpireTime = GetExpireTime("G");
            }
            // The done volume stays "0" when the box is empty.
            if (!string.IsNullOrEmpty(txtDoneNewAS.Text)) {
                doneVolume = txtDoneNewAS.Value.ToString();
            }


            blInit = true;
            _ammendS = new AmmendVar(blInit, blTemp, strTemp, strBasketOrder, strOrderExpire, strExpireTime, doneVolume);

        }

        /// <summary>
        /// Binds the client list and both order-book sources and hooks the list-change handlers.
        /// Each saved grid layout is applied only if its file exists. Null and argument exceptions
        /// are swallowed, so a missing data source leaves the control partly bound instead of
        /// failing Load; all other exceptions are rethrown.
        /// </summary>
        private void OrderAmmendSellLoad() {
            if (DesignMode) {
                return;
            }
            try {
                bsClientS.DataSource = Program.DSetTALRANIA.Client;
                cOrderBook.OrderBookDataSource = bsOrderBook;
                cOrderBook.QuoteDataSource = bsQuoteAS;
                cboClientIDNewAS.DataSource = bsClientS;
                cboClientIDNewAS.DisplayMember = "ClientID";
                bsQuoteAS.ListChanged += bsQuote_ListChanged;
                bsOrderBook.ListChanged += bsOrderBook_ListChanged;

                var olayout = Program.LayoutsPath + "OrderBook.gxl";
                var qlayout = Program.LayoutsPath + "OrderBookQuote.gxl";
                var nqlayout = Program.LayoutsPath + "OrderBookQuoteNew.gxl";
                if (File.Exists(olayout)) {
                    cOrderBook.OrderBookLayout = olayout;
                }
                if (File.Exists(qlayout)) {
                    cOrderBook.OrderBookQuoteLayout = qlayout;
                }
                if (File.Exists(nqlayout)) {
                    cOrderBook.OrderBookQuoteNewLayout = nqlayout;
                }

            } catch (NullReferenceException) {
            } catch (ArgumentNullException) {
            } catch (ArgumentException) {
            } catch {
                throw;
            }
        }

        /// <summary>
        /// Turns an expiry code into the timestamp sent with the order. "1" gives today at 16:00:00
        /// and "S" gives today at 12:00:00, both as MM/dd/yyyy in the invariant culture. Any other
        /// code, including "G" and the empty string, gives a fixed far-off timestamp.
        /// </summary>
        internal static string GetExpireTime(string StrDateExp) {

            var strTemp = "";
            switch (StrDateExp) {
                case "1":
                    strTemp = DateTime.Now.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + " " + "16:00:00";
                    break;
                case "S":
                    strTemp = DateTime.Now.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + " " + "12:00:00";
                    break;
                default:
                    strTemp = "12/31/2029 16:00:00";
                    break;
            }

            return strTemp;
        }

        /// <summary>
        /// Volume is lots × LotInShare, and amount is lots × price × LotInShare. For example, 10
        /// lots at 1500 with 100 shares per lot gives a volume of 1000 and an amount of 1,500,000.
        /// A negative lot count resets the text to "0".
        /// </summary>
        private void txtLotNewAS_TextChanged(object sender, EventArgs e) {
            double numOfLot = Convert.ToDouble(txtLotNewAS.Value, CultureInfo.InvariantCulture);
            if (numOfLot < 0) {
                txtLotNewAS.Text = "0";
            }
            double unitPrice = Convert.ToDouble(txtPriceNewAS.Value, CultureInfo.InvariantCulture);
            txtVolumeNewAS.Value = Convert.ToString(numOfLot * LotInShare, CultureInfo.InvariantCulture);
            txtAmountNewAS.Value = (numOfLot * unitPrice * LotInShare).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Only digits and backspace (char 8) get through, so a minus sign or decimal point cannot
        /// be typed.
        /// </summary>
        private void txtLotNewAS_KeyPress(object sender, KeyPressEventArgs e) {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(8)) {
                e.Handled = true;
            }
        }

        /// <summary>
        /// A price change recomputes only the amount, because volume depends on lots alone.
        /// </summary>
        private void txtPriceNewAS_TextChanged(object sender, EventArgs e) {
            double unitPrice = Convert.ToDouble(txtPriceNewAS.Value, CultureInfo.InvariantCulture);
            if (unitPrice < 0) {
                txtPriceNewAS.Text = "0";
            }
            double numOfLot = Convert.ToDouble(txtLotNewAS.Value, CultureInfo.InvariantCulture);
            txtAmountNewAS.Value = (numOfLot * unitPrice * LotInShare).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// This uses the same digits-and-backspace filter as the lot box.
        /// </summary>
        private void txtPriceNewAS_KeyPress(object sender, KeyPressEventArgs e) {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(8)) {
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// Loads an order into the control. An unknown ID stores the ID but returns with every
        /// field unchanged. The order's values fill both the current and new fields, so an amend
        /// starts from the existing price and lot. LotInShare is looked up here, and every amount
        /// calculation uses it.
        /// </summary>
        public void SetFilterCondition(string orderId) {
            currentOrderID = orderId;
            var currOrder = TALRANIA.Net.Data.S21DSet.Helper.Order.GetSingleByOrderID(orderId);
            if (currOrder == null) {
                return;
            }
            // The amend keeps the order's side: "S" here in Form012, "B" in Form011.
            currentBuySell = currOrder.BuySell;
            txtBoardAS.Text = currOrder.BoardID;
            txtStockIDAS.Text = currOrder.StockID;
            txtPriceAS.Text = currOrder.OrderPrice;
            txtLotAS.Text = currOrder.OrderLot;
            txtAmountAS.Text = currOrder.Amount;
            txtDoneAS.Text = currOrder.DoneVolume;
            txtStockBalanceAS.Text = currOrder.StockBalance;
            txtStatusAS.Text = currOrder.OrderStatus;
            txtVolumeAS.Text = currOrder.OrderVolume;
            txtClientIDAS.Text = currOrder.ClientID;
            txtTradingAccountAS.Text = currOrder.Nationality;

            //Default for NEW ORDER
            txtBoardNewAS.Text = currOrder.BoardID;
            txtStockIDNewAS.Text = currOrder.StockID;
            txtPriceNewAS.Text = currOrder.OrderPrice;
            txtLotNewAS.Text = currOrder.OrderLot;
            txtAmountNewAS.Text = currOrder.Amount;
            txtDoneNewAS.Text = currOrder.DoneVolume;
            txtStockBalanceNewAS.Text = currOrder.StockBalance;
            txtStatusNewAS.Text = currOrder.OrderStatus;
            txtVolumeNewAS.Text = currOrder.OrderVolume;
            cboClientIDNewAS.Text = currOrder.ClientID;
            cboTradingAccountNewAS.Text = currOrder.Nationality;
            LotInShare = Program.LotInShare(txtStockIDNewAS.Text);

            // An unrecognised expiry code leaves the radio buttons and cboExpire as they were.
            // "Good Till Cancel" is set as text even though it is not one of cboExpire's items.
            switch (currOrder.OrderExpire) {
                case "1":
                    optDayOrderAS.Checked = true;
                    optDayOrderNewAS.Checked = true;
                    cboExpire.Text = "Day Order";
                    break;
                case "S":
                    optSessionAS.Checked = true;
                    optSessionNewAS.Checked = true;
                    cboExpire.Text = "Session";
                    break;
                case "G":
                    optGoodTillCancelAS.Checked = true;
                    optGoodTillCancelNewAS.Checked = true;
                    cboExpire.Text = "Good Till Cancel";
                    break;
            }

            txtExpire.Text = cboExpire.Text;

            // The market key is the stock code, with the board appended unless the board is "RG".
            // For example, stock "ABCD" on board "NG" gives "ABCDNG", and on "RG" gives "ABCD".
            lastStockId = txtStockIDAS.Text + (txtBoardAS.Text == "RG" ? "" : txtBoardAS.Text);
            // Subscriptions go out first; the two transfers then fill the grid from whatever data
            // is already held before the timer takes over.
            Program.IqpInfoComm.InterestingOnQuote(lastStockId);
            send_quote_subscribtion(lastStockId);
            transfer_data_quote(lastStockId);
            transfer_data_orderbook(lastStockId);
            tmrTransferData.Enabled = true;
            // The balance is recomputed for the loaded client so that txtStockBalanceNewAS is
            // correct before any edit.
            cboClientIDNewAS_SelectedIndexChanged(new Object(), new EventArgs());
        }
        #region "Private Routines"

        /// <summary>
        /// Holds the result of InitSavingAS. The click handler copies its statuses, expiry time and
        /// done volume into the request, and IsSave decides whether anything is sent.
        /// </summary>
        private struct AmmendVar {
            public bool IsSave;
            public string SaveStatus;
            public string OrderStatus;
            public string BasketOrder;
            public string OrderExpire;
            public string ExpireTime;
            public string DoneVolume;
            public AmmendVar(bool isSave, string saveStatus, string orderStatus, string basketOrder, string orderExpire,
                             string expireTime, string doneVolume) {
                IsSave = isSave;
                SaveStatus = saveStatus;
                OrderStatus = orderStatus;
                BasketOrder = basketOrder;
                OrderExpire = orderExpire;
                ExpireTime = expireTime;
                DoneVolume = doneVolume;
            }
        }
        #endregion

        /// <summary>
        /// Enter and Down move focus forward and Up moves it back, using synthesized Tab keys.
        /// Right is listed but does nothing.
        /// </summary>
        private void OrderAmmendSell_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Return:
                    SendKeys.Send("{TAB}");
                    break;
                case Keys.Down:
                    SendKeys.Send("{TAB}");
                    break;
                case Keys.Up:
                    SendKeys.Send("+{TAB}");
                    break;
                case Keys.Right:
                    break;
            }
        }

        /// <summary>
        /// Shows a modal, right-aligned warning dialog with a single OK button.
        /// </summary>
        internal static void Show_Warming_Message_Box(string message) {
            MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        /// <summary>
        /// Available balance is Balance + Buy − Sell − Offer from the client's stock row. When the
        /// client is unchanged, the volume of the order being amended is added back. For example,
        /// with Balance 5000, Offer 2000 and a current volume of 2000, the same client gets 5000
        /// and another client gets 3000. If there is no row, the balance is 0.
        /// </summary>
        private void cboClientIDNewAS_SelectedIndexChanged(object sender, EventArgs e) {
            var result = (TALRANIA.Net.Data.S21DSet.Client_StockRow[])Program.DSetTALRANIA.Client_Stock.Select("ClientID = '" +
                                                                                      cboClientIDNewAS.Text.Replace("'", "''") +
                                                                                      "' and StockID = '" +
                                                                                      txtStockIDNewAS.Text +
                                                                                      "'");
            var balance = 0.0;
            if (result.Length > 0) {
                if (cboClientIDNewAS.Text == txtClientIDAS.Text) {
                    balance = Convert.ToDouble(result[0].Balance, CultureInfo.InvariantCulture) +
                           Convert.ToDouble(result[0].Buy, CultureInfo.InvariantCulture) -
                           Convert.ToDouble(result[0].Sell, CultureInfo.InvariantCulture) -
                           Convert.ToDouble(result[0].Offer, CultureInfo.InvariantCulture) +
                           Convert.ToDouble(txtVolumeAS.Text);
                } else {
                    balance = Convert.ToDouble(result[0].Balance, CultureInfo.InvariantCulture) +
                           Convert.ToDouble(result[0].Buy, CultureInfo.InvariantCulture) -
                           Convert.ToDouble(result[0].Sell, CultureInfo.InvariantCulture) -
                           Convert.ToDouble(result[0].Offer, CultureInfo.InvariantCulture);
                }
            }
            txtStockBalanceNewAS.Text = balance.ToString("#,##0", CultureInfo.InvariantCulture);

            //Change trading acct
            var clientRows = (TALRANIA.Net.Data.S21DSet.ClientRow[])Program.DSetTALRANIA.Client.Select("ClientID = '" +
                cboClientIDNewAS.Text.Replace("'", "''") + "'");
            // The trading account follows the chosen client's Nationality, and stays as it was if
            // the client is not found.
            if (clientRows.Length > 0) {
                cboTradingAccountNewAS.Text = clientRows[0].Nationality;
            }
            //End Change trading acct
        }
        private readonly RemoteTradingFraming _RTframing = new RemoteTradingFraming();
        private string lastStockId;
        private string currentOrderID;
        private string currentBuySell;
        private string lastChg = "";
        /// <summary>
        /// Only this array's length is read, to reset level when a price change is seen.
        /// </summary>
        Color[] alertColor = new Color[]{Color.White, Color.LightYellow, Color.LightYellow,
					Color.LightYellow, Color.Yellow, Color.Gold, Color.Orange, Color.DarkOrange, Color.Red};
        /// <summary>
        /// RGB components of the tint on the stock and board boxes; each starts at 255.
        /// </summary>
        byte redAlert = 0xFF;
        byte greenAlert = 0xFF;
        byte blueAlert = 0xFF;
        private AmmendVar _ammendS;
        private double LotInShare;
        private int level;

        /// <summary>
        /// Looks up the quote by the stock code without the board suffix and passes its close price
        /// to the order book for recoloring. Nothing happens if no quote row exists.
        /// </summary>
        private void coloring_orderbook() {
            var dsRow = s21DSetPtr.Quote.Select("Code='" + txtStockIDAS.Text + "'");
            if (dsRow.Length == 0) {
                return;
            }

            var qt = dsRow[0] as S21DSet.QuoteRow;
            cOrderBook.SetRecolor(qt.ClosePrice.ToString());
        }
        #region "code safe view orderbook"
        private void bsOrderBook_ListChanged(object sender, ListChangedEventArgs e) {
        }
        #endregion

        /// <summary>
        /// Every change to the local quote list recolors the order book against the latest close
        /// price.
        /// </summary>
        private void bsQuote_ListChanged(object sender, ListChangedEventArgs e) {
            coloring_orderbook();
        }

        #region "variable type Private"

        /// <summary>
        /// Subscribes the stock to seven quote fields and requests its best-quote order book. Both
        /// frames are sent as UTF-8 bytes, and the order book control is then pointed at the same
        /// code.
        /// </summary>
        private void send_quote_subscribtion(string StockCodeA) {
            var framingIQp = Program.IqpInfoComm.IQPlusFraming;

            var subscribeFrameData = new SubscribtionFrameData();

            subscribeFrameData.Clear();

            subscribeFrameData.SubscribeStock(StockCodeA);
            subscribeFrameData.SubscribeField(EnumQuoteFieldIdCode.StockCode);
            subscribeFrameData.SubscribeField(EnumQuoteFieldIdCode.LastTradingPrice);
            subscribeFrameData.SubscribeField(EnumQuoteFieldIdCode.PriceChanged);
            subscribeFrameData.SubscribeField(EnumQuoteFieldIdCode.TotalVolume);
            subscribeFrameData.SubscribeField(EnumQuoteFieldIdCode.PreviousPrice);
            subscribeFrameData.SubscribeField(EnumQuoteFieldIdCode.CloseStock);
            subscribeFrameData.SubscribeField(EnumQuoteFieldIdCode.PercentChanged);

            Program.AllComm.SendDataIqp(System.Text.Encoding.UTF8.GetBytes(framingIQp.CreateFrame(subscribeFrameData)));

            //3. Order Book Update
            var ss = new RequestBestQuoteOrderBookFrameData();
            ss.StockCode = StockCodeA;

            Program.AllComm.SendDataIqp(System.Text.Encoding.UTF8.GetBytes(framingIQp.CreateFrame(ss)));

            cOrderBook.StockCode = StockCodeA;
        }
        #endregion

        /// <summary>
        /// Runs every 1000 ms: it refreshes both tables, then starts a flash when the price change
        /// differs from the last seen value or the quote was reloaded. "0" flashes yellow, a
        /// leading '-' red, and anything else green. Each component below 255 then rises by 17 per
        /// tick, so 0 reaches exactly 255 after 15 ticks and the boxes fade back to white in about
        /// 15 seconds.
        /// </summary>
        private void tmrTransferData_Tick(object sender, EventArgs e) {
            transfer_data_orderbook(lastStockId);
            var bRefleshQuote = transfer_data_quote(lastStockId);

            if (s21DSetPtr.Quote.Rows.Count > 0 && lastChg != s21DSetPtr.Quote.Rows[0]["PriceChange"].ToString() || bRefleshQuote) {
                lastChg = s21DSetPtr.Quote.Rows[0]["PriceChange"].ToString();
                level = alertColor.Length;
                if (lastChg == "0") {
                    redAlert = 255; greenAlert = 255; blueAlert = 0;
                } else if (lastChg.Length > 0 && lastChg[0] == '-') {
                    redAlert = 255; greenAlert = 0; blueAlert = 0;
                } else {
                    redAlert = 0; greenAlert = 255; blueAlert = 0;
                }
            }
            if (level > 0)
                level--;
            if (redAlert != 255)
                redAlert += 17;
            if (greenAlert != 255)
                greenAlert += 17;
            if (blueAlert != 255)
                blueAlert += 17;
            txtStockIDAS.BackColor = Color.FromArgb(redAlert, greenAlert, blueAlert);
            txtBoardAS.BackColor = txtStockIDAS.BackColor;
        }
        /// <summary>
        /// Copies the newest program-wide quote row for the code into the local dataset. It returns
        /// false when no source row exists or the local copy has the same ArrivalSequence.
        /// Otherwise it removes every local copy, imports only the first source row and returns
        /// true, which the timer treats as a forced flash.
        /// </summary>
        private bool transfer_data_quote(string StockID) {
            var dsRow = Program.DSetTALRANIA.Quote.Select("Code='" + StockID + "'");
            var dsRow2 = ((TALRANIA.Net.Data.S21DSet)s21DSetPtr).Quote.Select("Code='" + StockID + "'");

            if (dsRow == null || dsRow.Length <= 0) return false;

            if (dsRow2 != null || dsRow2.Length > 0) {
                if (dsRow2.Length > 0 && (int)dsRow[0]["ArrivalSequence"] == (int)dsRow2[0]["ArrivalSequence"])
                    return false;
                for (var i = 0; i < dsRow2.Length; i++)
                    ((TALRANIA.Net.Data.S21DSet)s21DSetPtr).Quote.Rows.Remove(dsRow2[i]);
            }

            ((TALRANIA.Net.Data.S21DSet)s21DSetPtr).Quote.ImportRow(dsRow[0]);
            return true;
        }
        /// <summary>
        /// Works like the quote transfer but imports every matching order-book row. Only the first
        /// rows' ArrivalSequence values are compared to detect a change. DisplayData is called only
        /// after a real replace.
        /// </summary>
        private void transfer_data_orderbook(string StockID) {
            var dsRow = Program.DSetTALRANIA.OrderBook.Select("StockCode='" + StockID + "'");
            var dsRow2 = s21DSetPtr.OrderBook.Select("StockCode='" + StockID + "'");

            if (dsRow == null || dsRow.Length <= 0) return;

            if (dsRow2 != null || dsRow2.Length > 0) {
                if (dsRow2.Length > 0 && (int)dsRow[0]["ArrivalSequence"] == (int)dsRow2[0]["ArrivalSequence"])
                    return;
                for (var i = 0; i < dsRow2.Length; i++)
                    s21DSetPtr.OrderBook.Rows.Remove(dsRow2[i]);
            }

            for (var i = 0; i < dsRow.Length; i++)
                s21DSetPtr.OrderBook.ImportRow(dsRow[i]);

            cOrderBook.DisplayData();
        }

        /// <summary>
        /// Maps the hidden expiry combo back onto the new-order radio buttons. Any other text
        /// leaves them unchanged.
        /// </summary>
        private void cboExpire_SelectedIndexChanged(object sender, EventArgs e) {
            switch (cboExpire.Text) {
                case "Day Order":
                    optDayOrderNewAS.Checked = true;
                    break;
                case "Session":
                    optSessionNewAS.Checked = true;
                    break;
            }
        }
    }
}
