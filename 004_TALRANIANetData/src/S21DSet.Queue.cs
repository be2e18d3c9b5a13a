#pragma warning disable 1591

using System;
using System.Collections;
using System.Globalization;
using TALRANIA.ProtocolFraming;
using TALRANIA.ProtocolFraming.IqpFraming;
using TALRANIA.ProtocolFraming.MIFrame;
using TALRANIA.ProtocolFraming.RemoteTrading;

namespace TALRANIA.Net.Data {
    
    
    /// <summary>
    /// The IS21NetQueueData side of the data set. The Push* calls come on the socket receive
    /// threads and only enqueue; the Process* calls run on the UI thread (Program's state loops),
    /// apply the frames to the tables and raise the events. Each queue is locked on itself.
    /// </summary>
    public partial class S21DSet {
        
        private Queue _QCommandMI = new Queue();
        
        private Queue _QCommandRT = new Queue();
        
        private Queue _QQuote = new Queue();
        
        private Queue _QTrade = new Queue();
        
        private Queue _QOrder = new Queue();
        
        private Queue _QTop20 = new Queue();
        
        private Queue _QBestQuoteOrderBook = new Queue();
        
        private Queue _QDataGraph = new Queue();
        
        /// <summary>
        /// The last MI sequence number accepted; -1 until the first frame sets the baseline.
        /// </summary>
        private int sequenceNumberCheckMI = -1;
        
        private global::System.EventHandler i;
        
        private global::System.EventHandler<CompositeEventArgs> h;
        
        private CompositeEventArgs tmpComposite = new CompositeEventArgs();
        
        private global::System.EventHandler<global::System.EventArgs> p;
        
        private global::System.EventHandler<RTMessageEventArgs> q;
        
        private global::System.EventHandler<RTLogOnEventArgs> r;
        
        private global::System.EventHandler<RTLogOnDeniedEventArgs> s;
        
        private global::System.EventHandler<global::System.EventArgs> t;
        
        private global::System.EventHandler<global::System.EventArgs> u;
        
        private global::System.EventHandler<global::System.EventArgs> v;
        
        private global::System.EventHandler<global::System.EventArgs> w;
        
        private global::System.EventHandler<global::System.EventArgs> x;
        
        private global::System.EventHandler<global::System.EventArgs> y;
        
        private global::System.EventHandler<global::System.EventArgs> z;
        
        private global::System.EventHandler<RTOrderSaveEventArgs> aa;
        
        private global::System.EventHandler<RTClientPortfolioHeaderEventArgs> ab;
        
        private global::System.EventHandler<RTCheckConnectStatusEventArgs> ac;
        
        private global::System.EventHandler<global::System.EventArgs> ad;
        
        private string _PreOpeningTime;
        
        private string _Session1Time;
        
        private string _Session2Time;
        
        private string _Session;
        
        private global::TALRANIA.SecureMultiSocket.SecureClientSocket _ClientSocket;
        
        private int _TotalSendStock;
        
        private int _ProgressSendStock;
        
        private int _ClientOrderId;
        
        private RTLogOnData _LoginData = new RTLogOnData();
        
        private Clipboard _CommonClipBoard = new Clipboard();
        
        /// <summary>
        /// Raised after ProcessQueueQuote or ProcessQueueTrade changed the Quote table.
        /// </summary>
        public event global::System.EventHandler<global::System.EventArgs> OnQuoteDataChanged;
        
        /// <summary>
        /// Raised after ProcessQueueTop20 changed the Top20 table.
        /// </summary>
        public event global::System.EventHandler<global::System.EventArgs> OnTop20DataChanged;
        
        /// <summary>
        /// Raised by ProcessQueueTrade for each live trade, with its frame (the live trade window).
        /// </summary>
        public event global::System.EventHandler<TradeEventArgs> OnLiveTrade;
        
