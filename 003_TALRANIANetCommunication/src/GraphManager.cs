using System;
using TALRANIA.SecureMultiSocket;
using TALRANIA.Net.Common;
using GALRIVIO.SystemFramework;
using TALRANIA.Message.S21NetTradeHistory;
using System.IO;

namespace TALRANIA.Net.Communication
{
    /// <summary>
    /// Represents GraphManager class
    /// </summary>
    public class GraphManager : IS21NetCommunication
    {
        /// <summary>
        /// Graph replies are not framed in this class. Each received block goes to the queue as raw
        /// bytes, and requests are serialized messages sent on the graph channel.
        /// </summary>
        private SecureClientSocket socketComm = null;
        private IS21NetQueueData dataSetTarget;

        #region IS21NetCommunication Members

        /// <summary>
        /// Gets SecureClientSocket
        /// </summary>
        public SecureClientSocket ClientSocket
        {
            get { return socketComm; }
        }

        /// <summary>
        /// Gets or sets IS21NetQueueData
        /// </summary>
        public IS21NetQueueData DataQueue
        {
            get
            {
                return dataSetTarget;
            }
            set
            {
                dataSetTarget = value;
            }
        }

        /// <summary>
        /// Initialize member variables
        /// </summary>
        /// <param name="clientSocket">Pointer to <see cref="SecureClientSocket"/></param>
        public void Initialize(SecureClientSocket clientSocket)
        {
            socketComm = clientSocket;
            // Call once. Each call adds another handler, and every received block would then be
            // queued once per handler.
            socketComm.OnReceiveDataGraph += new EventHandler<ReceiveEventArgs>(socketComm_OnReceiveDataGraph);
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
        }

        /// <summary>
        /// Socket received data handler
        /// </summary>
        /// <param name="sender"><see cref="Object"/> Origin of event</param>
        /// <param name="e"><see cref="ReceiveEventArgs"/> Event arguments</param>
        private void socketComm_OnReceiveDataGraph(object sender, ReceiveEventArgs e)
        {
            // The bytes are copied into an array of exactly Count length, so the queue gets its
            // own buffer. An empty block is pushed as a zero-length array.
            Byte[] buf = new Byte[e.ReceivedData.Count];
            e.ReceivedData.CopyTo(buf, 0);
            // DataQueue must be set before the first block arrives, or this call is made on null.
            dataSetTarget.PushDataGraph(buf);
        }

        #endregion IS21NetCommunication Members

        /// <summary>
        /// Represent <see cref="MsgS21RequestHistoryPrice"/> request
        /// </summary>
        /// <param name="stockId"><see cref="string"/> stock id</param>
        /// <param name="dateFirst"><see cref="DateTime"/></param>
        /// <param name="dateLast"><see cref="DateTime"/></param>
        public void RequestPriceHistory(string stockId, DateTime dateFirst, DateTime dateLast)
        {
            // dateFirst and dateLast pass through as given. Their order is not checked here.
            MsgS21RequestHistoryPrice msg = new MsgS21RequestHistoryPrice();
            msg.StockId = stockId;
            msg.DateFirst = dateFirst;
            msg.DateLast = dateLast;
            dispatch_request(msg);
        }

        /// <summary>
        /// Represent <see cref="MsgS21IntradayRequestTradeList"/> request
        /// </summary>
        /// <param name="stockId"><see cref="string"/> stock id</param>
        /// <param name="buyer"><see cref="string"/> broker id</param>
        /// <param name="seller"><see cref="string"/> broker id</param>
        /// <param name="dateFirst"><see cref="DateTime"/></param>
        /// <param name="dateLast"><see cref="DateTime"/></param>
        public void RequestTradeList(string stockId, string buyer, string seller, DateTime dateFirst, DateTime dateLast)
        {
            MsgS21IntradayRequestTradeList msg = new MsgS21IntradayRequestTradeList();
            msg.StockId = stockId;
            // buyer and seller are sent exactly as given.
            msg.Buyer = buyer;
            msg.Seller = seller;
            msg.DateFirst = dateFirst;
            msg.DateLast = dateLast;
            dispatch_request(msg);
        }

