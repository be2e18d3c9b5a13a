using System;
using TALRANIA.SecureMultiSocket;
using TALRANIA.Net.Common;
using TALRANIA.ProtocolFraming;
using TALRANIA.ProtocolFraming.BackOffice;

namespace TALRANIA.Net.Communication
{

    #region RTBO METHODS

    /// <summary>
    /// Represents RtboCommunication class
    /// </summary>
    public class RtboCommunication : IS21NetCommunication
    {
        #region RTBO member

        /// <summary>
        /// Receives back-office frames on the RTBO channel and queues each one. This class sends
        /// nothing itself; RtboFraming exposes the framing to callers.
        /// </summary>
        private SecureClientSocket _socket;
        private BackOfficeFraming _rtbo_framing;
        private IS21NetQueueData _rtbo_dataqueue;

        #endregion RTBO member

        #region RTBO IS21NetCommunication Members

        /// <summary>
        /// Initialize member variables
        /// </summary>
        /// <param name="clientSocket">Pointer to <see cref="SecureClientSocket"/></param>
        public void Initialize(SecureClientSocket clientSocket)
        {
            _socket = clientSocket;
            _socket.OnReceiveDataRtbo += new EventHandler<ReceiveEventArgs>(_socket_OnRxDataRTBO);
            _rtbo_framing = new BackOfficeFraming();
            // The state machine is initialised and reset before its frame event is hooked.
            _rtbo_framing.InitStateMachine();
            _rtbo_framing.ResetStateMachine();
            _rtbo_framing.OnNewFrame += new EventHandler<NewFrameEventArgs>(_rtbo_framing_OnNewFrame);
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
                _socket.OnReceiveDataRtbo -= new EventHandler<ReceiveEventArgs>(_socket_OnRxDataRTBO);
            }
            // After Dispose, RtboFraming returns null.
            _rtbo_framing = null;
        }

        /// <summary>
        /// Gets or sets IS21NetQueueData
        /// </summary>
        public IS21NetQueueData DataQueue
        {
            get
            {
                return _rtbo_dataqueue;
            }
            set
            {
                _rtbo_dataqueue = value;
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
        /// Gets BackOffice framing
        /// </summary>
        public BackOfficeFraming RtboFraming
        {
            get { return _rtbo_framing; }
        }

        /// <summary>
        /// Socket received data handler
        /// </summary>
        /// <param name="sender"><see cref="Object"/> Origin of event</param>
        /// <param name="e"><see cref="ReceiveEventArgs"/> Event arguments</param>
        private void _socket_OnRxDataRTBO(object sender, ReceiveEventArgs e)
        {
            for (int idx = 0; idx < e.ReceivedData.Count; idx++)
            {
                // Each byte is widened to a char with no text decoding. Partial frames carry over
                // to the next receive.
                _rtbo_framing.ProcessStream((char)e.ReceivedData[idx]);
            }
        }

        /// <summary>
        /// New Framing procedure
        /// </summary>
        /// <param name="sender">Rtbo Framing is finished when sending to DataQueue object</param>
        /// <param name="e"><see cref="NewFrameEventArgs"/> Event arguments</param>
        private void _rtbo_framing_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            // Queues a new BackOfficeData built from the frame, not the framing's own object. The
            // cast throws if the framing yields any other type, and DataQueue must already be set.
            BackOfficeData boData = new BackOfficeData((BackOfficeData)e.Data);
            _rtbo_dataqueue.PushCommand(boData);
        }

        #endregion RTBO IS21NetCommunication Members
    }

    #endregion RTBO METHODS
}