        /// <summary>
        /// Raised by ProcessQueueOrder for each live order line, with its frame (the live order
        /// window).
        /// </summary>
        public event global::System.EventHandler<OrderEventArgs> OnLiveOrder;
        
        /// <summary>
        /// The user and terminal of the accepted logon; empty strings until then.
        /// </summary>
        public RTLogOnData LoginData {
            get {
                return this._LoginData;
            }
            set {
                this._LoginData = value;
            }
        }
        
        public Clipboard CommonClipBoard {
            get {
                return this._CommonClipBoard;
            }
        }
        
        public int ClientOrderId {
            get {
                return this._ClientOrderId;
            }
            set {
                this._ClientOrderId = value;
            }
        }
        
        /// <summary>
        /// The baseline ProcessCommandMI checks MI sequence numbers against; -1 restarts it.
        /// </summary>
        public int MISequenceNumberCheck {
            get {
                return this.sequenceNumberCheckMI;
            }
            set {
                this.sequenceNumberCheckMI = value;
            }
        }
        
        /// <summary>
        /// The market session, as the last IQP control frame gave it.
        /// </summary>
        public string Session {
            get {
                return this._Session;
            }
            set {
                this._Session = value;
            }
        }
        
        /// <summary>
        /// Lenient number parse: thousands separators are allowed ("1,250" gives 1250); empty or
        /// non-numeric text gives 0.
        /// </summary>
        public double doubletryparse(string value) {
            double result;
            if (double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out result)) {
                return result;
            }
            return 0;
        }
        
        /// <summary>
        /// Shares per lot of a stock (its Lot column); 0 for an unknown stock.
        /// </summary>
        public double getLotSize(string stockId) {
            S21DSet.StockRow StockRow = this.Stock.FindByStockID(stockId);
            if (StockRow == null || StockRow.IsLotNull()) {
                return 0;
            }
            return this.doubletryparse(StockRow.Lot);
        }
        
        /// <summary>
        /// Makes this data set the one the Helper lookups read.
        /// </summary>
        public void InitHelper() {
            Helper._DataSet = this;
        }
        
        /// <summary>
        /// Row lookups on the data set named by InitHelper. Each returns null when nothing matches.
        /// </summary>
        public static class Helper {
            
            internal static S21DSet _DataSet;
            
            public static class Order {
                
                /// <summary>
                /// The first order with this OrderID (local orders all carry 0).
                /// </summary>
                public static S21DSet.OrderRow GetSingleByOrderID(string orderId) {
                    long id;
                    if (!long.TryParse(orderId, NumberStyles.Integer, CultureInfo.InvariantCulture, out id)) {
                        return null;
                    }
                    S21DSet.OrderRow[] OrderRows = (S21DSet.OrderRow[])_DataSet.Order.Select("OrderID = " + id.ToString(CultureInfo.InvariantCulture));
                    return (OrderRows.Length > 0) ? OrderRows[0] : null;
                }
            }
            
            public static class Client {
                
                public static S21DSet.ClientRow GetByClientID(string clientId) {
                    return _DataSet.Client.FindByClientID(clientId);
                }
            }
            
            public static class Stock {
                
                public static S21DSet.StockRow GetByStockID(string stockId) {
                    return _DataSet.Stock.FindByStockID(stockId);
                }
            }
        }
        
        private static void Enqueue(Queue queue, object data) {
            lock (queue) {
                queue.Enqueue(data);
            }
        }
        
        /// <summary>
        /// The oldest item, or null when the queue is empty.
        /// </summary>
        private static object Dequeue(Queue queue) {
            lock (queue) {
                return (queue.Count > 0) ? queue.Dequeue() : null;
            }
        }
        
        /// <summary>
        /// MI frames go to the MI queue; RT frames (back-office frames are RT frames too) to the
        /// RT queue.
        /// </summary>
        public void PushCommand(IFramingData data) {
            if (data is MIData) {
                Enqueue(this._QCommandMI, data);
            }
            else if (data is RTData) {
                Enqueue(this._QCommandRT, data);
            }
        }
        
