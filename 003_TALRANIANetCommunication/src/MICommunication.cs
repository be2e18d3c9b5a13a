using System;
using TALRANIA.SecureMultiSocket;
using TALRANIA.Net.Common;
using TALRANIA.ProtocolFraming;
using TALRANIA.ProtocolFraming.MIFrame;

namespace TALRANIA.Net.Communication
{

    #region MI METHODS

    /// <summary>
    /// Represents MI Communication class
    /// </summary>
    public class MICommunication : IS21NetCommunication
    {
        #region MI members

        /// <summary>
        /// Market-information channel. It sends two fixed requests and queues each received frame
        /// as MIData.
        /// </summary>
        private SecureClientSocket _socket;
        private MIFraming _mi_framing;
        private IS21NetQueueData _mi_dataqueue;

        #endregion MI members

        #region MI IS21NetCommunication Members

        /// <summary>
        /// Initialize member variables
        /// </summary>
        /// <param name="clientSocket">Pointer to <see cref="SecureClientSocket"/></param>
        public void Initialize(SecureClientSocket clientSocket)
        {
            _socket = clientSocket;
            _socket.OnReceiveDataMI += new EventHandler<ReceiveEventArgs>(_socket_OnRxDataMI);
            _mi_framing = new MIFraming();
            // The frame event is hooked before the state machine is initialised and reset.
            _mi_framing.OnNewFrame += new EventHandler<NewFrameEventArgs>(_mi_framing_OnNewFrame);
            _mi_framing.InitStateMachine();
            _mi_framing.ResetStateMachine();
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
            if (_socket != null)
            {
                _socket.OnReceiveDataMI -= new EventHandler<ReceiveEventArgs>(_socket_OnRxDataMI);
            }
            // After Dispose, the MIFraming property returns null.
            _mi_framing = null;
        }

        /// <summary>
        /// Gets or sets IS21NetQueueData
        /// </summary>
        public IS21NetQueueData DataQueue
        {
            get
            {
                return _mi_dataqueue;
            }
            set
            {
                _mi_dataqueue = value;
            }
        }

        /// <summary>
        /// Gets SecureClientSocket
        /// </summary>
        public SecureClientSocket ClientSocket
        {
            get { return _socket; }
        }

        #endregion MI IS21NetCommunication Members

        /// <summary>
        /// Request all buy sell offers
        /// </summary>
        public void RequestAllRTOrderData(string userId)
        {
            MIDataAllRTOrderRequest mreq = new MIDataAllRTOrderRequest();
            // Only UserId comes from the caller. Every other field is the same fixed value on
            // every call.
            mreq.MarketId = "BEJ";
            mreq.BoardId = "";
            mreq.BuySell = "";
            mreq.StockId = "";
            mreq.Price = "0";
            mreq.Custom = "3";
            mreq.RTOnly = "1";
            mreq.UserId = userId;
            mreq.ClientId ="";
            mreq.ConnNo = "";
            mreq.MarketOrderId = "0";
            
            // A separate MIFraming builds the outgoing frame, so sending leaves the receive state
            // in _mi_framing untouched.
            MIFraming framing = new MIFraming();
            _socket.SendDataMI(framing.CreateFrame(mreq, 0));
        }

        /// <summary>
        /// Request all stock transactions
        /// </summary>
        public void RequestAllRTTradeData(string userId)
        {
            MIDataAllRTTradeRequest mreq = new MIDataAllRTTradeRequest();
            mreq.MarketId = "BEJ";
            mreq.BoardId = "";
            mreq.BuySell = "";
            mreq.StockId = "";
            mreq.Price = "0";
            mreq.Custom = "3";
            mreq.RTOnly = "1";
            mreq.UserId = userId;
            mreq.ClientId = "";
            mreq.ConnNo = "";
            mreq.MarketOrderId = "0";
            // Uses the same fixed values as the order request, plus WithOutCPFirm.
            mreq.WithOutCPFirm = "0";

            MIFraming framing = new MIFraming();
            _socket.SendDataMI(framing.CreateFrame(mreq, 0));
        }

        /// <summary>
        /// Gets MIFraming
        /// </summary>
        public MIFraming MIFraming
        {
            get { return _mi_framing; }
        }

        /// <summary>
        /// Socket received data handler
        /// </summary>
        /// <param name="sender"><see cref="Object"/> Origin of event</param>
        /// <param name="e"><see cref="ReceiveEventArgs"/> Event arguments</param>
        private void _socket_OnRxDataMI(object sender, ReceiveEventArgs e)
        {
            for (int idx = 0; idx < e.ReceivedData.Count; idx++)
            {
                // Each byte is widened to a char with no text decoding. Partial frames carry over
                // to the next receive.
                _mi_framing.ProcessStream((char)e.ReceivedData[idx]);
            }
        }

        /// <summary>
        /// New Framing procedure
        /// </summary>
        /// <param name="sender">MI Framing is finished when sending to DataQueue object</param>
        /// <param name="e"><see cref="NewFrameEventArgs"/> Event arguments</param>
        private void _mi_framing_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            // Queues a new MIData built from the frame, not the framing's own object. The cast
            // throws on any other type, and DataQueue must already be set.
            MIData miData = new MIData((MIData)e.Data);
            _mi_dataqueue.PushCommand(miData);
        }

        #endregion MI METHODS
    }
}
