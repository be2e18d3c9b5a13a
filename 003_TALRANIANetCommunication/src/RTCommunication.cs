using System;
using System.Globalization;
using TALRANIA.SecureMultiSocket;
using TALRANIA.Net.Common;
using TALRANIA.ProtocolFraming;
using TALRANIA.ProtocolFraming.RemoteTrading;

namespace TALRANIA.Net.Communication
{
    #region RT METHODS

    /// <summary>
    /// Represents RT Communication class
    /// </summary>
    public class RTCommunication : IS21NetCommunication
    {
        #region RT members

        /// <summary>
        /// Remote-trading channel. The same RemoteTradingFraming builds every request and parses
        /// every reply, and each reply frame is queued as RTData.
        /// </summary>
        private SecureClientSocket _socket;
        private RemoteTradingFraming _rt_framing;
        private IS21NetQueueData _rt_dataqueue;

        #endregion RT members

        #region RT IS21NetCommunication Members

        /// <summary>
        /// Initialize member variables
        /// </summary>
        /// <param name="clientSocket">Pointer to <see cref="SecureClientSocket"/></param>
        public void Initialize(SecureClientSocket clientSocket)
        {
            // The framing is built and wired before the socket subscription, so the first received
            // byte finds a ready state machine. Call once, because each call adds another receive
            // handler.
            _rt_framing = new RemoteTradingFraming();
            _rt_framing.OnNewFrame += new EventHandler<NewFrameEventArgs>(_rt_framing_OnNewFrame);
            _rt_framing.InitStateMachine();
            _rt_framing.ResetStateMachine();
            _socket = clientSocket;
            _socket.OnReceiveDataRT += new EventHandler<ReceiveEventArgs>(_socket_OnRxDataRT);
        }

        /// <summary>
        /// Dispose member resources
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose member resources
        /// </summary>
        /// <param name="disposing"><see cref="bool"/> Free resources value</param>
        protected virtual void Dispose(bool disposing)
        {
            // After Dispose, RTFraming returns null, and every Request method throws at
            // CreateFrame.
            if (_socket != null)
            {
                _socket.OnReceiveDataRT -= new EventHandler<ReceiveEventArgs>(_socket_OnRxDataRT);
            }
            _rt_framing = null;
        }

        /// <summary>
        /// Gets or sets IS21NetQueueData
        /// </summary>
        public IS21NetQueueData DataQueue
        {
            get
            {
                return _rt_dataqueue;
            }
            set
            {
                _rt_dataqueue = value;
            }
        }

        /// <summary>
        /// Gets SecureClientSocket
        /// </summary>
        public SecureClientSocket ClientSocket
        {
            get { return _socket; }
        }

        /// <summary>
        /// Gets <see cref="RemoteTradingFraming"/>
        /// </summary>
        public RemoteTradingFraming RTFraming
        {
            get { return _rt_framing; }
        }
        #endregion RT IS21NetCommunication Members

        /// <summary>
        /// Request check whether it is connected with RT service
        /// </summary>
        /// <param name="userId"><see cref="string"/> User ID</param>
        /// <param name="terminalId"><see cref="string"/> Terminal ID</param>
        public void RequestCheckConnectStatus(string userId, string terminalId)
        {
            // Initialize must run before any request, because every request is framed by
            // _rt_framing.
            RTCheckConnectDataRequest rt = new RTCheckConnectDataRequest();

            rt.UserId = userId;
            rt.TerminalId = terminalId;

            _socket.SendDataRT(_rt_framing.CreateFrame(rt, 0));
        }

        /// <summary>
        /// Request all stock
        /// </summary>
        /// <param name="versionRevision"><see cref="int"/> version revision</param>
        public void RequestAllStock(int versionRevision)
        {
            RTAllStockDataRequest stock = new RTAllStockDataRequest();
            // Invariant culture keeps the number free of culture-specific signs or digits. For
            // example, -5 is always written with the ASCII minus sign.
            stock.VersionRevision = versionRevision.ToString(CultureInfo.InvariantCulture);
            _socket.SendDataRT(_rt_framing.CreateFrame(stock, 0));
        }

        /// <summary>
        /// Request the latest stock
        /// </summary>
        /// <param name="versionRevision"><see cref="int"/> version revision</param>
        /// <param name="startFromIndex"><see cref="int"/> index from</param>
        public void RequestAllStock(int versionRevision, int startFromIndex)
        {
            RTAllStockDataRequest stock = new RTAllStockDataRequest();
            // The revision and the start index share one field, joined by a semicolon. For
            // example, 12 and 300 become "12;300".
            stock.VersionRevision = versionRevision.ToString(CultureInfo.InvariantCulture) + ";" + startFromIndex.ToString(CultureInfo.InvariantCulture);
            _socket.SendDataRT(_rt_framing.CreateFrame(stock, 0));
        }