        public void PushQueueQuote(IFramingData data) {
            Enqueue(this._QQuote, data);
        }
        
        /// <summary>
        /// The trade framing reuses its record for the next frame, so a copy is queued.
        /// </summary>
        public void PushQueueTrade(IFramingData data) {
            Enqueue(this._QTrade, ((TradeFrameData)data).Clone());
        }
        
        /// <summary>
        /// Live orders wait here for ProcessQueueOrder.
        /// </summary>
        public void PushQueueOrder(IFramingData data) {
            Enqueue(this._QOrder, data);
        }
        
        public void PushQueueTop20(IFramingData data) {
            Enqueue(this._QTop20, data);
        }
        
        public void PushQueueBestQuoteOrderBook(IFramingData data) {
            Enqueue(this._QBestQuoteOrderBook, data);
        }
        
        public void PushDataGraph(byte[] data) {
            Enqueue(this._QDataGraph, data);
        }
        
        /// <summary>
        /// Called on the IQP receive thread with the text of a control frame.
        /// </summary>
        public void SetMarketSession(string session) {
            this._Session = session;
        }
        
        /// <summary>
        /// Applies up to 50 quote frames, then raises OnQuoteDataChanged once. "COMPOSITE" and
        /// "USD-IDR" frames also feed the composite figures.
        /// </summary>
        public void ProcessQueueQuote() {
            QuoteFrameData data;
            int n = 0;
            while (n < 50 && (data = (QuoteFrameData)Dequeue(this._QQuote)) != null) {
                n++;
                this.UpdateDataQuote(data);
                if (data.Code == "COMPOSITE" || data.Code == "USD-IDR") {
                    this.UpdateDataQuoteComposite(data, data.Code);
                }
            }
            if (n > 0 && this.OnQuoteDataChanged != null) {
                this.OnQuoteDataChanged(this, new global::System.EventArgs());
            }
        }
        
        /// <summary>
        /// A live trade is the stock's last trade: its price and volume go to the Quote row as
        /// quote fields 56 (LastTradedPrice) and 90 (LastTradedVolume); OnLiveTrade then carries the
        /// frame itself.
        /// </summary>
        public void ProcessQueueTrade() {
            TradeFrameData data;
            int n = 0;
            while (n < 50 && (data = (TradeFrameData)Dequeue(this._QTrade)) != null) {
                n++;
                QuoteFrameData quote = new QuoteFrameData();
                quote.Code = data.Code;
                quote.QuoteData.Add(new QuoteUnitData { FieldId = "56", FieldValue = data.TradeData.Price });
                quote.QuoteData.Add(new QuoteUnitData { FieldId = "90", FieldValue = data.TradeData.Volume });
                this.UpdateDataQuote(quote);
                if (this.OnLiveTrade != null) {
                    this.OnLiveTrade(this, new TradeEventArgs(data));
                }
            }
            if (n > 0 && this.OnQuoteDataChanged != null) {
                this.OnQuoteDataChanged(this, new global::System.EventArgs());
            }
        }
        
        /// <summary>
        /// Hands up to 50 live order lines to OnLiveOrder; no table keeps them.
        /// </summary>
        public void ProcessQueueOrder() {
            OrderFrameData data;
            int n = 0;
            while (n < 50 && (data = (OrderFrameData)Dequeue(this._QOrder)) != null) {
                n++;
                if (this.OnLiveOrder != null) {
                    this.OnLiveOrder(this, new OrderEventArgs(data));
                }
            }
        }
        
        public void ProcessQueueBestQuoteOrderBook() {
            BestQuoteOrderBookFrameData data;
            int n = 0;
            while (n < 50 && (data = (BestQuoteOrderBookFrameData)Dequeue(this._QBestQuoteOrderBook)) != null) {
                n++;
                this.UpdateOrderBookData(data);
            }
        }
        
