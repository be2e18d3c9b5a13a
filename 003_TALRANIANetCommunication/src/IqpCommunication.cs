/*
 * Connects a secure client socket to an IQP framing parser. Incoming socket data is fed character
 * by character into the parser, and the parser's typed frame events are pushed into the assigned
 * data queue. The public request methods build frame objects, serialize them with the same
 * parser's CreateFrame and send the UTF-8 bytes over the same socket. Initialize must run first,
 * and DataQueue must be set before frames arrive. Subscriptions are reference-counted through the
 * static SubscribtionSemaphore list, so a frame goes out only on the first interest or the last
 * release of a key.
 */
using System;
using System.Text;
using TALRANIA.Net.Common;
using TALRANIA.ProtocolFraming;
using TALRANIA.ProtocolFraming.IqpFraming;
using TALRANIA.SecureMultiSocket;
using GALRIVIO.SystemFramework;
using System.Collections.ObjectModel;

namespace TALRANIA.Net.Communication
{
    /// <summary>
    /// Has no connection logic of its own: it only wires the socket's receive event to the parser
    /// and turns request calls into frames sent back through that socket.
    /// </summary>
    public class IqpCommunication : IS21NetCommunication, IDisposable
    {
	    #region private members

        #region private local variables

        /// <summary>
        /// Set by Initialize. It is both the source of IQP data and the sink for every outgoing
        /// request frame.
        /// </summary>
        private SecureClientSocket _socket;

        /// <summary>
        /// Created by Initialize. It keeps partial-frame state between ProcessStream calls and also
        /// serializes outgoing frames. It is null after Dispose.
        /// </summary>
        private IqpProtocolFraming _iqp_framing;

        /// <summary>
        /// Destination for every parsed frame. It stays null until the DataQueue setter assigns it.
        /// </summary>
        private IS21NetQueueData _iqp_dataqueue;
        #endregion
        #endregion

        /// <summary>
        /// Held while a received buffer is streamed into the parser, so two receive callbacks
        /// cannot interleave their characters inside one partially parsed frame.
        /// </summary>
        private object iqpDataLock = new object();

        #region Destructors, Constructors, and Dispose member functions

        /// <summary>
        /// Must be called before any request method or any incoming data. It attaches the socket
        /// receive handler first, then the six frame handlers on the freshly created parser.
        /// </summary>
        public void Initialize(SecureClientSocket clientSocket)
        {
            _socket = clientSocket;
            _iqp_framing = new IqpProtocolFraming();

            _socket.OnReceiveDataIqp += _socket_OnRxDataIQP;
            _iqp_framing.OnControlFrame += _iqp_framing_OnControlFrame;
            _iqp_framing.OnQuoteFrame += _iqp_framing_OnQuoteFrame;
            _iqp_framing.OnOrderFrame += _iqp_framing_OnOrderFrame;
            _iqp_framing.OnTradeFrame += _iqp_framing_OnTradeFrame;
            _iqp_framing.OnTop20Frame += new EventHandler<Top20EventArgs>(_iqp_framing_OnTop20Frame);
            _iqp_framing.OnBestQuoteOrderBookFrame += new EventHandler<BestQuoteOrderBookEventArgs>(_iqp_framing_OnBestQuoteOrderBookFrame);
        



        }

        /// <summary>
        /// Finalizer path. It takes the same step as Dispose, because Dispose(bool) only touches
        /// the parser reference and ignores the flag.
        /// </summary>
        ~IqpCommunication()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only drops the parser reference. The socket and its receive handler stay attached, and
        /// from then on _socket_OnRxDataIQP discards incoming buffers through its null check.
        /// </summary>
        protected virtual void Dispose(Boolean disposing)
        {
            _iqp_framing = null;
        } 
        #endregion

        #region Public methods

        /// <summary>
        /// Must be assigned before any frame arrives: every frame handler below calls into it
        /// without a null check.
        /// </summary>
        public IS21NetQueueData DataQueue
        {
            get
            {
                return _iqp_dataqueue;
            }
            set
            {
                _iqp_dataqueue = value;
            }
        }

        public SecureClientSocket ClientSocket
        {
            get
            {
                return _socket;
            }
        }

