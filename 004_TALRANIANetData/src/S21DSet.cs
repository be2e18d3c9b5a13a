/*
 * Keeps this strongly typed DataSet of trading data current by applying decoded protocol frames to
 * its tables: quotes, order book, clients, client stock, stocks, boards, brokers, price steps and
 * orders. Most update methods look a row up by its key, then either change that row or add a new
 * one, and commit with AcceptChanges so rows stay in the Unchanged state. Some updates cascade: a
 * quote frame can revalue client stock rows, and stock and broker downloads also create rows in
 * the Quote table. MI packets wait in the shared _QCommandMI queue and are drained by
 * ProcessCommandMI in bounded batches while it tracks their sequence numbers. Subscribers are told
 * about changes through events whose synchronized accessors wrap single-letter delegate fields.
 */
#pragma warning disable 1591

using System;

namespace TALRANIA.Net.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {
        
        /// <summary>
        /// Drains up to 50 queued MI packets per call. For each packet it converts the packet type
        /// and sequence number, checks that sequence against sequenceNumberCheckMI, and then hands
        /// the packet to the handler for its type. A caller has to call it repeatedly to empty a
        /// longer queue.
        /// </summary>
        public void ProcessCommandMI() {
            // Count is read here without taking the lock, so an empty queue returns before any
            // locking or conversion work.
            if (this._QCommandMI.Count == 0) {
                return;
            }
            TALRANIA.ProtocolFraming.MIFrame.MIData _data;
            TALRANIA.ProtocolFraming.MIFrame.EnumMIframe data;
            int i = 0;
            // The counter i caps the batch at 50 packets. The Count test stops the loop early once
            // the queue runs dry partway through a batch.
            while (i < this._QCommandMI.Count && i < 50) {
                i++;
                int sequence_number;
                // The lock covers only the Dequeue call. Conversion and dispatch run outside it,
                // so producers can enqueue while a packet is being processed.
                lock (_QCommandMI) {
                    _data = (global::TALRANIA.ProtocolFraming.MIFrame.MIData)this._QCommandMI.Dequeue();
                }
                try {
                    // A packet type that cannot be converted to an integer ends this call. The
                    // packet is already dequeued, and any later packets stay queued for the next
                    // call.
                    data = (global::TALRANIA.ProtocolFraming.MIFrame.EnumMIframe)(Convert.ToInt32(_data.PacketType));
                } catch {
                    return;
                }
                try {
                    // The same rule applies to the sequence number: if it fails to convert, the
                    // call returns and the packet is not processed.
                    sequence_number = Convert.ToInt32(_data.SequenceNumber);
                } catch {
                    return;
                }
                // A negative check value means no packet has been seen yet, so the first sequence
                // number becomes the baseline without any gap test.
                if (this.sequenceNumberCheckMI < 0) {
                    this.sequenceNumberCheckMI = sequence_number; // starting sequence number
                }
                else if (sequence_number != this.sequenceNumberCheckMI + 1 && this.i != null) {
                    // The gap branch runs only when i is set. Example: the stored value is 10 and
                    // 13 arrives, so the stored value becomes 12, i is called, and the call
                    // returns without dispatching this packet. A later packet carrying 13 would
                    // then pass the test. When i is null, a gap falls through to the else branch
                    // and is simply accepted.
                    this.sequenceNumberCheckMI = sequence_number - 1;
                    this.i(this, new global::System.EventArgs());
                    return;
                }
                else {
                    // The expected order held, so the stored value moves forward to this packet's
                    // number.
                    this.sequenceNumberCheckMI = sequence_number;
                }
                // Only three packet types are dispatched, each wrapped in its own typed view of
                // the same MIData. Any other type is consumed and its sequence number recorded,
                // but nothing else happens.
                switch (data) {
                    case global::TALRANIA.ProtocolFraming.MIFrame.EnumMIframe.PT_MIFRAME_DATA_ALLTRADELIST: {
                            ProcessMIAllTradeList(new global::TALRANIA.ProtocolFraming.MIFrame.MIDataAllRTTrade(_data));
                            break;
                        }
                    case global::TALRANIA.ProtocolFraming.MIFrame.EnumMIframe.PT_MIFRAME_DATA_CHECKCONN: {
                            ProcessMICheckConnect(new global::TALRANIA.ProtocolFraming.MIFrame.MIDataCheckConnect(_data));
                            break;
                        }
                    case global::TALRANIA.ProtocolFraming.MIFrame.EnumMIframe.PT_MIFRAME_DATA_TRADELIST: {
                            ProcessMITradeListData(new global::TALRANIA.ProtocolFraming.MIFrame.MIDataTradeList(_data));
                            break;
                        }
                }
            }
        }
        
        public void ProcessDataGraph() {
        }
        