        /// <summary>
        /// A frame holds a whole ranking, so it replaces the rows of its type (the letter the
        /// forms filter on); Rank runs from 1 and empty places are skipped.
        /// </summary>
        public void ProcessQueueTop20() {
            Top20FrameData data;
            int n = 0;
            while (n < 50 && (data = (Top20FrameData)Dequeue(this._QTop20)) != null) {
                n++;
                foreach (S21DSet.Top20Row Top20Row in (S21DSet.Top20Row[])this.Top20.Select("Top20Type = '" + data.Top20Type + "'")) {
                    this.Top20.RemoveTop20Row(Top20Row);
                }
                global::System.Collections.ObjectModel.Collection<string> tops = data.FullTop20;
                for (int rank = 1; rank <= tops.Count; rank++) {
                    if (!string.IsNullOrEmpty(tops[rank - 1])) {
                        this.Top20.AddTop20Row(rank, tops[rank - 1], data.Top20Type);
                    }
                }
                this.Top20.AcceptChanges();
            }
            if (n > 0 && this.OnTop20DataChanged != null) {
                this.OnTop20DataChanged(this, new global::System.EventArgs());
            }
        }
        
        /// <summary>
        /// Drains up to 50 RT frames and routes each by its packet type. A frame whose type is
        /// unreadable or not listed is dropped.
        /// </summary>
        public void ProcessCommandRT() {
            RTData _data;
            EnumRemoteTradingFrame data;
            int n = 0;
            while (n < 50 && (_data = (RTData)Dequeue(this._QCommandRT)) != null) {
                n++;
                try {
                    data = (EnumRemoteTradingFrame)(Convert.ToInt32(_data.PacketType, CultureInfo.InvariantCulture));
                }
                catch {
                    continue;
                }
                switch (data) {
                    case EnumRemoteTradingFrame.LogOn:
                        ProcessRTLogOn(new RTLogOnAcceptedData(_data));
                        break;
                    case EnumRemoteTradingFrame.LogOnDenied:
                        if (this.s != null) {
                            this.s(this, new RTLogOnDeniedEventArgs(new RTLogOnDeniedData(_data)));
                        }
                        break;
                    case EnumRemoteTradingFrame.CheckConnect:
                        if (this.ac != null) {
                            this.ac(this, new RTCheckConnectStatusEventArgs(new RTCheckConnectStatusData(_data)));
                        }
                        break;
                    case EnumRemoteTradingFrame.AllStock:
                        ProcessRTAllStockData(new RTAllStockData(_data));
                        break;
                    case EnumRemoteTradingFrame.AllBoard:
                        ProcessRTAllBoardData(new RTAllBoardData(_data));
                        break;
                    case EnumRemoteTradingFrame.AllBroker:
                        ProcessRTAllBrokerData(new RTAllBrokerData(_data));
                        break;
                    case EnumRemoteTradingFrame.AllClient:
                        ProcessRTAllClientData(new RTAllClientData(_data));
                        break;
                    case EnumRemoteTradingFrame.PriceFraksi:
                        ProcessRTPriceFraksiData(new RTPriceFraksiData(_data));
                        break;
                    case EnumRemoteTradingFrame.InitBrokerInterface:
                        if (this.z != null) {
                            this.z(this, new global::System.EventArgs());
                        }
                        break;
                    case EnumRemoteTradingFrame.ClientCash:
                        ProcessRTClientCashData(new RTClientCashData(_data));
                        break;
                    case EnumRemoteTradingFrame.ClientPositionPortfolio:
                        ProcessRTClientPortfolioHeaderData(new RTClientPortfolioHeaderData(_data));
                        break;
                    case EnumRemoteTradingFrame.ClientPortfolioDetail:
                        ProcessRTClientStockData(new RTClientStockData(_data));
                        break;
                    case EnumRemoteTradingFrame.AllOrder: {
                            RTAllOrderData order = new RTAllOrderData(_data);
                            ProcessRTOrderData(order);
                            if (order.RecordRowNumber == order.RecordCount && this.w != null) {
                                this.w(this, new global::System.EventArgs());
                            }
                            break;
                        }
                    case EnumRemoteTradingFrame.OrderSave: {
                            RTOrderSaveData order = new RTOrderSaveData(_data);
                            ProcessRTOrderData(order);
                            if (this.aa != null) {
                                this.aa(this, new RTOrderSaveEventArgs(order));
                            }
                            break;
                        }
                    case EnumRemoteTradingFrame.Message:
                        ProcessRTMessage(new RTMessageData(_data));
                        break;
                }
            }
        }
        