        /// <summary>
        /// Returns the same parser instance that processes incoming data, or null after Dispose.
        /// </summary>
        public IqpProtocolFraming IQPlusFraming
        {
            get
            {
                return _iqp_framing;
            }
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Each element of the received buffer is converted to a char and passed to the parser one
        /// at a time, in order. An empty buffer does nothing.
        /// </summary>
        private void _socket_OnRxDataIQP(object sender, ReceiveEventArgs e)
        {
            int i;
            // A disposed instance ignores incoming data instead of parsing it.
            if (null == _iqp_framing)
            {
                return;
            }
            lock (iqpDataLock)
            {
                for (i = 0; i < e.ReceivedData.Count; i++)
                {
                    _iqp_framing.ProcessStream(Convert.ToChar(e.ReceivedData[i]));
                }
            }
        }

        /// <summary>
        /// Handling a top 20 framing.
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event</param>
        private void _iqp_framing_OnTop20Frame(object sender, Top20EventArgs e)
        {
            // The as cast yields null when the payload is not an IFramingData, and that null is
            // pushed unchanged. The trade, order, quote and best-quote handlers below follow the
            // same pattern.
            _iqp_dataqueue.PushQueueTop20(e.Top20Data as IFramingData);
        }

        /// <summary>
        /// Handling a received trade frame.
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event</param>
        private void _iqp_framing_OnTradeFrame(object sender, TradeEventArgs e)
        {
            _iqp_dataqueue.PushQueueTrade(e.TradeData as IFramingData);
        }

        /// <summary>
        /// Handling a received order frame.
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">Event</param>
        private void _iqp_framing_OnOrderFrame(object sender, OrderEventArgs e)
        {
            _iqp_dataqueue.PushQueueOrder(e.OrderData as IFramingData);
        }



        /// <summary>
        /// Handling a received quote frame
        /// </summary>
        /// <param name="sender">The object sender</param>
        /// <param name="e">The event arguement</param>
        private void _iqp_framing_OnQuoteFrame(object sender, QuoteEventArgs e)
        {
            _iqp_dataqueue.PushQueueQuote(e.QuoteData as IFramingData);
        }

        /// <summary>
        /// Handling a received control frame.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _iqp_framing_OnControlFrame(object sender, ControlEventArgs e)
        {
            // Control frames are not queued. Their data only updates the queue's market session.
            _iqp_dataqueue.SetMarketSession(e.ControlMessage.Data);
        }

        private void _iqp_framing_OnBestQuoteOrderBookFrame(object sender, BestQuoteOrderBookEventArgs e)
        {
            _iqp_dataqueue.PushQueueBestQuoteOrderBook(e.BestQuoteOrderBookData as IFramingData);
        }

        #endregion

        #region Request Market Data
        /// <summary>
        /// Subscribe Semua Saham Statis
        /// </summary>
        /// <param name="stocks">Array stock</param>
        private SubscribtionFrameData fdStockStatic;
        /// <summary>
        /// Sends one frame per stock, each carrying the same three static fields; for example,
        /// three stocks produce three separate frames. An empty array sends nothing. None of this
        /// touches the SubscribtionSemaphore counts.
        /// </summary>
        public void RequestQuoteDataStockStatic(string[] stocks)
        {
            // The field list is built only on the first call and reused afterwards. Only the stock
            // part of the cached frame changes per frame.
            if (null == fdStockStatic)
            {
                fdStockStatic = new SubscribtionFrameData();

                fdStockStatic.Clear();
                fdStockStatic.SubscribeField(EnumQuoteFieldIdCode.StockId);//0
                fdStockStatic.SubscribeField(EnumQuoteFieldIdCode.LotSize);//61
                fdStockStatic.SubscribeField(EnumQuoteFieldIdCode.ListedShares);//122
            }

            for (int i = 0; i < stocks.Length; i++)
            {
                fdStockStatic.ClearStock();
                fdStockStatic.SubscribeStock(stocks[i]);
                _socket.SendDataIqp(Encoding.UTF8.GetBytes(_iqp_framing.CreateFrame(fdStockStatic)));
            }
        }

        /// <summary>
        /// Cached request objects reused across calls. Each call overwrites their stock, so they
        /// only ever hold the most recent one.
        /// </summary>
        private SubscribtionFrameData fdQuote;
        private RequestBestQuoteOrderBookFrameData rdOrderBook;

        /// <summary>
        /// Subscribe order book dan quote data untuk satu saham (name)
        /// </summary>
        /// <param name="stock">Saham</param>
        public void RequestOrderBookNQuote(string stock)
        {
            // The quote field list is built once, on first use. Adding a field here only takes
            // effect if it is added before that first call.
            if (null == fdQuote)
            {
                fdQuote = new SubscribtionFrameData();

                fdQuote.Clear();
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.StockId);
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.PreviousClosingPrice);
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.OpeningPrice);
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.HighestPrice);
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.LowestPrice);
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.ClosingPrice);
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.LastPrice);
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.LastTradingTime);
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.Change);
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.ChangePrice);
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.AveragePrice);              

                fdQuote.SubscribeField(EnumQuoteFieldIdCode.AccumulativeIndex);
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.ChangeIndex);
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.ChangePercent);
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.TotalValueIndex);
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.TotalVolumeIndex);

                fdQuote.SubscribeField(EnumQuoteFieldIdCode.BestBid);
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.BestOffer);
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.BestBidVol);
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.BestOfferVol);
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.BidVolume);
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.OfferVolume);
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.BidNumOrder);
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.OfferNumOrder);

                fdQuote.SubscribeField(EnumQuoteFieldIdCode.LatestTradingDate);
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.LatestTrdId);
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.TradingStatus);
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.VolumeSpikes);
                fdQuote.SubscribeField(EnumQuoteFieldIdCode.PriceSpikes);
            }

            // For each call, one quote subscription frame goes out for the stock, followed by one
            // best-quote order book request for the same stock.
            fdQuote.ClearStock();
            fdQuote.SubscribeStock(stock);
            _socket.SendDataIqp(Encoding.UTF8.GetBytes(_iqp_framing.CreateFrame(fdQuote)));

            // Request order book
            if (null == rdOrderBook)
            {
                rdOrderBook = new RequestBestQuoteOrderBookFrameData();
            }

            rdOrderBook.StockCode = stock;
            _socket.SendDataIqp(Encoding.UTF8.GetBytes(_iqp_framing.CreateFrame(rdOrderBook)));
        }


        /// <summary>
        /// Subscribe Quote
        /// </summary>
        /// <param name="quoteIds">array of Quote ID</param>
        /// <param name="fields">Field yg diinginkan</param>
        public void SubsribeQuoteData(string[] quoteIds, EnumQuoteFieldIdCode[] fields)
        {
            // Unlike the cached requests, this builds a fresh frame holding every given stock and
            // field, so a single frame covers the whole request. It bypasses the
            // SubscribtionSemaphore counts.
            SubscribtionFrameData sd = new SubscribtionFrameData();
            for (int i = 0; i < quoteIds.Length; i++)
            {
                sd.SubscribeStock(quoteIds[i]);
            }

            for (int i = 0; i < fields.Length; i++)
            {
                sd.SubscribeField(fields[i]);
            }

            byte[] bytes = Encoding.UTF8.GetBytes(_iqp_framing.CreateFrame(sd));

            _socket.SendDataIqp(bytes);
        }

        /// <summary>
        /// Request Top20 data
        /// </summary>
        /// <param name="typeRequested">siapa </param>
        public void RequestTop20Data(EnumTop20Type typeRequested)
        {
            // Sends one request frame per call and is not reference-counted. InterestingOnTop20 is
            // the counted subscription.
            RequestTop20FrameData frameData = new RequestTop20FrameData();
            frameData.Top20Type = typeRequested;

            byte[] bytes;
            bytes = Encoding.UTF8.GetBytes(_iqp_framing.CreateFrame(frameData));
            _socket.SendDataIqp(bytes);
        }

        /// <summary>
        /// Request Best Quote Order Book data
        /// </summary>
        /// <param name="stockId">adalah stock code yg diinginkan</param>
        public void RequestBestQuoteOrderBookData(string stockId)
        {
            // Sends the same request as the second half of RequestOrderBookNQuote, but with a
            // fresh frame object on every call.
            RequestBestQuoteOrderBookFrameData frameData = new RequestBestQuoteOrderBookFrameData();
            frameData.StockCode = stockId;

            byte[] bytes;
            bytes = Encoding.UTF8.GetBytes(_iqp_framing.CreateFrame(frameData));
            _socket.SendDataIqp(bytes);
        }

        /// <summary>
        /// Empties every counter, including the live-stream and Top20 keys, without sending any
        /// unsubscribe frame. Afterwards, the next Interesting call on any key counts as a first
        /// interest and sends its subscribe frame again.
        /// </summary>
        public void ClearInterestingOnQuote()
        {
            SubscribtionSemaphore.Clear();
        }
        /// <summary>
        /// Untuk resubscribe interesting data spt order book & quote
        /// </summary>
        public void ResendAllInterestingInfo()
        {
            // Only sends subscribe frames with status 1 and leaves every count unchanged, so
            // repeated calls never raise a key's count.
            Collection<SubscribtionSemaphore> list = SubscribtionSemaphore.AllSemaphores;
            for (int i = 0; i < list.Count; i++)
            {
                SubscribtionSemaphore smf = list[i];
                // Stock names share the key list with the two live-stream keys and the Top20 keys.
                // Only these exact names take the live-stream or Top20 branches, and every other key
                // is resent as an order book plus a quote subscription.
                if (smf.Nama == CFilterTradeKeyName)
                {
                    SubsLiveTradeFrameData fd = new SubsLiveTradeFrameData();
                    fd.Status = "1";
                    byte[] bytes = Encoding.UTF8.GetBytes(_iqp_framing.CreateFrame(fd));
                    _socket.SendDataIqp(bytes);
                }
                else if (smf.Nama == CFilterOrderKeyName)
                {
                    SubsLiveOrderFrameData fd = new SubsLiveOrderFrameData();
                    fd.Status = "1";
                    byte[] bytes = Encoding.UTF8.GetBytes(_iqp_framing.CreateFrame(fd));
                    _socket.SendDataIqp(bytes);
                }
                else if (Enum.IsDefined(typeof(EnumTop20Type), smf.Nama))
                {
                    // Parses the name back to the enum and rebuilds the same one-character Top20
                    // id that InterestingOnTop20 sends.
                    EnumTop20Type theType = (EnumTop20Type)Enum.Parse(typeof(EnumTop20Type), smf.Nama);
                    SubsTop20FrameData top20 = new SubsTop20FrameData();
                    byte[] bFormat = new byte[1];
                    bFormat[0] = (byte)theType;
                    top20.Top20Id = Encoding.UTF8.GetString(bFormat);
                    top20.Status = "1";
                    byte[] bytes = Encoding.UTF8.GetBytes(_iqp_framing.CreateFrame(top20));
                    _socket.SendDataIqp(bytes);
                }
                else
                {
                    // Any other key is treated as a stock and gets an order book frame, then a
                    // quote frame, in the same order as InterestingOnQuote.
                    SubsOrderBookFrameData ob = new SubsOrderBookFrameData();
                    ob.StockId = smf.Nama;
                    ob.Status = "1";

                    byte[] bytes = Encoding.UTF8.GetBytes(_iqp_framing.CreateFrame(ob));
                    _socket.SendDataIqp(bytes);

                    SubsQuoteFrameData qd = new SubsQuoteFrameData();
                    qd.QuoteId = smf.Nama;
                    qd.Status = "1";

                    bytes = Encoding.UTF8.GetBytes(_iqp_framing.CreateFrame(qd));
                    _socket.SendDataIqp(bytes);
                }

            }
        }


        /// <summary>
        /// Sama fungsinya seperti InterestingOnOrderBook
        /// </summary>
        /// <param name="name"></param>
        public void InterestingOnQuote(string name)
        {
            // Shares its counter with InterestingOnOrderBook, since both use the bare stock name
            // as the key. Calling both for one stock sends frames once and leaves the count at 2,
            // so two matching Deinteresting calls are needed before unsubscribe frames go out.
            if (SubscribtionSemaphore.Subscribe(name))
            {
                SubsOrderBookFrameData ob = new SubsOrderBookFrameData();
                ob.StockId = name;
                ob.Status = "1";

                byte[] bytes = Encoding.UTF8.GetBytes(_iqp_framing.CreateFrame(ob));
                _socket.SendDataIqp(bytes);

                SubsQuoteFrameData qd = new SubsQuoteFrameData();
                qd.QuoteId = name;
                qd.Status = "1";

                bytes = Encoding.UTF8.GetBytes(_iqp_framing.CreateFrame(qd));
                _socket.SendDataIqp(bytes);
            }
        }



        /// <summary>
        /// Sama fungsinya seperti DeinterestingOnOrderBook
        /// </summary>
        /// <param name="name"></param>
        public void DeinterestingOnQuote(string name)
        {
            // Frames go out only when this call releases the last interest. For example, after two
            // Interesting calls the first Deinteresting sends nothing, and the second sends quote
            // off, then order book off.
            if (SubscribtionSemaphore.Unsubscribe(name))
            {
                SubsQuoteFrameData sd = new SubsQuoteFrameData();
                sd.QuoteId = name;
                sd.Status = "0";

                byte[] bytes = Encoding.UTF8.GetBytes(_iqp_framing.CreateFrame(sd));
                _socket.SendDataIqp(bytes);

                SubsOrderBookFrameData ob = new SubsOrderBookFrameData();
                ob.StockId = name;
                ob.Status = "0";

                bytes = Encoding.UTF8.GetBytes(_iqp_framing.CreateFrame(ob));
                _socket.SendDataIqp(bytes);
            }
        }


        /// <summary>
        /// Kemarin S(ubscribesemsg) ini hanya stock id yg terhubung ke semsg.
        /// Sekarang top20 english dan top20 bahasa semuanya memiliki stock id "".
        /// Gw gak ngerti tujuan subscriptionin per stock id,kalo nantinya gw ingin
        /// terima semua tipe data.
        /// 
        /// SOLUSI: menggunakan enumTop20Type sebagai identifier bukan StockId.
        /// </summary>
        /// <param name="theType"></param>
        public void InterestingOnTop20(EnumTop20Type theType)
        {
            // The counter key is the enum's name, so ResendAllInterestingInfo can recognise it
            // with Enum.IsDefined and parse it back.
            if (SubscribtionSemaphore.Subscribe(theType.ToString()))
            {
                SubsTop20FrameData top20 = new SubsTop20FrameData();
                // The enum's numeric value, cast to one byte, becomes a one-character Top20 id; a
                // value of 65 would give "A". The cast keeps only the low 8 bits of the value.
                byte[] bFormat = new byte[1];
                bFormat[0] = (byte)theType;
                string myStringFormat = Encoding.UTF8.GetString(bFormat);
                top20.Top20Id = myStringFormat;

                top20.Status = "1";

                byte[] bytes = Encoding.UTF8.GetBytes(_iqp_framing.CreateFrame(top20));
                _socket.SendDataIqp(bytes);
            }
        }

        /// <summary>
        /// Kemarin S(ubscribesemsg) ini hanya stock id yg terhubung ke semsg.
        /// Sekarang top20 english dan top20 bahasa semuanya memiliki stock id "".
        /// Gw gak ngerti tujuan subscriptionin per stock id,kalo nantinya gw ingin
        /// terima semua tipe data.
        /// 
        /// SOLUSI: menggunakan enumTop20Type sebagai identifier bukan StockId.
        /// </summary>
        /// <param name="theType"></param>
        public void DeinterestingOnTop20(EnumTop20Type theType)
        {
            // The status 0 frame is sent only when the count for this Top20 type drops to zero. An
            // unknown type sends nothing.
            if (SubscribtionSemaphore.Unsubscribe(theType.ToString()))
            {
                SubsTop20FrameData top20 = new SubsTop20FrameData();
                byte[] bFormat = new byte[1];
                bFormat[0] = (byte)theType;
                string myStringFormat = Encoding.UTF8.GetString(bFormat);
                top20.Top20Id = myStringFormat;

                top20.Status = "0";

                byte[] bytes = Encoding.UTF8.GetBytes(_iqp_framing.CreateFrame(top20));
                _socket.SendDataIqp(bytes);

            }
        }

        /// <summary>
        /// Mulai berlangganan quote,order book
        /// </summary>
        /// <param name="name"></param>
        public void InterestingOnOrderBook(string name)
        {
            // Sends order book, then quote subscribe frames, and only on the first interest in the
            // name. Later calls just raise the shared count.
            if (SubscribtionSemaphore.Subscribe(name))
            {
                SubsOrderBookFrameData ob = new SubsOrderBookFrameData();
                ob.StockId = name;
                ob.Status = "1";

                byte[] bytes = Encoding.UTF8.GetBytes(_iqp_framing.CreateFrame(ob));
                _socket.SendDataIqp(bytes);

                SubsQuoteFrameData qd = new SubsQuoteFrameData();
                qd.QuoteId = name;
                qd.Status = "1";

                bytes = Encoding.UTF8.GetBytes(_iqp_framing.CreateFrame(qd));
                _socket.SendDataIqp(bytes);
            }
        }

        /// <summary>
        /// Fixed counter keys for the two live streams, held in the same list as stock names.
        /// ResendAllInterestingInfo compares keys against these exact strings.
        /// </summary>
        private const string CFilterTradeKeyName = "LiveTrade";
        private const string CFilterOrderKeyName = "LiveOrder";

        /// <summary>
        /// Stop berlangganan quote,order book
        /// </summary>
        /// <param name="name"></param>
        public void DeinterestingOnOrderBook(string name)
        {
            // Sends order book off, then quote off, which is the reverse of DeinterestingOnQuote's
            // order. A name with no entry sends nothing.
            if (SubscribtionSemaphore.Unsubscribe(name))
            {
                SubsOrderBookFrameData sd = new SubsOrderBookFrameData();
                sd.StockId = name;
                sd.Status = "0";

                byte[] bytes = Encoding.UTF8.GetBytes(_iqp_framing.CreateFrame(sd));
                _socket.SendDataIqp(bytes);

                SubsQuoteFrameData qd = new SubsQuoteFrameData();
                qd.QuoteId = name;
                qd.Status = "0";

                bytes = Encoding.UTF8.GetBytes(_iqp_framing.CreateFrame(qd));
                _socket.SendDataIqp(bytes);
            }
        }

        /// <summary>
        /// The live trade stream is counted under CFilterTradeKeyName. Its frame carries only a
        /// status, with 1 to start the stream.
        /// </summary>
        public void InterestingOnLiveTrade()
        {
            if (SubscribtionSemaphore.Subscribe(CFilterTradeKeyName))
            {
                SubsLiveTradeFrameData fd = new SubsLiveTradeFrameData();
                fd.Status = "1";
                byte[] bytes = Encoding.UTF8.GetBytes(_iqp_framing.CreateFrame(fd));
                _socket.SendDataIqp(bytes);
            }
        }

        /// <summary>
        /// Status 0 goes out only when the last live-trade interest is released.
        /// </summary>
        public void DeinterestingOnLiveTrade()
        {
            if (SubscribtionSemaphore.Unsubscribe(CFilterTradeKeyName))
            {
                SubsLiveTradeFrameData fd = new SubsLiveTradeFrameData();
                fd.Status = "0";
                byte[] bytes = Encoding.UTF8.GetBytes(_iqp_framing.CreateFrame(fd));
                _socket.SendDataIqp(bytes);
            }
        }


        /// <summary>
        /// Counted under CFilterOrderKeyName. The status 1 frame is sent only on the first
        /// interest.
        /// </summary>
        public void InterestingOnLiveOrder()
        {
            if (SubscribtionSemaphore.Subscribe(CFilterOrderKeyName))
            {
                SubsLiveOrderFrameData fd = new SubsLiveOrderFrameData();
                fd.Status = "1";
                byte[] bytes = Encoding.UTF8.GetBytes(_iqp_framing.CreateFrame(fd));
                _socket.SendDataIqp(bytes);
            }
        }

        /// <summary>
        /// Status 0 goes out only when the last live-order interest is released.
        /// </summary>
        public void DeinterestingOnLiveOrder()
        {
            if (SubscribtionSemaphore.Unsubscribe(CFilterOrderKeyName))
            {
                SubsLiveOrderFrameData fd = new SubsLiveOrderFrameData();
                fd.Status = "0";
                byte[] bytes = Encoding.UTF8.GetBytes(_iqp_framing.CreateFrame(fd));
                _socket.SendDataIqp(bytes);
            }
        }

        #endregion



    }
}