        /// <summary>
        /// Represent <see cref="MsgS21IntradayRequestPlotPriceByTime"/> request
        /// </summary>
        /// <param name="stockId"><see cref="string"/> stock id</param>
        /// <param name="dateFirst"><see cref="DateTime"/></param>
        /// <param name="dateLast"><see cref="DateTime"/></param>
        public void RequestPlotPriceByTime(string stockId, DateTime dateFirst, DateTime dateLast)
        {
            MsgS21IntradayRequestPlotPriceByTime msg = new MsgS21IntradayRequestPlotPriceByTime();
            msg.StockId = stockId;
            msg.DateFirst = dateFirst;
            msg.DateLast = dateLast;
            dispatch_request(msg);
        }

        /// <summary>
        /// Represent <see cref="MsgS21IntradayRequestPlotVolumeByPrice"/> request
        /// </summary>
        /// <param name="stockId"><see cref="string"/> stock id</param>
        public void RequestPlotCountByPrice(string stockId)
        {
            MsgS21IntradayRequestPlotVolumeByPrice msg = new MsgS21IntradayRequestPlotVolumeByPrice();
            msg.StockId = stockId;
            // Always asks for the current day on this machine's local clock, with the time set to
            // midnight. There is no date parameter.
            msg.Date = DateTime.Now.Date;
            dispatch_request(msg);
        }

        /// <summary>
        /// Represent <see cref="MsgS21IntradayRequestNetBuySell"/> request
        /// </summary>
        /// <param name="stockId"><see cref="string"/> stock id</param>
        /// <param name="brokerId"><see cref="string"/> broker id</param>
        public void RequestNetBuySell(string stockId, string brokerId)
        {
            MsgS21IntradayRequestNetBuySell msg = new MsgS21IntradayRequestNetBuySell();
            msg.StockId = stockId;
            msg.BrokerId = brokerId;
            dispatch_request(msg);
        }

        /// <summary>
        /// Represent <see cref="MsgS21IntradayRequestTop20Stock"/> request
        /// </summary>
        /// <param name="TypeId"><see cref="GraphManager.Top20StockType"/> stock type id</param>
        public void RequestTop20Stock(GraphManager.Top20StockType TypeId)
        {
            MsgS21IntradayRequestTop20Stock msg = new MsgS21IntradayRequestTop20Stock();
            // Sent as the enum's underlying byte. For example, ByVolume goes out as 3.
            msg.TypeId = (byte)TypeId;
            dispatch_request(msg);
        }

        /// <summary>
        /// Represent <see cref="MsgS21IntradayRequestTop20Broker"/> request
        /// </summary>
        /// <param name="TypeId"><see cref="GraphManager.Top20BrokerType"/> broker type id</param>
        public void RequestTop20Broker(GraphManager.Top20BrokerType TypeId)
        {
            MsgS21IntradayRequestTop20Broker msg = new MsgS21IntradayRequestTop20Broker();
            // For example, BySellValue goes out as 4. Only 1 to 6 are named, and any other byte
            // cast into the enum is sent unchanged.
            msg.TypeId = (byte)TypeId;
            dispatch_request(msg);
        }

        /// <summary>
        /// Dispatch TCP/IP packet request
        /// </summary>
        /// <param name="sentRequest"><see cref="AllMessage"/> Object to be sent</param>
        private void dispatch_request(AllMessage sentRequest)
        {
            MemoryStream mem = new MemoryStream();
            // The message writes itself into the stream. ToArray returns only the bytes written,
            // not the stream's whole internal buffer.
            sentRequest.GetObjectData(mem);
            socketComm.SendDataGraph(mem.ToArray());
            mem.Dispose();
        }

        /// <summary>
        /// Represents top 20 broker type
        /// </summary>
        public enum Top20BrokerType : byte
        {
            /// <summary>
            /// By buy value
            /// </summary>
            ByBuyValue = 1,
            /// <summary>
            /// By buy frequency
            /// </summary>
            ByBuyFrequency = 2,
            /// <summary>
            /// By buy volume
            /// </summary>
            ByBuyVolume = 3,
            /// <summary>
            /// By sell value
            /// </summary>
            BySellValue = 4,
            /// <summary>
            /// By sell frequency
            /// </summary>
            BySellFrequency = 5,
            /// <summary>
            /// By sell volume
            /// </summary>
            BySellVolume = 6,
        }

        /// <summary>
        /// Represents top 20 stock type
        /// </summary>
        public enum Top20StockType : byte
        {
            /// <summary>
            /// By value
            /// </summary>
            ByValue = 1,
            /// <summary>
            /// By frequency
            /// </summary>
            ByFrequency = 2,
            /// <summary>
            /// By volume
            /// </summary>
            ByVolume = 3
        }
    }
}