        /// <summary>
        /// Applies one quote frame to the Quote row of the frame's code. It creates the row if
        /// needed, writes each field by column position, bumps ArrivalSequence once, and commits.
        /// One particular field also triggers a revaluation of client stock.
        /// </summary>
        public void UpdateDataQuote(global::TALRANIA.ProtocolFraming.IqpFraming.QuoteFrameData data) {
            // A frame without a code cannot be matched to a row, so it is ignored.
            if (string.IsNullOrEmpty(data.Code)) {
                return;
            }
            // FindByCode looks the row up by the Quote table's key, so each code has at most one
            // quote row.
            S21DSet.QuoteRow result = this.Quote.FindByCode(data.Code);
            if (result == null) {
                // A new row starts with ArrivalSequence 0, so after this frame is applied it holds
                // 1.
                result = this.Quote.NewQuoteRow();
                result.Code = data.Code;
                result.ArrivalSequence = 0;
                this.Quote.AddQuoteRow(result);
            }
            for (int i = 0; i < data.QuoteData.Count; i++) {
                // Each field has its own try block, so a field with a bad id, a value of the wrong
                // type, or an out-of-range column is skipped without losing the other fields in
                // the frame.
                try {
                    // FieldId is used as a column ordinal of the row. The frame's field numbering
                    // must therefore match the column order of the Quote table.
                    int key = Convert.ToInt32(data.QuoteData[i].FieldId);
                    if (string.IsNullOrEmpty(data.QuoteData[i].FieldValue)) {
                        // An empty value is stored as 0 rather than left unchanged, so a blank
                        // field clears the column to zero.
                        result[key] = 0;
                    }
                    else {
                        result[key] = data.QuoteData[i].FieldValue;
                    }
                    // Update market value
                    if (key == 56) {
                        // Hands this single field unit and the code to
                        // UpdateClientStockFromDataQuote. That method converts the field's value
                        // and reprices every client holding this code.
                        this.UpdateClientStockFromDataQuote(data.Code, data.QuoteData[i]);
                    }
                }
                catch {
                }
            }
            // The increment happens once per frame, not once per field, and only after all fields
            // are applied. Consumers can compare ArrivalSequence values to tell whether a row has
            // received newer frames.
            result["ArrivalSequence"] = (global::System.Int32)result["ArrivalSequence"] + 1;
            // Committing right away keeps the row Unchanged, so the next frame starts from a clean
            // state.
            this.Quote.AcceptChanges();
        }

        /// <summary>
        /// Copies selected quote fields into tmpComposite and passes it to h. The What string
        /// chooses which fields are read.
        /// </summary>
        public void UpdateDataQuoteComposite(global::TALRANIA.ProtocolFraming.IqpFraming.QuoteFrameData data, string What) {
            // When h is null, nothing is read or copied.
            if (h == null)
                return;

            // The comparisons are exact and case-sensitive string matches. In the COMPOSITE branch
            // only the listed field ids are copied; any other id is ignored, and properties not
            // present in this frame are not assigned.
            if (What == "COMPOSITE") {
                for (int i = 0; i < data.QuoteData.Count; i++) {
                    switch(data.QuoteData[i].FieldId) {
                        case "64":
                            tmpComposite.Totalvolbroker = data.QuoteData[i].FieldValue;
                            break;
                        case "65":
                            tmpComposite.Totalvalbroker = data.QuoteData[i].FieldValue;
                            break;
                        case "70":
                            tmpComposite.Totalfreqbroker = data.QuoteData[i].FieldValue;
                            break;
                        case "73":
                            tmpComposite.Last = data.QuoteData[i].FieldValue;
                            break;
                        case "83":
                            tmpComposite.Change = data.QuoteData[i].FieldValue;
                            break;
                        case "74":
                            tmpComposite.Open = data.QuoteData[i].FieldValue;
                            break;
                        case "76":
                            tmpComposite.High = data.QuoteData[i].FieldValue;
                            break;
                        case "78":
                            tmpComposite.Low = data.QuoteData[i].FieldValue;
                            break;
                        case "80":
                            tmpComposite.Close = data.QuoteData[i].FieldValue;
                            break;
                    }
                }
            }
            else if (What == "USD-IDR") {
                // In the USD-IDR branch only field 73 is read, and it goes to UsdIdr. If the same
                // id appears more than once, the last one wins.
                for (int i = 0; i < data.QuoteData.Count; i++) {
                    if (data.QuoteData[i].FieldId == "73")
                        tmpComposite.UsdIdr = data.QuoteData[i].FieldValue;
                }
            }

            // h is raised for any What value, including unrecognised ones, with tmpComposite in
            // whatever state it currently holds.
            h(this, tmpComposite);
        }