        /// <summary>
        /// Keeps the user and terminal in LoginData and the user's rights as the RTUser row, then
        /// raises OnLoginData and OnRTInitUserData.
        /// </summary>
        private void ProcessRTLogOn(RTLogOnAcceptedData _data) {
            this._LoginData.UserId = _data.UserId;
            this._LoginData.TerminalId = _data.TerminalId;
            S21DSet.RTUserRow RTUserRow = this.RTUser.FindByUserID(_data.UserId);
            if (RTUserRow != null) {
                this.RTUser.RemoveRTUserRow(RTUserRow);
            }
            this.RTUser.AddRTUserRow(_data.UserId, _data.AsSales, _data.AsDealer, _data.AsController, _data.AsClient,
                _data.ExpPass, _data.UserTradeLimit, _data.ApproveLimit, _data.OrderEntryBuy, _data.OrderEntrySell,
                _data.OrderAdvertisingBuy, _data.OrderAdvertisingSell, _data.OrderNegDealInput, _data.OrderNegDealConfirm,
                _data.OrderNegDealTS, _data.AmmendOrderBuy, _data.AmmendOrderSell, _data.WithdrawOrder, _data.ApproveOrder,
                _data.AmmendRTOrderBuy, _data.AmmendRTOrderSell, _data.WithdrawRTOrder, _data.ViewRTOrder,
                _data.ViewRTNegDeal, _data.ViewRTTrade, _data.SplitOrderBuy, _data.SplitOrderSell, _data.PrefixClientId,
                _data.Workspace);
            this.RTUser.AcceptChanges();
            if (this.r != null) {
                this.r(this, new RTLogOnEventArgs(_data));
            }
            if (this.ad != null) {
                this.ad(this, new global::System.EventArgs());
            }
        }
        
        /// <summary>
        /// Row number "1" starts a full reload of the cash rows, as in the stock list.
        /// </summary>
        private void ProcessRTClientCashData(RTClientCashData _data) {
            if (_data.RecordRowNumber == "1") {
                this.Client_Cash.Clear();
            }
            this.Client_Cash.AddClient_CashRow(_data.Date, _data.ClientId, _data.CurrencyId, _data.CurrencyRate,
                _data.Deposit, _data.AC, _data.AR, _data.AP, _data.Buy, _data.Sell, _data.Bid, _data.Offer,
                _data.Interest, _data.TradeLimit, _data.BeginBuy, _data.BeginSell);
            this.Client_Cash.AcceptChanges();
            if (_data.RecordRowNumber == _data.RecordCount && this.u != null) {
                this.u(this, new global::System.EventArgs());
            }
        }
        
        /// <summary>
        /// A portfolio header drops the client's stock rows; the detail rows that follow refill them.
        /// </summary>
        private void ProcessRTClientPortfolioHeaderData(RTClientPortfolioHeaderData _data) {
            foreach (S21DSet.Client_StockRow Client_StockRow in (S21DSet.Client_StockRow[])this.Client_Stock.Select("ClientID = '" + _data.ClientId + "'")) {
                this.Client_Stock.RemoveClient_StockRow(Client_StockRow);
            }
            this.Client_Stock.AcceptChanges();
            if (this.ab != null) {
                this.ab(this, new RTClientPortfolioHeaderEventArgs(_data));
            }
        }
        