        /// <summary>
        /// Request all boards
        /// </summary>
        public void RequestAllBoard()
        {
            RTAllBoardDataRequest stockBoard = new RTAllBoardDataRequest();
            // BoardType is always sent empty; this method takes no board parameter.
            stockBoard.BoardType = "";
            _socket.SendDataRT(_rt_framing.CreateFrame(stockBoard, 0));
        }

        /// <summary>
        /// Represent <see cref="RTAllBrokerDataRequest"/> request
        /// </summary>
        /// <param name="versionRevision"><see cref="int"/> version revision</param>
        public void RequestAllBroker(int versionRevision)
        {
            RTAllBrokerDataRequest broker = new RTAllBrokerDataRequest();
            broker.VersionRevision = versionRevision.ToString(CultureInfo.InvariantCulture);
            _socket.SendDataRT(_rt_framing.CreateFrame(broker, 0));
        }

        /// <summary>
        /// Represent <see cref="RTAllClientDataRequest"/> request
        /// </summary>
        /// <param name="userId"><see cref="string"/> UserId</param>
        public void RequestAllClient(string userId)
        {
            RTAllClientDataRequest req = new RTAllClientDataRequest();
            req.UserId = userId;
            _socket.SendDataRT(_rt_framing.CreateFrame(req, 0));
        }

        /// <summary>
        /// Represent <see cref="RTClientPortfolioDetailDataRequest"/> request
        /// </summary>
        /// <param name="date"><see cref="DateTime"/> date</param>
        /// <param name="clientId"><see cref="string"/> client ID</param>
        public void RequestClientPortfolioDetail(DateTime date, string clientId)
        {
            RTClientPortfolioDetailDataRequest req = new RTClientPortfolioDetailDataRequest();
            // Only the date part is sent, as two-digit month, day and year. The time of day is
            // dropped.
            req.Date = date.ToString("MM/dd/yy", CultureInfo.InvariantCulture);
            req.ClientId = clientId;
            _socket.SendDataRT(_rt_framing.CreateFrame(req, 0));
        }

        /// <summary>
        /// Represent <see cref="RTClientPositionPortfolioDataRequest"/> request
        /// </summary>
        /// <param name="date"><see cref="string"/> date</param>
        /// <param name="userId"><see cref="string"/> user ID</param>
        /// <param name="asSales"><see cref="string"/> as sales value</param>
        /// <param name="asDealer"><see cref="string"/> as dealer value</param>
        /// <param name="asController"><see cref="string"/> as controller value</param>
        /// <param name="margin"><see cref="string"/> margin value</param>
        /// <param name="nonMargin"><see cref="string"/> non margin value</param>
        /// <param name="clientId"><see cref="string"/> client ID</param>
        /// <param name="officeId"><see cref="string"/> office ID</param>
        public void RequestClientPositionPortfolio(string date, string userId, string asSales, string asDealer, string asController, string margin, string nonMargin, string clientId, string officeId)
        {
            // All nine values are strings passed through unchanged, including the role and margin
            // flags. Nothing is validated here.
            RTClientPositionPortfolioDataRequest req = new RTClientPositionPortfolioDataRequest();
            req.Date = date;
            req.UserId = userId;
            req.AsSales = asSales;
            req.AsDealer = asDealer;
            req.AsController = asController;
            req.Margin = margin;
            req.NonMargin = nonMargin;
            req.ClientId = clientId;
            req.OfficeId = officeId;
            _socket.SendDataRT(_rt_framing.CreateFrame(req, 0));
        }

        /// <summary>
        /// Represent <see cref="RTTradeLimitDataRequest"/> request
        /// </summary>
        /// <param name="clientId"><see cref="string"/> client ID</param>
        /// <param name="stockLiquidity"><see cref="string"/> stock liquidity</param>
        /// <param name="stockId"><see cref="string"/> stock ID</param>
        /// <param name="BoardID"><see cref="string"/> board ID</param>
        public void RequestTradeLimitClient(string clientId, string stockLiquidity, string stockId, string BoardID)
        {
            RTTradeLimitDataRequest req = new RTTradeLimitDataRequest();
            req.ClientId = clientId;
            req.StockID = stockId;
            // stockLiquidity is sent in the Liquidity field.
            req.Liquidity = stockLiquidity;
            req.BoardID = BoardID;
            _socket.SendDataRT(_rt_framing.CreateFrame(req, 0));
        }