        /// <summary>
        /// Synchronized accessors on an instance member lock on this object, so adding and removing
        /// handlers on p cannot interleave. p is raised by UpdateClientStockFromDataQuote.
        /// </summary>
        public event global::System.EventHandler<System.EventArgs> OnUpdateClientStock {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.p += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.p -= value;
            }
        }

        /// <summary>
        /// Reprices every Client_Stock row for one stock code from a new market price. It sets
        /// MarketPrice and recomputes LqValue, HaircutVal, MarketVal and Unrealized, then commits
        /// and notifies subscribers through p.
        /// </summary>
        public void UpdateClientStockFromDataQuote(string stockCode, global::TALRANIA.ProtocolFraming.IqpFraming.QuoteUnitData data) {
            // The stock code is inserted inside single quotes in a DataTable filter expression, so
            // it matches StockID exactly.
            S21DSet.Client_StockRow[] ClientStockRows = (global::TALRANIA.Net.Data.S21DSet.Client_StockRow[])this.Client_Stock.Select("StockID= '" + stockCode + "'");
            // Convert.ToInt64 on text throws if the value is not a whole number, so the caller's
            // catch decides what happens in that case.
            long newMarketPrice = Convert.ToInt64(data.FieldValue);
            for (int i = 0; i < ClientStockRows.Length; i++) {
                // A new price of zero falls back to the row's ClosePrice for valuation.
                // MarketPrice itself is still stored as 0.
                double carf = (newMarketPrice == 0) ? ClientStockRows[i].ClosePrice : newMarketPrice;
                // The quantity used is Balance plus Buy minus Sell. Example: Balance 500, Buy 100,
                // Sell 200 gives 400.
                double carb = ClientStockRows[i].Balance + this.doubletryparse(ClientStockRows[i].Buy) - this.doubletryparse(ClientStockRows[i].Sell);
                ClientStockRows[i].MarketPrice = newMarketPrice;
                // Example: price 0 and ClosePrice 1000 give carf 1000. With a quantity of 400,
                // MarketVal is 400000; a Liquidity of 0.5 gives an LqValue of 200000, and a
                // StockVal of 350000 gives an Unrealized of 50000.
                ClientStockRows[i].LqValue = carf * carb * (this.doubletryparse(ClientStockRows[i].Liquidity));
                ClientStockRows[i].HaircutVal = carf * carb * ClientStockRows[i].HairCut;
                ClientStockRows[i].MarketVal = carf * carb;
                ClientStockRows[i].Unrealized = carf * carb - ClientStockRows[i].StockVal;
            }
            this.Client_Stock.AcceptChanges();
            // p is raised once per call, even when no client holds the stock.
            if (this.p != null) {
                this.p(this, new System.EventArgs());
            }
        }
        
        /// <summary>
        /// Replaces one side (BuySell) of a stock's order book with the levels in the frame. It
        /// stamps the new rows and the opposite side with a shared ArrivalSequence, then commits.
        /// </summary>
        public void UpdateOrderBookData(global::TALRANIA.ProtocolFraming.IqpFraming.BestQuoteOrderBookFrameData data) {
            // A missing frame, code or side leaves the book untouched, so nothing is deleted on
            // partial input.
            if (data == null) {
                return;
            }
            if (string.IsNullOrEmpty(data.Code)) {
                return;
            }
            if (string.IsNullOrEmpty(data.OrderBookType)) {
                return;
            }
            // This picks the rows of the same stock and side, which are about to be replaced.
            S21DSet.OrderBookRow[] OrderBookRows = (S21DSet.OrderBookRow[])this.OrderBook.Select("StockCode = '" + data.Code + "' AND BuySell = '" + data.OrderBookType + "'");
            // The new stamp is one more than row [0] of the same side. If that side has no rows,
            // it is one more than any row of the stock, and otherwise 0. Example: existing rows
            // stamped 4 give 5.
            int max_arrival_sequence = 0;
            if (OrderBookRows != null) {
                if (OrderBookRows.Length > 0) {
                    max_arrival_sequence = OrderBookRows[0].ArrivalSequence + 1;
                }
                else {
                    S21DSet.OrderBookRow[] obrows = (S21DSet.OrderBookRow[])this.OrderBook.Select("StockCode = '" + data.Code + "'");
                    if (obrows.Length > 0) {
                        max_arrival_sequence = obrows[0].ArrivalSequence + 1;
                    }
                }
                // The old rows of this side are removed before the new ones are added, so a frame
                // with fewer levels shrinks the book.
                for (int i = 0; i < OrderBookRows.Length; i++) {
                    this.OrderBook.Rows.Remove(OrderBookRows[i]);
                }
            }
            try {
                double vPrice = 0, vLot = 0, vNoOfOrders = 0;
                for (int i = 0; i < data.BestQuoteOrderBookData.Count; i++) {
                    // Some quote provider don't insert no. of order field
                    try {
                        // Some providers leave out the number-of-orders field, so every level
                        // field is parsed through doubletryparse instead of a strict conversion.
                        vPrice = doubletryparse(data.BestQuoteOrderBookData[i].Price);
                        vLot = doubletryparse(data.BestQuoteOrderBookData[i].Lot);
                        vNoOfOrders = doubletryparse(data.BestQuoteOrderBookData[i].NumberOfOrders);
                        // The last text column is lots times the stock's lot size. Example: 20
                        // lots with a lot size of 100 gives "2000". A level that fails to add is
                        // skipped by the catch below it.
                        this.OrderBook.AddOrderBookRow(
                            data.Code, 
                            data.OrderBookType,
                            vPrice.ToString(), 
                            vLot.ToString(),
                            vNoOfOrders.ToString(),
                            (vLot * getLotSize(data.Code)).ToString(),
                            max_arrival_sequence
                            );
                    }
                    catch { ; }
                }
            } 
            catch (global::System.ArgumentException) { ; }
            catch (global::System.InvalidCastException) { ; }
            catch (global::System.Data.ConstraintException) { ; }
            catch (global::System.Data.NoNullAllowedException) { ; }
            catch {
                // Exceptions raised inside the loop body are already absorbed by the inner catch.
                // These outer handlers therefore only see failures outside it, such as reading the
                // level list, and any type not listed here is rethrown.
                throw;
            }
            // "B" maps to "S". Any other side value maps to "B".
            string thereBuySell = data.OrderBookType == "B" ? "S" : "B";
            foreach (S21DSet.OrderBookRow orderBook
                in (S21DSet.OrderBookRow[])this.OrderBook.Select("StockCode = '" + data.Code + "' AND BuySell = '" + thereBuySell + "'")) {
                // Restamping the opposite side with the same value keeps both halves of a stock's
                // book on one ArrivalSequence after each update.
                orderBook.ArrivalSequence = max_arrival_sequence;
            }
            this.OrderBook.AcceptChanges();
        }
        
        /// <summary>
        /// These three session time properties are plain storage of strings; no parsing or
        /// validation happens here.
        /// </summary>
        public string PreOpeningTime {
            get {
                return this._PreOpeningTime;
            }
            set {
                this._PreOpeningTime = value;
            }
        }
        
        public string Session1Time {
            get {
                return this._Session1Time;
            }
            set {
                this._Session1Time = value;
            }
        }
        
        public string Session2Time {
            get {
                return this._Session2Time;
            }
            set {
                this._Session2Time = value;
            }
        }
        
        /// <summary>
        /// The setter only stores the socket; there is no getter.
        /// </summary>
        public global::TALRANIA.SecureMultiSocket.SecureClientSocket ClientSocket {
            set {
                this._ClientSocket = value;
            }
        }
        
        /// <summary>
        /// Only the three client tables are emptied. Orders, stocks and quotes are kept.
        /// </summary>
        public void ClearClientData() {
            this.Client.Rows.Clear();
            this.Client_Cash.Rows.Clear();
            this.Client_Stock.Rows.Clear();
        }
        
        /// <summary>
        /// Adds an order built from a save request unless an order with the same ClientOrderID
        /// already exists. It derives the amount and value columns from the lot size.
        /// </summary>
        public void AddDataOrder(global::TALRANIA.ProtocolFraming.RemoteTrading.RTOrderSaveDataRequest _data) {
            global::TALRANIA.Net.Data.S21DSet.OrderRow[] OrderRows = (global::TALRANIA.Net.Data.S21DSet.OrderRow[])this.Order.Select("ClientOrderID = '" + _data.ClientOrderId + "'");
            // When the ClientOrderID is a duplicate, the method returns without changing the
            // existing row.
            if (OrderRows != null && OrderRows.Length > 0) {
                return;
            }
            // The lot size converts lots to shares for the amount columns below.
            double LotSize = getLotSize(_data.StockId);

            // The arguments are positional and must follow the Order table's column order. Flags
            // map "0" to "N" or to an empty string and anything else to "Y". The last value is
            // amount times price formatted as "#,##0"; for example, 10 lots times a lot size of
            // 100 at price 250 gives "250,000". The time is local, as HH:mm:ss.
            this.Order.AddOrderRow(0,
                _data.ClientOrderId,
                _data.OrderDate,
                _data.MarketId,
                _data.BoardId,
                _data.BuySell,
                _data.OrderType,
                _data.OrderExpire,
                _data.StockId,
                _data.LotInShare,
                (_data.Advertisement == "0" ? "N" : "Y"),
                _data.ClientId,
                _data.OrderPrice,
                _data.OrderLot,
                (this.doubletryparse(_data.OrderLot) * LotSize).ToString(),
                (_data.BasketOrder == "0" ? "N" : "Y"),
                _data.OrderStatus,
                _data.MarketOrderId,
                _data.TradeLimit,
                _data.StockBalance,
                (_data.OverLimit == "0" ? "" : "Y"),
                (_data.Short == "0" ? "" : "Y"),
                _data.SalesId,
                _data.DealerId,
                _data.ControllerId,
                _data.DoneVolume,
                "0",
                _data.PrevOrderId,
                "0",
                "0",
                "0",
                _data.EntryTime,
                _data.EntryBy + "," + _data.EntryTerminal,
                ",,",
                ",,",
                ",,",
                ",,",
                ",,",
                "0",
                "",
                _data.InvestorType, //Investor Type
                _data.OrderLot, //Input LOT
                (this.doubletryparse(_data.OrderLot) * LotSize).ToString(), //Input Amount
                "0",
                "",
                System.DateTime.Now.ToString("HH:mm:ss"),
                false,
                ((this.doubletryparse(_data.OrderLot) * LotSize) * this.doubletryparse(_data.OrderPrice)).ToString("#,##0")
            );
            // Committing marks the new order row Unchanged.
            this.Order.AcceptChanges();
        }
        
        /// <summary>
        /// OnMessage Event: fired whenever a Message packet arrives.
        /// </summary>
        public event global::System.EventHandler<RTMessageEventArgs> OnMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // q is the delegate that ProcessRTMessage invokes.
                this.q += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.q -= value;
            }
        }
        
        /// <summary>
        /// OnLoginData event: fires whenever user logon to server.
        /// </summary>
        public event global::System.EventHandler<RTLogOnEventArgs> OnLoginData {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.r += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.r -= value;
            }
        }
        
        /// <summary>
        /// OnLoginDenied event: is fired when server deny user to logon.
        /// </summary>
        public event global::System.EventHandler<RTLogOnDeniedEventArgs> OnLoginDenied {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.s += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.s -= value;
            }
        }
        
        /// <summary>
        /// OnAllClientLastData event: is fired when last Client detail is recieved.
        /// </summary>
        public event global::System.EventHandler<global::System.EventArgs> OnAllClientLastData {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // t is raised by ProcessRTAllClientData once the client download looks complete.
                this.t += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.t -= value;
            }
        }
        
        /// <summary>
        /// OnClientCashLastData event: is fired when last ClientCash detail is recieved.
        /// </summary>
        public event global::System.EventHandler<global::System.EventArgs> OnClientCashLastData {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.u += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.u -= value;
            }
        }
        
        /// <summary>
        /// OnClientStockLastData event: is fired when last Client's Stock detail is recieved.
        /// </summary>
        public event global::System.EventHandler<global::System.EventArgs> OnClientStockLastData {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.v += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.v -= value;
            }
        }
        
        /// <summary>
        /// OnAllOrderLastData event: is fired when last Order detail is recieved.
        /// </summary>
        public event global::System.EventHandler<global::System.EventArgs> OnAllOrderLastData {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.w += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.w -= value;
            }
        }
        
        /// <summary>
        /// OnAllStockBlock event: is fired when last Stock detail is recieved.
        /// </summary>
        public event global::System.EventHandler<global::System.EventArgs> OnAllStockBlock {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // x is raised by ProcessRTAllStockData on every 40th stock row, with null as its
                // EventArgs.
                this.x += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.x -= value;
            }
        }
        
        /// <summary>
        /// OnMIAllTradeList event: is fired when received a Trade Summary list.
        /// </summary>
        public event global::System.EventHandler<global::System.EventArgs> OnMIAllTradeList {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.y += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.y -= value;
            }
        }
        
        /// <summary>
        /// OnRTInitBrokerInterface event: is fired when finish get all broker data.
        /// </summary>
        public event global::System.EventHandler<global::System.EventArgs> OnRTInitBrokerInterface {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.z += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.z -= value;
            }
        }
        
        /// <summary>
        /// OnOrderSaveData event: is fired when done saving the order.
        /// </summary>
        public event global::System.EventHandler<RTOrderSaveEventArgs> OnOrderSaveData {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.aa += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.aa -= value;
            }
        }
        
        /// <summary>
        /// OnClientPortfolioHeaderData event: is fired when initial headerdatas is recieved.
        /// </summary>
        public event global::System.EventHandler<RTClientPortfolioHeaderEventArgs> OnClientPortfolioHeaderData {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ab += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ab -= value;
            }
        }
        
        /// <summary>
        /// OnCheckConnectStatusData event: is fired when CheckConnectStatus is recieved.
        /// </summary>
        public event global::System.EventHandler<RTCheckConnectStatusEventArgs> OnCheckConnectStatusData {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ac += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ac -= value;
            }
        }

        /// <summary>
        /// Forwards the message to OnMessage subscribers, wrapped in RTMessageEventArgs. Nothing is
        /// stored in a table.
        /// </summary>
        private void ProcessRTMessage(global::TALRANIA.ProtocolFraming.RemoteTrading.RTMessageData _data) {
            if (this.q != null) {
                this.q(this, new RTMessageEventArgs(_data));
            }
        }
        
        /// <summary>
        /// Adds or updates one Client row keyed by ClientId, then raises t when the download
        /// appears finished.
        /// </summary>
        private void ProcessRTAllClientData(global::TALRANIA.ProtocolFraming.RemoteTrading.RTAllClientData _data) {
            // Rows.Find searches by the table's primary key, so ClientId has to be that key.
            global::TALRANIA.Net.Data.S21DSet.ClientRow ClientRow = (global::TALRANIA.Net.Data.S21DSet.ClientRow)this.Client.Rows.Find(_data.ClientId);
                if (ClientRow != null) {
                    // An update writes only the fields listed here. Columns such as contact
                    // details, SuspendBuy and SuspendSell are set only when the row is first
                    // added.
                    ClientRow.ClientName = _data.ClientName;
                    ClientRow.ClientType = _data.ClientType;
                    ClientRow.ClientCategory = _data.ClientCategory;
                    ClientRow.Group = _data.Group;
                    ClientRow.GroupID = _data.GroupId;
                    ClientRow.Nationality = _data.Nationality;
                    ClientRow.Afiliated = _data.Afiliated;
                    ClientRow.OfficeID = _data.OfficeId;
                    ClientRow.SalesPersonID = _data.SalesId;
                    ClientRow.DealerID = _data.DealerId;
                    ClientRow.ControllerID = _data.ControllerId;
                    ClientRow.Void = _data.Void;
                    ClientRow.Suspend = _data.Suspend;
                    ClientRow.FullSubscribed = (_data.FullSubscribed);
                    ClientRow.NoSubscribed = (_data.NoSubscribed);
                    ClientRow.Tplus = (_data.Tplus);
                    ClientRow.CreditLimit = _data.CreditLimit;
                    ClientRow.MaxCreditLimit = (_data.MaxCreditLimit);
                    ClientRow.MinCreditLimit = (_data.MinCreditLimit);
                    ClientRow.CashMargin = (_data.CashMargin);
                    ClientRow.StockMargin = (_data.StockMargin);
                    ClientRow.MarginRatio = (_data.MarginRatio);
                    ClientRow.TopUpRatio = (_data.TopUpRatio);
                    ClientRow.ForceSellRatio = (_data.ForceSellRatio);
                    ClientRow.CollateralLimit = (_data.CollateralLimit);
                    ClientRow.ShortLimit = (_data.ShortLimit);
                    ClientRow.BuyCommissionPercent = (_data.BuyComissionPercent);
                    ClientRow.SellCommissionPercent = (_data.SellComissionPercent);
                    ClientRow.NoApprove = (_data.NoApprove);
                    ClientRow.Record = _data.RecordCount;
                    this.Client.AcceptChanges();
                }
                else {
                    // The insert arguments are positional and must follow the Client table's
                    // column order.
                    this.Client.AddClientRow(
                        _data.ClientId, _data.ClientName, _data.ClientType, _data.ClientCategory, _data.Group,
                        _data.GroupId, _data.Nationality, _data.Afiliated, _data.OfficeId, _data.SalesId,
                        _data.Void, _data.Suspend,
                        (_data.FullSubscribed), (_data.NoSubscribed), (_data.Tplus),
                        _data.CreditLimit, (_data.MaxCreditLimit), (_data.MinCreditLimit),
                        (_data.CashMargin), (_data.StockMargin), (_data.MarginRatio),
                        (_data.TopUpRatio), (_data.ForceSellRatio),
                        (_data.CollateralLimit), (_data.ShortLimit),
                        (_data.BuyComissionPercent),
                        (_data.SellComissionPercent), _data.NoApprove,
                        _data.ShortSellStockOnly, _data.MarginStockOnly, _data.BuyApproveMethod, _data.SellApproveMethod,
                        _data.ClientIDReguler, _data.RecordCount, _data.SuspendBuy, _data.SuspendSell,
                        _data.DealerId, _data.ControllerId, _data.ComplianceID,
                        _data.Phone, _data.Fax, _data.Cellular, _data.Email
                        );
                    this.Client.AcceptChanges();
                }
            // Completion is detected when the row count equals RecordCount, or when an empty
            // ClientId arrives. Example: with RecordCount "120", the event fires once the 120th
            // distinct client is stored. A repeated client does not increase the count.
            if ((int)this.doubletryparse(_data.RecordCount) == this.Client.Rows.Count || _data.ClientId == "") {
                if (this.t != null) {
                    this.t(this, new global::System.EventArgs());
                }
            }
        }
        
        /// <summary>
        /// TotalSendStock and ProgressSendStock are filled by ProcessRTAllStockData from
        /// RecordCount and RecordRowNumber, so together they show how far a stock download has got.
        /// </summary>
        public int TotalSendStock {
            set {
                this._TotalSendStock = (Int32)value;
            }
            get {
                return this._TotalSendStock;
            }
        }
        
        public int ProgressSendStock {
            set {
                this._ProgressSendStock = (Int32)value;
            }
            get {
                return this._ProgressSendStock;
            }
        }
        
        /// <summary>
        /// Stores one stock record from a full stock download and makes sure a matching Quote row
        /// exists carrying the close price. It raises x every 40 rows.
        /// </summary>
        private void ProcessRTAllStockData(global::TALRANIA.ProtocolFraming.RemoteTrading.RTAllStockData data) {
            // Row number "1" marks the start of a download, so the Stock table is emptied first.
            if (data.RecordRowNumber == "1") {
                this.Stock.Clear();
            }

            // When Remarks2 is empty or one character long, its old value moves to IsSyariah and
            // Status takes its place in Remarks2.
            if (string.IsNullOrEmpty(data.Remarks2) || data.Remarks2.Length <= 1) {
                data.IsSyariah = data.Remarks2;
                data.Remarks2 = data.Status;
            }
            // The Remarks2 helpers are given the value with a ":" prefix. Their results fill the
            // SectorID, Notifikasi and NotifikasiDetail columns.
            string index = Remarks2.GetIndex(":" + data.Remarks2);
            string notasi = Remarks2.GetNotasiKhusus(":" + data.Remarks2);
            string so = Remarks2.GetNotasiKhususRemark(notasi);
            
            // The stock is looked up by StockId, which is the Stock table's key.
            global::TALRANIA.Net.Data.S21DSet.StockRow StockRow = (global::TALRANIA.Net.Data.S21DSet.StockRow)this.Stock.Rows.Find(data.StockId);
            if (StockRow == null) {
                // An empty count or row number becomes 0. Any other text that is not a whole
                // number makes Convert.ToInt32 throw.
                this._TotalSendStock = Convert.ToInt32(String.IsNullOrEmpty(data.RecordCount) ? "0" : data.RecordCount);
                this._ProgressSendStock = Convert.ToInt32(String.IsNullOrEmpty(data.RecordRowNumber) ? "0" : data.RecordRowNumber);
                this.Stock.AddStockRow(data.StockId, data.StockName, data.StockType, data.Scriptless, data.LotInShare,
                    data.PreOpening, data.CurrencyId, data.StockOptionId, data.ClosePrice, data.Liquidity, data.Haircut,
                    data.IncomeTax, data.MinimumStep, data.Margin, data.Short, data.RecordCount, data.RecordRowNumber,
                    data.SuspendBuy, data.SuspendSell, (int)this.doubletryparse(data.VersionRevision), index,
                    data.MarginHaircut, data.RegProductLimit,
                    data.MarginProductLimit, data.InstProductLimit, data.RegMultiplier, data.OTMultiplier, data.StockCategory,
                    data.MarketId, data.Status, data.Remarks2, data.IsSyariah, data.ExercisePrice, data.MarginPlus, data.MinimumTopUp,
                    data.MinimumSubscribes, notasi, so);
                this.Stock.AcceptChanges();
            }
            else {
                this._TotalSendStock = Convert.ToInt32(String.IsNullOrEmpty(data.RecordCount) ? "0" : data.RecordCount);
                this._ProgressSendStock = Convert.ToInt32(String.IsNullOrEmpty(data.RecordRowNumber) ? "0" : data.RecordRowNumber);
                StockRow.StockName = data.StockName;
                StockRow.StockType = data.StockType;
                StockRow.Scriptless = data.Scriptless;
                StockRow.Lot = data.LotInShare;
                StockRow.PreOpening = data.PreOpening;
                StockRow.CurrencyID = data.CurrencyId;
                StockRow.StockOptionID = data.StockOptionId;
                StockRow.ClosePrice = data.ClosePrice;
                StockRow.Liquidity = data.Liquidity;
                StockRow.HairCut = data.Haircut;
                StockRow.IncomeTax = data.IncomeTax;
                StockRow.MinimumStep = data.MinimumStep;
                StockRow.Margin = data.Margin;
                StockRow.ShortSell = data.Short;
                StockRow.Record = data.RecordCount;
                StockRow.RecordRow = data.RecordRowNumber;
                StockRow.SuspendBuy = data.SuspendBuy;
                StockRow.SuspendSell = data.SuspendSell;
                StockRow.VersionRevision = (int) this.doubletryparse(data.VersionRevision);
                StockRow.SectorID = index;
                StockRow.MarginHaircut = data.MarginHaircut;
                StockRow.RegProductLimit = data.RegProductLimit;
                StockRow.MarginProductLimit = data.MarginProductLimit;
                StockRow.InstProductLimit = data.InstProductLimit;
                StockRow.RegMultiplier = data.RegMultiplier;
                StockRow.OTMultiplier = data.OTMultiplier;
                StockRow.StockCategory = data.StockCategory;
                StockRow.MarketId = data.MarketId;
                StockRow.Status = data.Status;
                StockRow.Remarks2 = data.Remarks2;
                StockRow.IsSyariah = data.IsSyariah;
                StockRow.ExercisePrice = data.ExercisePrice;
                StockRow.MarginPlus = data.MarginPlus;
                StockRow.MinimumTopUp = data.MinimumTopUp;
                StockRow.MinimumSubscribes = data.MinimumSubscribes;
                StockRow.Notifikasi = notasi;
                StockRow.NotifikasiDetail = so;
                    this.Stock.AcceptChanges();
            }
            // Each stock gets a Quote row keyed by its code, so quote frames have a row to update.
            global::TALRANIA.Net.Data.S21DSet.QuoteRow QuoteRow = this.Quote.FindByCode(data.StockId);
            if (QuoteRow == null) {
                QuoteRow = (global::TALRANIA.Net.Data.S21DSet.QuoteRow)this.Quote.NewRow();
                QuoteRow.Code = data.StockId;
                QuoteRow.Name = data.StockName;
                QuoteRow.ArrivalSequence = 0;
                this.Quote.Rows.Add(QuoteRow);
				this.Quote.AcceptChanges();
			}
            // ClosePrice is truncated to an int, and it is refreshed on every record, whether the
            // Quote row is new or not.
            QuoteRow.ClosePrice = (int)this.doubletryparse(data.ClosePrice);
			this.Quote.AcceptChanges();
			// Example: with 95 rows, x fires at rows 40 and 80 only, so the last 15 rows are not
			// followed by this event.
			if (this.doubletryparse(data.RecordRowNumber) % 40 == 0) {
                if (this.x != null) {
                    this.x(this, null);
                }
            }
        }
        
        /// <summary>
        /// Adds or updates one Board row keyed by BoardId.
        /// </summary>
        private void ProcessRTAllBoardData(global::TALRANIA.ProtocolFraming.RemoteTrading.RTAllBoardData _data) {
            global::TALRANIA.Net.Data.S21DSet.BoardRow BoardRow = (global::TALRANIA.Net.Data.S21DSet.BoardRow)this.Board.Rows.Find(_data.BoardId);
                if (BoardRow != null) {
                    BoardRow.BoardName = _data.BoardName;
                    BoardRow.BoardType = _data.BoardType;
                    // Record holds the row number of this record within the download.
                    BoardRow.Record = _data.RecordRowNumber;
                    this.Board.AcceptChanges();
                }
                else {
                    this.Board.AddBoardRow(_data.BoardId, _data.BoardName, _data.BoardType, _data.RecordRowNumber);
                    this.Board.AcceptChanges();
                }
        }
        
        /// <summary>
        /// Adds or updates one Broker row, then makes sure the broker also has a Quote row.
        /// </summary>
        private void ProcessRTAllBrokerData(global::TALRANIA.ProtocolFraming.RemoteTrading.RTAllBrokerData _data) {
            global::TALRANIA.Net.Data.S21DSet.BrokerRow BrokerRow = (global::TALRANIA.Net.Data.S21DSet.BrokerRow)this.Broker.Rows.Find(_data.BrokerId);
            if (BrokerRow != null) {
                BrokerRow.BrokerName = _data.BrokerName;
                BrokerRow.Record = _data.RecordCount;
                BrokerRow.VersionRevision = (int) doubletryparse(_data.VersionRevision);
                this.Broker.AcceptChanges();
            }
            else {
                this.Broker.AddBrokerRow(_data.BrokerId, _data.BrokerName, _data.RecordCount, (int) doubletryparse(_data.VersionRevision));
                this.Broker.AcceptChanges();
            }
            // Broker rows share the Quote table with stocks. StockView "AllBroker" tells them
            // apart, and a code already present is left unchanged.
            global::TALRANIA.Net.Data.S21DSet.QuoteRow QuoteRow = this.Quote.FindByCode(_data.BrokerId);
            if (QuoteRow == null) {
                global::TALRANIA.Net.Data.S21DSet.QuoteRow QR = this.Quote.NewQuoteRow();
                QR.Code = _data.BrokerId;
                QR.Name = _data.BrokerName;
                QR.StockView = "AllBroker";
                QR.ArrivalSequence = 0;
                this.Quote.AddQuoteRow(QR);
            }
        }
        
        /// <summary>
        /// Adds or updates one price step row keyed by its integer PriceFrom. It stores PriceTo and
        /// Fraksi.
        /// </summary>
        private void ProcessRTPriceFraksiData(global::TALRANIA.ProtocolFraming.RemoteTrading.RTPriceFraksiData _data) {
            // Convert.ToInt32 throws on text that is not a whole number, and the exception reaches
            // the caller before any table change.
            S21DSet.PriceFraksiRow PriceFraksiRow = (global::TALRANIA.Net.Data.S21DSet.PriceFraksiRow)this.PriceFraksi.Rows.Find(Convert.ToInt32(_data.PriceFrom));
                if (PriceFraksiRow != null) {
                    PriceFraksiRow.PriceTo = Convert.ToInt32(_data.PriceTo);
                    PriceFraksiRow.Fraksi = Convert.ToInt32(_data.Fraksi);
                    this.PriceFraksi.AcceptChanges();
                }
                else {
                    this.PriceFraksi.AddPriceFraksiRow(Convert.ToInt32(_data.PriceFrom), Convert.ToInt32(_data.PriceTo), Convert.ToInt32(_data.Fraksi));
                    this.PriceFraksi.AcceptChanges();
                }
        }
        /// <summary>
        /// ad is the backing delegate for OnRTInitUserData, behind the same synchronized accessors
        /// as the other events.
        /// </summary>
        public event global::System.EventHandler<System.EventArgs> OnRTInitUserData {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ad += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ad -= value;
            }
        }
    }
}

#pragma warning restore 1591