        /// <summary>
        /// Replaces the client's row for the stock.
        /// </summary>
        private void ProcessRTClientStockData(RTClientStockData _data) {
            S21DSet.Client_StockRow Client_StockRow = this.Client_Stock.FindByClientIDStockID(_data.ClientId, _data.StockId);
            if (Client_StockRow != null) {
                this.Client_Stock.RemoveClient_StockRow(Client_StockRow);
            }
            this.Client_Stock.AddClient_StockRow(_data.Date, _data.ClientId, _data.StockId, _data.CurrencyId,
                _data.CurrencyRate, this.doubletryparse(_data.AvgPrice), _data.Bebas, _data.Jaminan, _data.Buy, _data.Sell,
                _data.Bid, _data.Offer, this.doubletryparse(_data.Balance), _data.Profit, this.doubletryparse(_data.MarketPrice),
                this.doubletryparse(_data.ClosePrice), this.doubletryparse(_data.BidPrice), _data.Liquidity,
                this.doubletryparse(_data.HairCut), _data.Box, _data.LPP, _data.BAE, _data.Borrow, _data.Lend, _data.Deliver,
                _data.Receive, this.doubletryparse(_data.Balance2), _data.OnHand, this.doubletryparse(_data.StockVal),
                this.doubletryparse(_data.Unrealized), this.doubletryparse(_data.LqValue), this.doubletryparse(_data.MarketVal),
                this.doubletryparse(_data.HaircutVal), _data.BuyInLot, _data.SellInLot, this.doubletryparse(_data.NetBalance),
                this.doubletryparse(_data.NetBalanceInLot), _data.SecuritiesName, this.doubletryparse(_data.UnrealizedPercent),
                this.doubletryparse(_data.BeginAvgPrice), _data.Notifikasi, _data.NotifikasiDetail);
            this.Client_Stock.AcceptChanges();
            if (_data.RecordRowNumber == _data.RecordCount && this.v != null) {
                this.v(this, new global::System.EventArgs());
            }
        }
        