        /// <summary>
        /// Represent <see cref="RTStockBalanceDataRequest"/> request
        /// </summary>
        /// <param name="clientId"><see cref="string"/> client ID</param>
        /// <param name="stockId"><see cref="string"/> stock ID</param>
        /// <param name="BoardID"><see cref="string"/> board ID</param>
        public void RequestStockBalanceClient(string clientId, string stockId, string BoardID)
        {
            RTStockBalanceDataRequest req = new RTStockBalanceDataRequest();
            req.ClientId = clientId;
            req.StockId = stockId;
            req.BoardID = BoardID;
            _socket.SendDataRT(_rt_framing.CreateFrame(req, 0));
        }

        /// <summary>
        /// Represent <see cref="RTClientCashDataRequest"/> request
        /// </summary>
        /// <param name="userId"><see cref="string"/> UserId</param>
        public void RequestClientCash(string userId)
        {
            RTClientCashDataRequest req = new RTClientCashDataRequest();
            req.UserId = userId;
            _socket.SendDataRT(_rt_framing.CreateFrame(req, 0));
        }

        /// <summary>
        /// Represent <see cref="RTInitBrokerInterfaceDataRequest"/> request
        /// </summary>
        public void RequestInitBrokerInterface()
        {
            RTInitBrokerInterfaceDataRequest req = new RTInitBrokerInterfaceDataRequest();
            // The request is sent with no fields set by this method.
            _socket.SendDataRT(_rt_framing.CreateFrame(req, 0));
        }

        /// <summary>
        /// Represent <see cref="RTPriceFraksiRequest"/> request
        /// </summary>
        public void RequestPriceFraksiData()
        {
            RTPriceFraksiRequest req = new RTPriceFraksiRequest();
            _socket.SendDataRT(_rt_framing.CreateFrame(req, 0));
        }

        /// <summary>
        /// Request all offerers to sell and buy
        /// </summary>
        /// <param name="userId"><see cref="string"/> User ID</param>
        /// <param name="statusUser">statusUser == 1 (controller); statusUser == 2 (dealer); statusUser == 3 (sales); statusUser == 4 (client); </param>
        public void RequestAllOrder(string userId, int statusUser)
        {
            RTAllOrderDataRequest rt_order = new RTAllOrderDataRequest();
            rt_order.MarketId = "BEJ";
            rt_order.BoardId = "";
            // Exactly one of the four role IDs receives userId, chosen by statusUser 1 to 4, and
            // the other three are set empty. Any other value leaves all four as the new request
            // holds them, and the request is still sent.
            switch (statusUser)
            {
                case 1:
                    rt_order.ControllerId = userId;
                    rt_order.DealerId = "";
                    rt_order.SalesId = "";
                    rt_order.ClientId = "";
                    break;
                case 2:
                    rt_order.ControllerId = "";
                    rt_order.DealerId = userId;
                    rt_order.SalesId = "";
                    rt_order.ClientId = "";
                    break;
                case 3:
                    rt_order.ControllerId = "";
                    rt_order.DealerId = "";
                    rt_order.SalesId = userId;
                    rt_order.ClientId = "";
                    break;
                case 4:
                    rt_order.ControllerId = "";
                    rt_order.DealerId = "";
                    rt_order.SalesId = "";
                    rt_order.ClientId = userId;
                    break;
                default:
                    break;
            }
            // Apart from the role ID, every filter is fixed: empty stock, side, price, expiry,
            // session and lot, with Custom set to "5".
            rt_order.BuySell = "";
            rt_order.StockId = "";
            rt_order.OrderPrice = "";
            rt_order.Custom = "5";
            rt_order.OrderExpire = "";
            rt_order.Advertising = "";
            rt_order.OrderId = "";
            rt_order.Session = "";
            rt_order.OrderLot = "";
            _socket.SendDataRT(_rt_framing.CreateFrame(rt_order, 0));
        }

        /// <summary>
        /// Socket received data handler
        /// </summary>
        /// <param name="sender"><see cref="Object"/> Origin of event</param>
        /// <param name="e"><see cref="ReceiveEventArgs"/> Event arguments</param>
        private void _socket_OnRxDataRT(object sender, ReceiveEventArgs e)
        {
            for (int i = 0; i < e.ReceivedData.Count; i++)
            {
                // Each byte is widened to a char with no text decoding. Partial frames carry over
                // to the next receive.
                _rt_framing.ProcessStream((char)e.ReceivedData[i]);
            }
        }

        /// <summary>
        /// New Framing procedure
        /// </summary>
        /// <param name="sender">RT Framing is finished when sending to DataQueue object</param>
        /// <param name="e"><see cref="NewFrameEventArgs"/> Event arguments</param>
        private void _rt_framing_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            // Queues a new RTData built from the frame, not the framing's own object. The cast
            // throws on any other type, and DataQueue must already be set.
            RTData rtData = new RTData((RTData)e.Data);
            _rt_dataqueue.PushCommand(rtData);
        }
    }

    #endregion RT METHODS
}