        /// <summary>
        /// An order from the server updates the row with its ClientOrderID (the local copy
        /// AddDataOrder made, which still has OrderID 0) or is added as a new row.
        /// </summary>
        private void ProcessRTOrderData(RTAllOrderData _data) {
            S21DSet.OrderRow[] OrderRows = (S21DSet.OrderRow[])this.Order.Select("ClientOrderID = '" + _data.ClientOrderId + "'");
            S21DSet.OrderRow OrderRow = (OrderRows.Length > 0) ? OrderRows[0] : this.Order.NewOrderRow();
            OrderRow.OrderID = (long)this.doubletryparse(_data.OrderId);
            OrderRow.ClientOrderID = _data.ClientOrderId;
            OrderRow.OrderDate = _data.OrderDate;
            OrderRow.MarketID = _data.MarketId;
            OrderRow.BoardID = _data.BoardId;
            OrderRow.BuySell = _data.BuySell;
            OrderRow.OrderType = _data.OrderType;
            OrderRow.OrderExpire = _data.OrderExpire;
            OrderRow.StockID = _data.StockId;
            OrderRow.LotInShare = _data.LotInShare;
            OrderRow.Advertisement = _data.Advertisement;
            OrderRow.ClientID = _data.ClientId;
            OrderRow.OrderPrice = _data.OrderPrice;
            OrderRow.OrderLot = _data.OrderLot;
            OrderRow.OrderVolume = _data.OrderVolume;
            OrderRow.BasketOrder = _data.BasketOrder;
            OrderRow.OrderStatus = _data.OrderStatus;
            OrderRow.MarketOrderID = _data.MarketOrderId;
            OrderRow.TradeLimit = _data.TradeLimit;
            OrderRow.StockBalance = _data.StockBalance;
            OrderRow.OverLimit = _data.OverLimit;
            OrderRow.Short = _data.Short;
            OrderRow.SalesPersonID = _data.SalesId;
            OrderRow.DealerID = _data.DealerId;
            OrderRow.ControllerID = _data.ControllerId;
            OrderRow.DoneVolume = _data.DoneVolume;
            OrderRow.PrevDoneVolume = _data.PrevDoneVolume;
            OrderRow.PrevOrderID = _data.PrevOrderId;
            OrderRow.NextOrderID = _data.NextOrderId;
            OrderRow.PrevMarketOrderID = _data.PrevMarketOrderId;
            OrderRow.NextMarketOrderID = _data.NextMarketOrderId;
            OrderRow.EntryTime = _data.EntryTime;
            OrderRow.EntryBy = _data.EntryBy;
            OrderRow.RejectBy = _data.RejectBy;
            OrderRow.ApproveBy = _data.ApproveBy;
            OrderRow.AmmendBy = _data.AmmendBy;
            OrderRow.WithdrawBy = _data.WithdrawBy;
            OrderRow.SplitBy = _data.SplitBy;
            OrderRow.SplitVolume = _data.SplitVolume;
            OrderRow.MatchTime = _data.MatchTime;
            OrderRow.Nationality = _data.InvestorType;
            OrderRow.OutstandingLot = _data.OutstandingLot;
            OrderRow.OutstandingVolume = _data.OutstandingVolume;
            OrderRow.DoneLot = _data.DoneLot;
            OrderRow.Note = _data.Note;
            OrderRow.LastUpdate = global::System.DateTime.Now.ToString("HH:mm:ss");
            OrderRow.Amount = (this.doubletryparse(_data.OrderVolume) * this.doubletryparse(_data.OrderPrice)).ToString("#,##0");
            if (OrderRows.Length == 0) {
                OrderRow.Selected = false;
                this.Order.AddOrderRow(OrderRow);
            }
            this.Order.AcceptChanges();
        }
        
        /// <summary>
        /// A trade already held (same MarketTradeID) is replaced. MarketID, BrokerID and
        /// OrderTime are not in the MI frame and stay empty.
        /// </summary>
        private void ProcessMIAllTradeList(MIDataAllRTTrade _data) {
            foreach (S21DSet.RT_TradeRow RT_TradeRow in (S21DSet.RT_TradeRow[])this.RT_Trade.Select("MarketTradeID = '" + _data.MarketTradeId + "'")) {
                this.RT_Trade.RemoveRT_TradeRow(RT_TradeRow);
            }
            this.RT_Trade.AddRT_TradeRow(_data.MarketTradeId, _data.TradeTime, _data.BoardId, _data.CounterpartBrokerId,
                _data.BuySell, _data.TradeDate, _data.StockId, _data.InvestorType, _data.TradePrice, _data.TradeLot,
                _data.TradeVolume, _data.MarketReference, _data.MarketOrderId, _data.TradeStatus, "", "", "");
            this.RT_Trade.AcceptChanges();
            if (this.y != null) {
                this.y(this, new global::System.EventArgs());
            }
        }
        
        /// <summary>
        /// A pushed trade joins the trade list.
        /// </summary>
        private void ProcessMITradeListData(MIDataTradeList _data) {
            this.ProcessMIAllTradeList(_data);
        }
        
        /// <summary>
        /// The server's check-connect is answered on the MI channel with the logged-on user and
        /// terminal.
        /// </summary>
        private void ProcessMICheckConnect(MIDataCheckConnect _data) {
            MIDataCheckConnect reply = new MIDataCheckConnect();
            reply.UserId = this._LoginData.UserId;
            reply.TerminalId = this._LoginData.TerminalId;
            this._ClientSocket.SendDataMI(new MIFraming().CreateFrame(reply, 0));
        }
    }
}

#pragma warning restore 1591
