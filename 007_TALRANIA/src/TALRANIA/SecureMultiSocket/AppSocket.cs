/*
 * Frames application data and control messages as byte streams built from SYN and DLE control
 * bytes, and parses incoming bytes back into events. The send methods build each frame in a
 * reusable BinaryFrame under a lock and queue it. SendingData is called from the connected and
 * authenticating states that Process dispatches to; it first drains the control queue in batches
 * and then the data queue, within a per-10 ms byte budget. ReceivingData reads whatever the stream
 * has ready and feeds it to a byte-level state machine whose state lasts across reads; finished
 * frames are unmasked and raised as OnNewPacket, OnAck, OnNak, OnIdn or OnEsc. A timer firing once
 * per second sends SYN keepalives and counts SynPollCounter down, received traffic resets it, and
 * the connection is dropped when it reaches zero. Idn frames carry a Diffie-Hellman public value
 * and channel flags, and the resulting shared key sets the XOR mask applied to payloads.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using System.Timers;
using TALRANIA.SocketScreen;

using System.Runtime.CompilerServices;
using System.Threading;
using System.Diagnostics;

namespace TALRANIA.SecureMultiSocket
{
    /// <summary>
    /// Socket subclass that owns the wire format. Outgoing frames go through two queues: the
    /// inherited _TransmitedData for data frames and TransmitedControl for control frames. Incoming
    /// bytes pass through one parser whose partial-frame state lives in the _rx_ fields between
    /// reads.
    /// </summary>
    internal class AppSocket : SecureSocket
    {
        #region Received events

        /// <summary>
        /// Backing delegate for OnNewPacket, invoked by InvokeOnNewPacket after a data frame or a
        /// header-only frame has been parsed and unmasked.
        /// </summary>
        private event EventHandler<AppDataEventArgs> w;

        /// <summary>
        /// The add and remove accessors are Synchronized, so subscribing and unsubscribing lock on
        /// this instance, while the Invoke methods read the delegate without that lock. The four
        /// events below follow the same pattern.
        /// </summary>
        public event EventHandler<AppDataEventArgs> OnNewPacket
        {
            [MethodImpl(MethodImplOptions.Synchronized)]add { w += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]remove { w -= value; }
        }

        /// <summary>
        /// Backing delegate for OnAck, raised once an ACK-type frame ends with DLE ETX.
        /// </summary>
        private event EventHandler<AckDataEventArgs> z;

        public event EventHandler<AckDataEventArgs> OnAck
        {
            [MethodImpl(MethodImplOptions.Synchronized)]add { z += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]remove { z -= value; }
        }

        /// <summary>
        /// Backing delegate for OnNak, raised for NAK-type frames; their body is passed on with
        /// channel -1, so it is not unmasked.
        /// </summary>
        private event EventHandler<NakDataEventArgs> aa;

        public event EventHandler<NakDataEventArgs> OnNak
        {
            [MethodImpl(MethodImplOptions.Synchronized)]add { aa += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]remove { aa -= value; }
        }

        /// <summary>
        /// Backing delegate for OnIdn. During authentication it is raised only after the challenge
        /// check in InvokeOnIdn succeeds.
        /// </summary>
        private event EventHandler<IdnDataEventArgs> ab;

        public event EventHandler<IdnDataEventArgs> OnIdn
        {
            [MethodImpl(MethodImplOptions.Synchronized)]add { ab += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]remove { ab -= value; }
        }

        /// <summary>
        /// Backing delegate for OnEsc, raised for ESC frames such as the ones SendRedirect builds.
        /// </summary>
        private event EventHandler<EscDataEventArgs> ac;

        public event EventHandler<EscDataEventArgs> OnEsc
        {
            [MethodImpl(MethodImplOptions.Synchronized)]add { ac += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]remove { ac -= value; }
        }
        #endregion

        /// <summary>
        /// Control bytes of the framing. Every frame starts with SYN, then DLE, then a type byte.
        /// DLE is the only escape: inside a frame body, DLE DLE stands for one literal DLE, and DLE
        /// ETX ends the frame.
        /// </summary>
        private const byte cSYN = 0x16;
        private const byte cDLE = 0x10;
        private const byte cSOH = 0x01; // why not double DLE
        private const byte cSTX = 0x02; // why not double DLE
        private const byte cETX = 0x03;
        private const byte cACK = 0x06; // why not double DLE
        private const byte cNAK = 0x15; // why not double DLE 
        private const byte cBEL = 0x07;
        private const byte cESC = 0x1B;

        /// <summary>
        /// Batch threshold for SendingData: queued control frames are joined together and written
        /// once the batch reaches this many bytes or the queue runs empty.
        /// </summary>
        private const int gTxBuffMax = 512;
        /// <summary>
        /// Value the keepalive countdown goes back to whenever traffic arrives. With the 1000 ms
        /// timer this allows about ten seconds of silence before the connection is dropped.
        /// </summary>
        private const long ConstSynPollCounter = 10;
        /// <summary>
        /// Keepalive countdown, lowered by one on each timer tick. It starts at 20, so the first
        /// connection gets about twenty ticks before any reset. The timer thread writes it through
        /// Interlocked, and the processing thread assigns it directly.
        /// </summary>
        long SynPollCounter = 20;
        /// <summary>
        /// Turns on the trace dumps of the DH key, the mask and the Idn contents.
        /// </summary>
        private bool debugKeyInfrastructure = false;

        /// <summary>
        /// Stored as a long so TraceStatus can read and swap it with Interlocked; 1 means tracing
        /// is on.
        /// </summary>
        long _trace = (long)0x00; // don't trace
        /// <summary>
        /// Per-channel flags sent to the peer in every Idn frame, one byte per channel, 16 entries
        /// in all.
        /// </summary>
        byte[] channelStatusSent = { 0x01, 0x01, 0x01, 0x00, 0x01, 0x01, 0x01, 0x01, 0x01, 0x01, 0x00, 0x01, 0x01, 0x01, 0x01, 0x01 };
        /// <summary>
        /// Channel flags from the most recent Idn frame received; null until one arrives. PutMasker
        /// skips any channel whose entry is zero, for outgoing and incoming payloads alike.
        /// </summary>
        byte[] channelStatusRecv;
           
        /// <summary>
        /// Start of the current 10 ms send window used by isSendTenMiliSecond.
        /// </summary>
        DateTime lastSend = DateTime.MinValue;
        /// <summary>
        /// Start of the current one-second window for the bandwidth totals that clearCounterTotal
        /// logs.
        /// </summary>
        DateTime lastCounter = DateTime.MinValue;
        TimeSpan tsSecond = new TimeSpan(0, 0, 1);
        TimeSpan tsTenMiliSecond = new TimeSpan(0, 0, 0, 0, 10);
        System.Timers.Timer SynTimer;
        /// <summary>
        /// Sixteen bytes sampled from this side's DH public value in AuthenticateAsServer. The
        /// peer's Idn authentication field must match them after unmasking.
        /// </summary>
        byte[] serverAuthChallenge;
        /// <summary>
        /// Bytes written in the current 10 ms window, compared against 4096 by isSendTenMiliSecond.
        /// </summary>
        int sendBytes = 0;
        int totalSentBytes = 0;
        int totalReceivedBytes = 0;
        public bool TraceBandwith = false;
        private Queue<byte[]> receivedData = new Queue<byte[]>();
        /// <summary>
        /// Read buffer for ReceivingData. Each read is parsed straight away, so the buffer is
        /// reused on every call.
        /// </summary>
        private byte[] ReceivedData = new byte[296];

        #region Rx Parsing

        /// <summary>
        /// Receive parser states. eSyn and eDle track the SYN DLE lead-in, and each eX state
        /// collects one frame body. Each eDleX state means a DLE was just seen inside that body,
        /// and the next byte decides between a literal DLE, the end of the frame, or a framing
        /// error.
        /// </summary>
        enum ParsingState
        {
            eIdle, eSyn, eDle, eSoh, eDleSoh, eStx, eDleStx, eAck, eDleAck,
            eNak, eDleNak, eIdn, eDleIdn, eEsc, eDleEsc, eEtx
        };

        /// <summary>
        /// Kept between ReceivingData calls, so a frame split across two reads continues where it
        /// stopped.
        /// </summary>
        private ParsingState _rx_state = ParsingState.eIdle;
        /// <summary>
        /// Body buffers, one per frame type. All six are cleared when a SYN starts a new frame from
        /// eIdle, and again on a framing error.
        /// </summary>
        private BinaryFrame _rx_header;
        private BinaryFrame _rx_data;
        private BinaryFrame _rx_ack;
        private BinaryFrame _rx_nak;
        private BinaryFrame _rx_idn;
        private BinaryFrame _rx_esc;


        /// <summary>
        /// The 256-byte XOR mask. PutMasker walks it with a byte index, so payload byte n uses
        /// _mask[n % 256].
        /// </summary>
        private byte[] _mask = new byte[256];
        /// <summary>
        /// When false, PutMasker returns without changing the data.
        /// </summary>
        private bool masked = true;

        #endregion Rx Parsing

        #region Tx BuildPacket

        private byte[] gTransmitBuffer = new byte[2560];

        /// <summary>
        /// Reusable frame builders. _tx_data is filled only under the _TransmitedData lock and
        /// _tx_control only under the TransmitedControl lock, so each has one writer at a time.
        /// </summary>
        private BinaryFrame _tx_data;
        private BinaryFrame _tx_control;

        /// <summary>
        /// Queue of encoded control frames (NAK, Idn, redirect, SYN). SendingData drains it in
        /// batches before writing any data frame.
        /// </summary>
        private SocketDataList TransmitedControl;
        /// <summary>
        /// Recomputed on each ReceivingData call, using the availability test that fits the stream
        /// type.
        /// </summary>
        private bool ReceivedDataAvailable = false;
        /// <summary>
        /// Number of bytes returned by the last read. It also drives the SslStream case, which
        /// tries again when the previous read filled the whole buffer.
        /// </summary>
        private int ReceivedDataCount;

        #endregion Tx BuildPacket

        /// <summary>
        /// Sequence number for frames that carry none of their own; it goes up by one for each such
        /// frame.
        /// </summary>
        private short DummySeqNum = 1;

        /// <summary>
        /// Diffie-Hellman instance for this connection; its public value is created once, in
        /// InitializePrivates.
        /// </summary>
        DiffieHellman dfKeyExchange;
        /// <summary>
        /// Sent in Idn frames only when it is exactly 128 bytes long; AuthenticateAsServer also
        /// samples the challenge from it.
        /// </summary>
        byte[] keyExchanged;  //public key
        /// <summary>
        /// Derived from the peer's public value on the first Idn that carries one, and cleared on
        /// every SignalConnect. While it is set, SetMask ignores its argument and derives the mask
        /// from this key.
        /// </summary>
        byte[] sharedKey;    // symetric key

        /// <summary>
        /// Each constructor runs InitializePrivates after the base constructor, so the DH value,
        /// the frame builders and the control queue exist before any send or parse.
        /// </summary>
        public AppSocket(string remoteHost, int port, bool useSsl)
            : base(remoteHost, port, useSsl)
        {
            InitializePrivates();
            UseSsl = useSsl; // override securesocket
        }

        public AppSocket(System.Net.Sockets.TcpClient socket, bool useSsl)
            : base(socket, useSsl)
        {
            InitializePrivates();
            UseSsl = useSsl; // override securesocket
        }

        public AppSocket(bool useSsl)
            : base(useSsl)
        {
            InitializePrivates();
            UseSsl = useSsl; // override securesocket
        }

        /// <summary>
        /// Loads the 256-byte XOR mask. When a shared key exists, the mask comes from
        /// SocketScreenBuilder.Build(sharedKey) and the argument is ignored; Array.Copy then needs
        /// that result to hold at least 256 bytes.
        /// </summary>
        public void SetMask(byte[] mask)
        {
            if (sharedKey != null)
            {
                Trace.WriteLineIf(debugKeyInfrastructure, "Use DH Key");
                byte[] tmp = SocketScreenBuilder.Build(sharedKey);
                Array.Copy(tmp, _mask, 256);
                if (debugKeyInfrastructure)
                {
                    string sharedKeyHex = "MASK : ";
                    for (int index = 0; index < tmp.Length; index++)
                    {
                        sharedKeyHex += tmp[index].ToString("x2");
                    }
                    Trace.WriteLineIf(debugKeyInfrastructure, sharedKeyHex);
                }
            }
            else
            {
                Trace.WriteLineIf(debugKeyInfrastructure, "Use old Key");
                // Without a shared key, a mask shorter than 256 bytes is ignored and the previous
                // mask stays in place; a longer mask contributes only its first 256 bytes.
                if (mask.Length < 256) return;
                Array.Copy(mask, _mask, 256);
            }
        }

        /// <summary>
        /// True when the id from the last Idn received equals the id last sent. It starts false,
        /// because the two fields start at 0xff and 0. AuthenticateAsServer makes them equal until
        /// the peer's Idn overwrites the received id.
        /// </summary>
        public bool IsPaired { get { return _received_idn == _sent_idn; } }

        /// <summary>
        /// Id carried by the most recent SendIdn.
        /// </summary>
        private long _sent_idn = (long)0x00;

        public long LastSentIdn { get { return _sent_idn; } }

        /// <summary>
        /// Id from the most recent Idn received, or the value AuthenticateAsServer generated before
        /// that.
        /// </summary>
        private long _received_idn = (long)0xff;

        public long LastReceivedIdn { get { return _received_idn; } }

        public bool Connected
        {
            get
            {
                // Only StateConnected counts; a socket that is still authenticating reports false.
                if (SocketState != EnumSocketState.StateConnected)
                    return false;
                else
                    return true;
            }
        }

        public bool IsUseSSL { get { return UseSsl; } }

        /// <summary>
        /// Formats the received id as hexadecimal with at least ten digits; for example, 0xff gives
        /// 00000000ff.
        /// </summary>
        public override string LocalId {
            get
            {
                return this._received_idn.ToString("x10");
            }
        }
            

        /// <summary>
        /// Queues a data frame whose four header bytes are all 0xff, with channel -1 so nothing is
        /// masked. The frame is SYN DLE SOH ff ff ff ff DLE STX payload DLE ETX, with every DLE in
        /// the payload doubled.
        /// </summary>
        public override void SendData(byte[] transmitedData)
        {
            lock (_TransmitedData)
            {
                trace_data_sent(transmitedData);
                PutMasker(transmitedData, -1);

                _tx_data.Clear();
                _tx_data.PutByte(cSYN);
                _tx_data.PutByte(cDLE);
                _tx_data.PutByte(cSOH);
                _tx_data.PutByte(0xff);       // 1			
                _tx_data.PutByte(0xff);       // 2
                _tx_data.PutByte(0xff);       // 3
                _tx_data.PutByte(0xff);       // 4
                _tx_data.PutByte(cDLE);
                _tx_data.PutByte(cSTX);
                // Escape pass: a payload of 41 10 42 goes out as 41 10 10 42, and the receiver's
                // eDleStx state turns it back into 41 10 42.
                for (int i = 0; i < transmitedData.Length; i++)
                {
                    if (transmitedData[i] == cDLE) _tx_data.PutByte(cDLE);
                    _tx_data.PutByte(transmitedData[i]);
                }
                _tx_data.PutByte(cDLE);
                _tx_data.PutByte(cETX);
                _TransmitedData.Add(_tx_data.GetByteStream(), DummySeqNum++);
            }
        }

        /// <summary>
        /// Queues a data frame whose 4-byte header is packetNumber followed by dataType, each
        /// little-endian. dataType also selects the mask channel, and the receiver reads that
        /// channel back from header bytes 2 and 3.
        /// </summary>
        public void SendData(byte[] transmitedData, short packetNumber, short dataType)
        {
            lock (_TransmitedData)
            {
                trace_data_sent(transmitedData);
                // Masks the caller's array in place, before escaping. Escaping therefore works on
                // the masked bytes, and the caller's data is left altered when the channel is
                // masked.
                PutMasker(transmitedData, dataType);

                _tx_data.Clear();
                _tx_data.PutByte(cSYN);
                _tx_data.PutByte(cDLE);
                _tx_data.PutByte(cSOH);
                // Example: packetNumber 0x0102 gives header bytes 02 01, and dataType 5 gives 05
                // 00, which the receiver decodes as 5 + (0 << 8) = 5.
                _tx_data.PutByteDle((byte)(packetNumber & 0xff));       // 1			
                _tx_data.PutByteDle((byte)((packetNumber >> 8) & 0xff));       // 2
                _tx_data.PutByteDle((byte)(dataType & 0xff));       // 3
                _tx_data.PutByteDle((byte)((dataType >> 8) & 0xff));       // 4
                _tx_data.PutByte(cDLE);
                _tx_data.PutByte(cSTX);
                for (int i = 0; i < transmitedData.Length; i++)
                {
                    if (transmitedData[i] == cDLE) _tx_data.PutByte(cDLE);
                    _tx_data.PutByte(transmitedData[i]);
                }
                _tx_data.PutByte(cDLE);
                _tx_data.PutByte(cETX);
                // Queued under packetNumber rather than DummySeqNum.
                _TransmitedData.Add(_tx_data.GetByteStream(), packetNumber);
            }
        }

        public void SendAck(byte[] ackData)
        {
        }

        /// <summary>
        /// Queues a NAK control frame: SYN DLE NAK, then the body with each DLE doubled, then DLE
        /// ETX. The body is left unmasked because the channel is -1.
        /// </summary>
        public void SendNak(byte[] nakData)
        {
            lock (TransmitedControl)
            {
                trace_data_sent(nakData);
                PutMasker(nakData, -1);

                _tx_control.Clear();
                _tx_control.PutByte(cSYN);
                _tx_control.PutByte(cDLE);
                _tx_control.PutByte(cNAK);
                for (int i = 0; i < nakData.Length; i++)
                {
                    if (nakData[i] == cDLE) _tx_control.PutByte(cDLE);
                    _tx_control.PutByte(nakData[i]);
                }
                _tx_control.PutByte(cDLE);
                _tx_control.PutByte(cETX);
                TransmitedControl.Add(_tx_control.GetByteStream(), DummySeqNum++);
            }
        }

        /// <summary>
        /// Reads and writes go through Interlocked on _trace, so the timer thread and the
        /// processing thread see the same setting.
        /// </summary>
        public bool TraceStatus
        {
            get
            {
                return Interlocked.Read(ref _trace) == (long)1;
            }
            set
            {
                Interlocked.Exchange(ref _trace, value == true ? (long)1 : (long)0);
            }
        }

        /// <summary>
        /// Queues the Idn control frame: SYN DLE BEL, the 64-bit connection id, this side's DH
        /// public value, the 16 channel flags and the auth data, each written with the Dle put
        /// methods, then DLE ETX.
        /// </summary>
        public void SendIdn(long connectionId, byte[] authData)
        {
            Trace.WriteLineIf(TraceStatus, "--> Send Idn " + connectionId.ToString("x8"), "AppSocket");
            lock (TransmitedControl)
            {
                _tx_control.Clear();
                _tx_control.PutByte(cSYN);
                _tx_control.PutByte(cDLE);
                _tx_control.PutByte(cBEL);
                _tx_control.PutInt64Dle(connectionId);
               
                string myDebug = "DH SEND Key : ";
                // A public value of any other length is left out of the frame entirely.
                if (this.keyExchanged.Length == 128)
                {
                    for (int index = 0; index < this.keyExchanged.Length; index++)
                    {
                        _tx_control.PutByteDle(this.keyExchanged[index]);
                        if (debugKeyInfrastructure)
                        {
                            myDebug += this.keyExchanged[index].ToString("x2");
                        }
                    }
                }
                myDebug += " CHANNELSTATUS ";
                for (int index = 0; index < this.channelStatusSent.Length; index++)
                {
                    _tx_control.PutByteDle(this.channelStatusSent[index]);
                    if (debugKeyInfrastructure)
                    {
                        myDebug += this.channelStatusSent[index].ToString("x2");
                    }
                }
                myDebug += " AUTHDATA ";
                // Auth data is appended only when it is present and at least 16 bytes long;
                // shorter data is silently dropped.
                if (authData != null && authData.Length >= 16)
                {
                    for (int index = 0; index < authData.Length; index++)
                    {
                        _tx_control.PutByteDle(authData[index]);
                        if (debugKeyInfrastructure)
                        {
                            myDebug += authData[index].ToString("x2");
                        }
                    }
                }
                Trace.WriteLineIf(debugKeyInfrastructure, myDebug);
                _tx_control.PutByte(cDLE);
                _tx_control.PutByte(cETX);
                TransmitedControl.Add(_tx_control.GetByteStream(), DummySeqNum++);
                // Recorded after the frame is queued; IsPaired compares it with the id received
                // back.
                _sent_idn = connectionId;
            }
        }

        /// <summary>
        /// Queues an ESC control frame carrying five 16-bit words. newIpData needs at least five
        /// elements; otherwise indexing throws before the frame is added to the queue.
        /// </summary>
        public void SendRedirect(short[] newIpData)
        {
            Trace.WriteLineIf(TraceStatus, "--> Send Rdr", "AppSocket");
            lock (TransmitedControl)
            {
                _tx_control.Clear();
                _tx_control.PutByte(cSYN);
                _tx_control.PutByte(cDLE);
                _tx_control.PutByte(cESC);
                _tx_control.PutWordDle(newIpData[0]);
                _tx_control.PutWordDle(newIpData[1]);
                _tx_control.PutWordDle(newIpData[2]);
                _tx_control.PutWordDle(newIpData[3]);
                _tx_control.PutWordDle(newIpData[4]);
                _tx_control.PutByte(cDLE);
                _tx_control.PutByte(cETX);
                TransmitedControl.Add(_tx_control.GetByteStream(), DummySeqNum++);
            }
        }

        /// <summary>
        /// Queues the three-byte keepalive SYN DLE SYN, with no DLE ETX trailer. On the receiving
        /// side the eDle state treats it as a complete frame and resets the countdown.
        /// </summary>
        public void SendSyn()
        {
            Trace.WriteLineIf(TraceStatus, "--> Send SYN", "AppSocket");
            lock (TransmitedControl)
            {
                _tx_control.Clear();
                _tx_control.PutByte(cSYN);
                _tx_control.PutByte(cDLE);
                _tx_control.PutByte(cSYN);
                TransmitedControl.Add(_tx_control.GetByteStream(), DummySeqNum++);
            }
        }

        /// <summary>
        /// Runs on a timer thread every 1000 ms. Each tick lowers SynPollCounter by one while it is
        /// positive. At zero, a connected or authenticating socket is disconnected, the counter is
        /// reset, and the timer is stopped and disposed, so Process sees it disabled and creates a
        /// new one.
        /// </summary>
        void SynTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (Interlocked.Read(ref SynPollCounter) > (long)0)
                {
                    Interlocked.Decrement(ref SynPollCounter);
                    long count = Interlocked.Read(ref SynPollCounter);
                    Trace.WriteLineIf(TraceStatus, "AppSocket: <-- SYNC " + count.ToString());
                }

                // Example: with the counter at 10 and no incoming bytes, it reads 0 after the
                // tenth tick and the drop happens. Any byte received in ReceivingData sets it back
                // to 10.
                if (Interlocked.Read(ref SynPollCounter) <= (long)0)
                {
                    if (SocketState == EnumSocketState.StateConnected || SocketState == EnumSocketState.StateAuthenticating)
                    {
                        Disconnect();
                        Trace.WriteLine("Droping Socket due to TIMEOUT");
                    }
                    Interlocked.Exchange(ref SynPollCounter, ConstSynPollCounter);
                    SynTimer.Stop();
                    SynTimer.Dispose();
                }

                // A SYN is queued on every tick while connected, so the peer's own countdown is
                // refreshed even when no data is flowing.
                if (ConnectionState == EnumSocketState.StateConnected)
                    SendSyn();
            }
            catch (Exception er)
            {
                // A failed tick is reported on the console and appended to SecureMultiSocket.err
                // in the current directory, instead of escaping the timer callback.
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("ERROR at AppSocket SynTimer : " + er.Message);
                Console.ResetColor();
                System.IO.File.AppendAllText("SecureMultiSocket.err", "ERROR at AppSocket SynTimer : " + er.Message + "\r\n");
            }
        }

        /// <summary>This function is only call(active by opener. (recall after signaling)
        /// </summary>
        public override void Process()
        {
            // The keepalive timer is created again whenever the socket is connected or
            // authenticating and no enabled timer exists, for example after a drop stopped the
            // previous one.
            if (SocketState == EnumSocketState.StateConnected || SocketState == EnumSocketState.StateAuthenticating)
            {
                if (SynTimer == null || SynTimer.Enabled == false)
                {
                    SynTimer = new System.Timers.Timer(1000);
                    SynTimer.Elapsed += new ElapsedEventHandler(SynTimer_Elapsed);
                    SynTimer.Enabled = true;
                    SynTimer.Start();
                }
            }

            EnumSocketSignal signal = EnumSocketSignal.SignalNone;

            // At most one queued signal is handled per call; any others wait for later calls.
            if (QueSignal.Count > 0) signal = QueSignal.Dequeue();

            // Dispatches on the current state. Any exception from a state handler is swallowed, so
            // the caller's loop keeps running.
            try
            {
                switch (SocketState)
                {
                    case EnumSocketState.StateDisconnected:
                        {
                            StateDisconnected(signal);
                            break;
                        }
                    case EnumSocketState.StateConnecting:
                        {
                            StateConnecting(signal);
                            break;
                        }
                    case EnumSocketState.StateAuthenticating:
                        {
                            StateAuthenticating(signal);
                            break;
                        }
                    case EnumSocketState.StateConnected:
                        {
                            StateConnected(signal);
                            break;
                        }
                    case EnumSocketState.StateDisconnecting:
                        {
                            StateDisconnecting(signal);
                            break;
                        }
                    default:
                        {
                            break;
                        }

                }
            }
            catch { }
        }

        #region StateViewer core methods

        /// <summary>
        /// Server side of the handshake. Once the base authentication succeeds, this side creates a
        /// connection id and a challenge, sends both in an Idn, and then waits in
        /// StateAuthenticating for the peer's Idn.
        /// </summary>
        public override bool AuthenticateAsServer()
        {
            if (base.AuthenticateAsServer()) {

                // The connection id is the 64-bit ToBinary form of the current local time.
                _received_idn = DateTime.Now.ToBinary();

                List<byte> byteKexchange = new List<byte>();
                // Takes every seventh byte of the public value, at indices 0, 7, 14 and so on up
                // to 105, so keyExchanged must hold at least 106 bytes.
                for (int no_byte = 0; no_byte < 16; no_byte++) { byteKexchange.Add(keyExchanged[no_byte *7]); }
                serverAuthChallenge = byteKexchange.ToArray();
                SendIdn(_received_idn, serverAuthChallenge);
                ExitState(EnumSocketState.StateAuthenticating);
                // Leaves only two timer ticks, about two seconds, for the peer to send something
                // before the connection is dropped.
                SynPollCounter = 2;

                return true;
            }
            else
                return false;
        }

        #endregion Core

        /// <summary>
        /// Send budget check. Once more than 10 ms have passed since the window began, a new window
        /// starts with a count of zero. Returns false when more than 4096 bytes have already been
        /// written in the current window.
        /// </summary>
        private bool isSendTenMiliSecond()
        {
            TimeSpan dif = DateTime.Now - lastSend;
            if (dif > tsTenMiliSecond)
            {
                lastSend = DateTime.Now;
                sendBytes = 0;
            }
            // The budget is checked only before a SendingData pass, so one pass can write past
            // 4096 bytes. For example, 4000 bytes counted plus a 600-byte frame gives 4600, and
            // the next pass in the same window sends nothing.
            if (sendBytes > (4096 * 1)) return false;
            return true;
        }

        private void counterSendSizeTenMiliSecond(int size)
        {
            sendBytes += size;
        }

        private void counterTotalSendSize(int size)
        {
            totalSentBytes += size;
        }

        private void counterTotalReceivedSize(int size)
        {
            totalReceivedBytes += size;
        }

        /// <summary>
        /// Once per second, logs the receive and send totals when TraceBandwith is set, then
        /// restarts both counts.
        /// </summary>
        private void clearCounterTotal()
        {
            TimeSpan dif = DateTime.Now - lastCounter;
            if (dif > tsSecond)
            {
                lastCounter = DateTime.Now;
                Trace.WriteLineIf(TraceBandwith, " Received = " + totalReceivedBytes.ToString().PadLeft(5) + " Sent = " + totalSentBytes.ToString().PadLeft(5));
                totalReceivedBytes = 0;
                totalSentBytes = 0;
            }
        }

        /// <summary>
        /// Writes queued frames to the stream. All control frames go first, joined into batches of
        /// at least gTxBuffMax bytes; then each data frame gets its own write. The whole pass is
        /// skipped when the 10 ms budget is spent.
        /// </summary>
        protected override void SendingData()
        {
            if (AllStream == null) return;
            if (isSendTenMiliSecond() == false) return;
            int SendMin = AppSocket.gTxBuffMax; // dummy (for performance) 
            lock (TransmitedControl)
            {
                List<byte> sendBuffer = new List<byte>();
                // The whole control queue is drained while holding its lock, so any thread queuing
                // a control frame waits until this loop ends.
                while (TransmitedControl.Count > 0)
                {
                    try
                    {
                        byte[] sent = TransmitedControl[0].GetDataBytes();
                        sendBuffer.AddRange(sent);
                        // A frame leaves the queue before its batch is written. If the write
                        // throws, the batch is cleared and those frames are not queued again.
                        TransmitedControl.RemoveAt(0);
                        // Example: with frames of 300, 300 and 100 bytes, the first write carries
                        // 600 bytes once the second frame pushes the batch past 512, and the last
                        // 100 bytes go out alone when the queue runs empty.
                        if (sendBuffer.Count >= SendMin || TransmitedControl.Count <= 0)
                        {
                            sent = sendBuffer.ToArray();
                            AllStream.Write(sent, 0, sent.Length);
                            counterSendSizeTenMiliSecond(sent.Length);
                            counterTotalSendSize(sent.Length);
                            if (TraceStatus)
                            {
                                string temp = "";
                                for (int iix = 0; iix < sent.Length; iix++)
                                {
                                    temp += sent[iix].ToString("x02") + " ";
                                }
                                Trace.WriteLine(temp, "AppSocket -->");
                                Trace.Unindent();
                            }
                            sendBuffer.Clear();
                        }
                    }
                    catch
                    {
                        sendBuffer.Clear();
                        break;
                    }
                }
            }

            // Data frames are taken off the queue one at a time under the lock and written outside
            // it, so SendData can keep queuing while a write blocks.
            long numberToSend = 0;
            lock (_TransmitedData) { numberToSend = _TransmitedData.Count; }

            // numberToSend is refreshed after each removal, so frames queued during this loop are
            // also sent in the same pass.
            while (numberToSend > 0)
            {
                try
                {

                    byte[] payload = null;
                    lock (_TransmitedData)
                    {
                        payload = (byte[])_TransmitedData[0].GetDataBytes();
                        _TransmitedData.RemoveAt(0);
                        numberToSend = _TransmitedData.Count;
                    }
                    if (payload != null) AllStream.Write(payload, 0, payload.Length);
                    counterSendSizeTenMiliSecond(payload.Length);
                    counterTotalSendSize(payload.Length);

                    if (TraceStatus)
                    {
                        string temp = "";
                        for (int iix = 0; iix < payload.Length; iix++)
                        {
                            // Bytes above 0x20 are shown as characters and the rest as hex, so
                            // text payloads stay readable in the trace.
                            if (payload[iix] > (byte)0x20)
                                temp += (char)payload[iix] + " ";
                            else
                                temp += payload[iix].ToString("x02") + " ";
                        }
                        Trace.WriteLine(temp, "AppSocket -->");
                        Trace.Unindent();
                    }
                }
                catch
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Call in state machine loop period : data parsing
        /// </summary>
        protected override void ReceivingData()
        {
            if (AllStream == null) return;

            ReceivedDataAvailable = false;
            // How availability is tested depends on the stream type: a seekable stream by its
            // Length, a raw NetworkStream by DataAvailable.
            if (AllStream.CanSeek)
            {
                ReceivedDataAvailable = (AllStream.Length > 0);
            }
            else 
            {
                if (AllStream is System.Net.Sockets.NetworkStream)
                {
                    System.Net.Sockets.NetworkStream aux = (System.Net.Sockets.NetworkStream)AllStream;
                    ReceivedDataAvailable = aux.DataAvailable;
                }
                else
                {
                    if (AllStream is System.Net.Security.SslStream)
                    {
                        System.Net.Sockets.NetworkStream aux = TheSocket.GetStream();
                        // SslStream can hold decrypted bytes that the raw socket no longer
                        // reports. A previous read that filled the whole buffer is taken as a sign
                        // that more may be waiting, so another read is attempted.
                        ReceivedDataAvailable = aux.DataAvailable || ReceivedDataCount >= ConstReceivedBufferSize;
                    }
                    else
                    {
                        // Any other stream type is never read here.
                        return;
                    }
                }
            }

            if (ReceivedDataAvailable)
            {
                try
                {
                    // The count is reset before the read, so a read that throws (every exception
                    // is caught below) leaves zero and nothing gets parsed.
                    ReceivedDataCount = 0;
                    ReceivedDataCount = AllStream.Read(ReceivedData, 0, ConstReceivedBufferSize);
                }
                catch(ArgumentNullException) { }
                catch(System.ArgumentOutOfRangeException) { }
                catch(System.ArgumentException) { }
                catch(System.IO.IOException) { }
                catch(System.NotSupportedException) { }
                catch(ObjectDisposedException) { }
                catch(Exception er)
                {
                    Trace.WriteLineIf(TraceStatus, er.Message, "AppSocket Receive Process");
                }

                // Zero means nothing was read or the read failed, and the parser is not called.
                if (ReceivedDataCount > 0)
                {
                    if (TraceStatus)
                    {
                        string temp = "";
                        for (int iix = 0; iix < ReceivedDataCount; iix++)
                        {
                            temp += ReceivedData[iix].ToString("x02") + " ";
                        }
                        Trace.WriteLine(temp, "AppSocket <--");
                        Trace.Unindent();
                    }

                    // Any received byte restarts the keepalive countdown, before parsing, so even
                    // part of a frame counts as activity.
                    SynPollCounter = ConstSynPollCounter; // mas un secundo 
                    counterTotalReceivedSize(ReceivedDataCount);
                    try
                    {
                        // An exception from the parser, including one thrown by an event handler,
                        // abandons the rest of the bytes from this read.
                        ProcessStream(ReceivedData, 0, ReceivedDataCount);
                    }
                    catch 
                    {
                    }
                }
            }
        }

        /// <summary>
        /// The only place the parser changes _rx_state.
        /// </summary>
        private void exit_framestate(ParsingState Newstate)
        {
            _rx_state = Newstate;
        }

        /// <summary>
        /// Creates the DH instance and its public value, allocates all frame builders and the
        /// control queue, resets the parser to idle and clears the mask. Every constructor calls it
        /// before any send or receive.
        /// </summary>
        private void InitializePrivates()
        {


            dfKeyExchange = new DiffieHellmanManaged();
            keyExchanged = dfKeyExchange.CreateKeyExchange();
            Trace.WriteLineIf(debugKeyInfrastructure, "DH m_X:" + printDebugBytes(((DiffieHellmanManaged)dfKeyExchange).m_X.getBytes()));


            _rx_header = new BinaryFrame();
            _rx_data = new BinaryFrame();
            _rx_ack = new BinaryFrame();
            _rx_nak = new BinaryFrame();
            _rx_idn = new BinaryFrame();
            _rx_esc = new BinaryFrame();
            _rx_state = ParsingState.eIdle;

            _tx_data = new BinaryFrame();
            _tx_control = new BinaryFrame();
            TransmitedControl = new SocketDataList();

            Array.Clear(_mask, 0, _mask.Length);
        }

        /// <summary>
        /// XORs data in place with the mask, starting at mask byte 0 on every call. Because XOR
        /// undoes itself, the same call masks outgoing payloads and unmasks incoming ones.
        /// </summary>
        public void PutMasker(byte[] data, int channel)
        {
            if (masked == false) return;

            // Negative channels are never masked; this covers frames sent with channel -1 and all
            // ACK and NAK bodies.
            if (channel < 0) return;
            // Before any Idn arrives, every non-negative channel is masked. Afterwards a zero flag
            // for a channel turns its masking off, and the channel must be below the flag array's
            // length or the lookup throws.
            if (channelStatusRecv != null)
            {
                if (channelStatusRecv[channel] == 0) return;
            }

            // The byte index wraps from 255 back to 0, so a payload longer than 256 bytes reuses
            // the mask; payload byte 300 is XORed with _mask[44].
            byte index = 0;
            for (int iix = 0; iix < data.Length; iix++)
            {
                data[iix] = (byte)(data[iix] ^ _mask[index++]);
            }
        }

        /// <summary>
        /// Works like the array overload, but on the BinaryFrame's underlying _stream; the parser
        /// uses it on received bodies.
        /// </summary>
        public void PutMasker(BinaryFrame data, int channel)
        {
            if (masked == false) return;

            if (channel < 0) return;
            if (channelStatusRecv != null)
            {
                if (channelStatusRecv[channel] == 0) return;
            }

            byte index = 0;
            for (int iix = 0; iix < data._stream.Length; iix++)
            {
                data._stream[iix] = (byte)(data._stream[iix] ^ _mask[index++]);
            }
        }

        /// <summary>
        /// Hex dump with a space after each byte; for example, bytes 0a and ff give "0a ff ".
        /// </summary>
        private string printDebugBytes(byte[] tobePrint)
        {
            StringBuilder output = new StringBuilder();
            for (int index = 0; index < tobePrint.Length; index++)
            {
                output.Append(tobePrint[index].ToString("x2"));
                output.Append(" ");
            }
            return output.ToString();
        }

        /// <summary>
        /// Like the array overload, except that bytes from 32 through 127 appear as characters and
        /// the rest as two-digit hex.
        /// </summary>
        private string printDebugBytes(System.Collections.ObjectModel.Collection<byte> tobePrint)
        {
            StringBuilder output = new StringBuilder();
            for (int index = 0; index < tobePrint.Count; index++)
            {
                if ((tobePrint[index] < 128) && (tobePrint[index] >= 32))
                {
                    output.Append((char)tobePrint[index]);
                }
                else
                {
                    output.Append(tobePrint[index].ToString("x2"));
                }
                output.Append(" ");
            }
            return output.ToString();
        }

        /// <summary>
        /// Every received frame restarts the keepalive countdown before any handler runs.
        /// </summary>
        private void InvokeOnNewPacket(AppDataEventArgs e)
        {
            SynPollCounter = ConstSynPollCounter; // mas un segundo 
            if (w != null)
                w(this, e);
        }

        private void InvokeOnAck(AckDataEventArgs e)
        {
            SynPollCounter = ConstSynPollCounter; // mas un segundo 
            if (z != null)
                z(this, e);
        }

        private void InvokeOnNak(NakDataEventArgs e)
        {
            SynPollCounter = ConstSynPollCounter; // mas un segundo 
            if (aa != null)
                aa(this, e);
        }

        /// <summary>
        /// Handles a received Idn. It records the peer's id and channel flags and derives the
        /// shared key once from the peer's public value. While authenticating with a challenge
        /// outstanding, it also checks the peer's auth field against that challenge.
        /// </summary>
        private void InvokeOnIdn(IdnDataEventArgs e)
        {
            Trace.WriteLineIf(TraceStatus, "<-- Receive Idn" , "AppSocket");
            SynPollCounter = ConstSynPollCounter; // mas un segundo 
            // Overwrites the id that AuthenticateAsServer stored, so IsPaired is true only if the
            // peer sent back the same id.
            this._received_idn = e.IdnData;
            // From here on, PutMasker uses the peer's flags, including for the auth check below.
            this.channelStatusRecv = e.ChannelStatus;
            if (e.KeyData != null)
            {
                // The shared key is derived only once. Later Idn frames carrying a key leave it
                // unchanged until StateDisconnected clears it on a reconnect.
                if ((this.sharedKey) == null)
                {
                    this.sharedKey = this.dfKeyExchange.DecryptKeyExchange(e.KeyData);
                    Trace.WriteLineIf(debugKeyInfrastructure, "DH Key received : " + this.printDebugBytes(e.KeyData));
                    Trace.WriteLineIf(debugKeyInfrastructure, "     shared Key : " + this.printDebugBytes(this.sharedKey));
                }
            }

            if (SocketState == EnumSocketState.StateAuthenticating
                && serverAuthChallenge != null)
            {
                string authChallenge = Encoding.UTF8.GetString(serverAuthChallenge);
                Trace.WriteLine("Applying SocketScreen", "AppSocket");
                // SetMask uses the shared key whenever one exists; only without a key is the mask
                // built from the received id.
                SetMask(SocketScreenBuilder.Build(e.IdnData));
                // Unmasks the auth field in place on channel 0. If the peer's flag for channel 0
                // is zero, the field is compared as received.
                PutMasker(e.Authentication, 0);
                string authResult = Encoding.UTF8.GetString(e.Authentication);
                Trace.WriteLine("Auth Result: " + authChallenge + " >< " + authResult);
                // Compares the UTF-8 decodings of the 16 challenge bytes and the unmasked auth
                // field. On a match, the socket becomes connected before OnIdn is raised; on a
                // mismatch, OnIdn is not raised and the socket disconnects.
                if (authChallenge == authResult)
                {
                    ExitState(EnumSocketState.StateConnected);
                    if (ab != null) ab(this, e);
                }
                else
                {
                    Disconnect();
                }
            }
            else
            {
                // Outside authentication, or when no challenge was issued, OnIdn is raised without
                // any check.
                if (ab != null) ab(this, e);
            }
        }

        /// <summary>
        /// Keepalive handler: it only resets the countdown and raises no event.
        /// </summary>
        private void InvokeOnSyn(EventArgs e)
        {
            Trace.WriteLineIf(TraceStatus, "<-- Receive Syn " + Interlocked.Read(ref SynPollCounter), "AppSocket");
            Interlocked.Exchange(ref SynPollCounter, ConstSynPollCounter); // mas un segundo 
        }

        /// <summary>
        /// Does not reset the countdown itself; ReceivingData already did that when the bytes
        /// arrived.
        /// </summary>
        private void InvokeOnEsc(EscDataEventArgs e)
        {
            Trace.WriteLineIf(TraceStatus, "<-- Receive Esc", "AppSocket");
            if (ac != null)
                ac(this, e);
        }

        /// <summary>
        /// Drops every partly collected body and returns to eIdle, so the parser resynchronises on
        /// the next SYN byte.
        /// </summary>
        private void reset_state_machine_on_frm_err()
        {
            _rx_header.Clear();
            _rx_data.Clear();
            _rx_ack.Clear();
            _rx_nak.Clear();
            _rx_idn.Clear();
            _rx_esc.Clear();
            exit_framestate(ParsingState.eIdle);
            Trace.WriteLineIf(TraceStatus, "Reset after Frame Error", "AppSocket");
        }

        /// <summary>
        /// Single-byte form of the parser, with the same transitions as the buffer overloads below.
        /// </summary>
        private void ProcessStream(byte dataByte)
        {
            switch (_rx_state)
            {
                case ParsingState.eIdle:
                    if (dataByte == cSYN)
                    {
                        exit_framestate(ParsingState.eSyn);
                        _rx_header.Clear();
                        _rx_data.Clear();
                        _rx_ack.Clear();
                        _rx_nak.Clear();
                        _rx_esc.Clear();
                        _rx_idn.Clear();
                    }
                    break;
                case ParsingState.eSyn:
                    if (dataByte == cDLE)
                    {
                        exit_framestate(ParsingState.eDle);
                    }
                    else
                    {
                        exit_framestate(ParsingState.eIdle);
                    }
                    break;
                case ParsingState.eDle:
                    if (dataByte == cSOH)
                    {
                        exit_framestate(ParsingState.eSoh);
                    }
                    else if (dataByte == cSTX)
                    {
                        exit_framestate(ParsingState.eStx);
                    }
                    else if (dataByte == cACK)
                    {
                        exit_framestate(ParsingState.eAck);
                    }
                    else if (dataByte == cNAK)
                    {
                        exit_framestate(ParsingState.eNak);
                    }
                    else if (dataByte == cBEL)
                    {
                        exit_framestate(ParsingState.eIdn);
                    }
                    else if (dataByte == cESC)
                    {
                        exit_framestate(ParsingState.eEsc);
                    }
                    else if (dataByte == cSYN)
                    {
                        exit_framestate(ParsingState.eIdle);
                        InvokeOnSyn(new EventArgs());
                    }
                    else
                    {
                        exit_framestate(ParsingState.eIdle);
                    }
                    break;
                case ParsingState.eSoh:
                    if (dataByte == cDLE)
                    {
                        exit_framestate(ParsingState.eDleSoh);
                    }
                    else
                    {
                        _rx_header.PutByte(dataByte);
                    }
                    break;
                case ParsingState.eDleSoh:
                    if (dataByte == cDLE)
                    {
                        _rx_header.PutByte(cDLE);
                        exit_framestate(ParsingState.eSoh);
                    }
                    else if (dataByte == cSTX)
                    {
                        exit_framestate(ParsingState.eStx);
                    }
                    else if (dataByte == cETX)
                    {
                        PutMasker(_rx_data, 0);
                        // Debug Property
                        trace_data_received(_rx_data);
                        exit_framestate(ParsingState.eIdle);
                        InvokeOnNewPacket(new AppDataEventArgs(_rx_header, _rx_data));
                    }
                    else
                    {
                        reset_state_machine_on_frm_err();
                    }
                    break;
                case ParsingState.eStx:
                    if (dataByte == cDLE)
                    {
                        exit_framestate(ParsingState.eDleStx);
                    }
                    else
                    {
                        _rx_data.PutByte(dataByte);
                    }
                    break;
                case ParsingState.eDleStx:
                    if (dataByte == cDLE)
                    {
                        _rx_data.PutByte(cDLE);
                        exit_framestate(ParsingState.eStx);
                    }
                    else if (dataByte == cETX)
                    {
                        if (_rx_header._stream.Length >= 4)
                        {
                            int channel = _rx_header._stream[2] + (_rx_header._stream[3] << 8);
                            PutMasker(_rx_data, channel);
                        }

                        trace_data_received(_rx_data);
                        exit_framestate(ParsingState.eIdle);
                        InvokeOnNewPacket(new AppDataEventArgs(_rx_header, _rx_data));
                    }
                    else
                    {
                        reset_state_machine_on_frm_err();
                    }
                    break;
                case ParsingState.eAck:
                    if (dataByte == cDLE)
                    {
                        exit_framestate(ParsingState.eDleAck);
                    }
                    else
                    {
                        _rx_ack.PutByte(dataByte);
                    }
                    break;
                case ParsingState.eDleAck:
                    if (dataByte == cDLE)
                    {
                        _rx_ack.PutByte(cDLE);
                        exit_framestate(ParsingState.eAck);
                    }
                    else if (dataByte == cETX)
                    {
                        trace_data_received(_rx_ack);
                        PutMasker(_rx_ack, -1);
                        exit_framestate(ParsingState.eIdle);
                        InvokeOnAck(new AckDataEventArgs(_rx_ack));
                    }
                    else
                    {
                        reset_state_machine_on_frm_err();
                    }
                    break;
                case ParsingState.eNak:
                    if (dataByte == cDLE)
                    {
                        exit_framestate(ParsingState.eDleNak);
                    }
                    else
                    {
                        _rx_nak.PutByte(dataByte);
                    }
                    break;
                case ParsingState.eDleNak:
                    if (dataByte == cDLE)
                    {
                        _rx_nak.PutByte(cDLE);
                        exit_framestate(ParsingState.eNak);
                    }
                    else if (dataByte == cETX)
                    {
                        trace_data_received(_rx_nak);
                        PutMasker(_rx_nak, -1);
                        exit_framestate(ParsingState.eIdle);
                        InvokeOnNak(new NakDataEventArgs(_rx_nak));
                    }
                    else
                    {
                        reset_state_machine_on_frm_err();
                    }
                    break;
                case ParsingState.eIdn:
                    if (dataByte == cDLE)
                    {
                        exit_framestate(ParsingState.eDleIdn);
                    }
                    else
                    {
                        _rx_idn.PutByte(dataByte);
                    }
                    break;
                case ParsingState.eDleIdn:
                    if (dataByte == cDLE)
                    {
                        _rx_idn.PutByte(cDLE);
                        exit_framestate(ParsingState.eIdn);
                    }
                    else if (dataByte == cETX)
                    {
                        exit_framestate(ParsingState.eIdle);
                        InvokeOnIdn(new IdnDataEventArgs(_rx_idn));
                    }
                    else
                    {
                        reset_state_machine_on_frm_err();
                    }
                    break;
                case ParsingState.eEsc:
                    if (dataByte == cDLE)
                    {
                        exit_framestate(ParsingState.eDleEsc);
                    }
                    else
                    {
                        _rx_esc.PutByte(dataByte);
                    }
                    break;
                case ParsingState.eDleEsc:
                    if (dataByte == cDLE)
                    {
                        _rx_esc.PutByte(cDLE);
                        exit_framestate(ParsingState.eEsc);
                    }
                    else if (dataByte == cETX)
                    {
                        exit_framestate(ParsingState.eIdle);
                        InvokeOnEsc(new EscDataEventArgs(_rx_esc));
                    }
                    else
                    {
                        reset_state_machine_on_frm_err();
                    }
                    break;
                default:
                    reset_state_machine_on_frm_err();
                    break;
            }
        }

        /// <summary>
        /// Whole-array form of the parser; it applies the same transitions as the single-byte form
        /// to each byte in turn.
        /// </summary>
        private void ProcessStream(byte[] dataBytes)
        {
            for (int index = 0; index < dataBytes.Length; index++)
            {
                byte dataByte = dataBytes[index];
                switch (_rx_state)
                {
                    case ParsingState.eIdle:
                        if (dataByte == cSYN)
                        {
                            exit_framestate(ParsingState.eSyn);
                            _rx_header.Clear();
                            _rx_data.Clear();
                            _rx_ack.Clear();
                            _rx_nak.Clear();
                            _rx_esc.Clear();
                            _rx_idn.Clear();
                        }
                        break;
                    case ParsingState.eSyn:
                        if (dataByte == cDLE)
                        {
                            exit_framestate(ParsingState.eDle);
                        }
                        else
                        {
                            exit_framestate(ParsingState.eIdle);
                        }
                        break;
                    case ParsingState.eDle:
                        if (dataByte == cSOH)
                        {
                            exit_framestate(ParsingState.eSoh);
                        }
                        else if (dataByte == cSTX)
                        {
                            exit_framestate(ParsingState.eStx);
                        }
                        else if (dataByte == cACK)
                        {
                            exit_framestate(ParsingState.eAck);
                        }
                        else if (dataByte == cNAK)
                        {
                            exit_framestate(ParsingState.eNak);
                        }
                        else if (dataByte == cBEL)
                        {
                            exit_framestate(ParsingState.eIdn);
                        }
                        else if (dataByte == cESC)
                        {
                            exit_framestate(ParsingState.eEsc);
                        }
                        else if (dataByte == cSYN)
                        {
                            exit_framestate(ParsingState.eIdle);
                            InvokeOnSyn(new EventArgs());
                        }
                        else
                        {
                            exit_framestate(ParsingState.eIdle);
                        }
                        break;
                    case ParsingState.eSoh:
                        if (dataByte == cDLE)
                        {
                            exit_framestate(ParsingState.eDleSoh);
                        }
                        else
                        {
                            _rx_header.PutByte(dataByte);
                        }
                        break;
                    case ParsingState.eDleSoh:
                        if (dataByte == cDLE)
                        {
                            _rx_header.PutByte(cDLE);
                            exit_framestate(ParsingState.eSoh);
                        }
                        else if (dataByte == cSTX)
                        {
                            exit_framestate(ParsingState.eStx);
                        }
                        else if (dataByte == cETX)
                        {
                            PutMasker(_rx_data, 0);
                            // Debug Propuse only
                            trace_data_received(_rx_data);
                            exit_framestate(ParsingState.eIdle);
                            InvokeOnNewPacket(new AppDataEventArgs(_rx_header, _rx_data));
                        }
                        else
                        {
                            reset_state_machine_on_frm_err();
                        }
                        break;
                    case ParsingState.eStx:
                        if (dataByte == cDLE)
                        {
                            exit_framestate(ParsingState.eDleStx);
                        }
                        else
                        {
                            _rx_data.PutByte(dataByte);
                        }
                        break;
                    case ParsingState.eDleStx:
                        if (dataByte == cDLE)
                        {
                            _rx_data.PutByte(cDLE);
                            exit_framestate(ParsingState.eStx);
                        }
                        else if (dataByte == cETX)
                        {
                            if (_rx_header._stream.Length >= 4)
                            {
                                int channel = _rx_header._stream[2] + (_rx_header._stream[3] << 8);
                                PutMasker(_rx_data, channel);
                            }

                            trace_data_received(_rx_data);
                            exit_framestate(ParsingState.eIdle);
                            InvokeOnNewPacket(new AppDataEventArgs(_rx_header, _rx_data));
                        }
                        else
                        {
                            reset_state_machine_on_frm_err();
                        }
                        break;
                    case ParsingState.eAck:
                        if (dataByte == cDLE)
                        {
                            exit_framestate(ParsingState.eDleAck);
                        }
                        else
                        {
                            _rx_ack.PutByte(dataByte);
                        }
                        break;
                    case ParsingState.eDleAck:
                        if (dataByte == cDLE)
                        {
                            _rx_ack.PutByte(cDLE);
                            exit_framestate(ParsingState.eAck);
                        }
                        else if (dataByte == cETX)
                        {
                            trace_data_received(_rx_ack);
                            PutMasker(_rx_ack, -1);
                            exit_framestate(ParsingState.eIdle);
                            InvokeOnAck(new AckDataEventArgs(_rx_ack));
                        }
                        else
                        {
                            reset_state_machine_on_frm_err();
                        }
                        break;
                    case ParsingState.eNak:
                        if (dataByte == cDLE)
                        {
                            exit_framestate(ParsingState.eDleNak);
                        }
                        else
                        {
                            _rx_nak.PutByte(dataByte);
                        }
                        break;
                    case ParsingState.eDleNak:
                        if (dataByte == cDLE)
                        {
                            _rx_nak.PutByte(cDLE);
                            exit_framestate(ParsingState.eNak);
                        }
                        else if (dataByte == cETX)
                        {
                            trace_data_received(_rx_nak);
                            PutMasker(_rx_nak, -1);
                            exit_framestate(ParsingState.eIdle);
                            InvokeOnNak(new NakDataEventArgs(_rx_nak));
                        }
                        else
                        {
                            reset_state_machine_on_frm_err();
                        }
                        break;
                    case ParsingState.eIdn:
                        if (dataByte == cDLE)
                        {
                            exit_framestate(ParsingState.eDleIdn);
                        }
                        else
                        {
                            _rx_idn.PutByte(dataByte);
                        }
                        break;
                    case ParsingState.eDleIdn:
                        if (dataByte == cDLE)
                        {
                            _rx_idn.PutByte(cDLE);
                            exit_framestate(ParsingState.eIdn);
                        }
                        else if (dataByte == cETX)
                        {
                            exit_framestate(ParsingState.eIdle);
                            InvokeOnIdn(new IdnDataEventArgs(_rx_idn));
                        }
                        else
                        {
                            reset_state_machine_on_frm_err();
                        }
                        break;
                    case ParsingState.eEsc:
                        if (dataByte == cDLE)
                        {
                            exit_framestate(ParsingState.eDleEsc);
                        }
                        else
                        {
                            _rx_esc.PutByte(dataByte);
                        }
                        break;
                    case ParsingState.eDleEsc:
                        if (dataByte == cDLE)
                        {
                            _rx_esc.PutByte(cDLE);
                            exit_framestate(ParsingState.eEsc);
                        }
                        else if (dataByte == cETX)
                        {
                            exit_framestate(ParsingState.eIdle);
                            InvokeOnEsc(new EscDataEventArgs(_rx_esc));
                        }
                        else
                        {
                            reset_state_machine_on_frm_err();
                        }
                        break;
                    default:
                        reset_state_machine_on_frm_err();
                        break;
                }
            }
        }

        /// <summary>
        /// Parser fed by ReceivingData. It processes count bytes starting at offset and carries
        /// _rx_state over between calls, so a frame may span several reads.
        /// </summary>
        private void ProcessStream(byte[] dataBytes, int offset, int count)
        {
            for (int index = 0; index < count; index++)
            {
                byte dataByte = dataBytes[index + offset];
                switch (_rx_state)
                {
                    // Bytes outside a frame are ignored until a SYN arrives, and that SYN clears
                    // every body buffer for the next frame.
                    case ParsingState.eIdle:
                        if (dataByte == cSYN)
                        {
                            exit_framestate(ParsingState.eSyn);
                            _rx_header.Clear();
                            _rx_data.Clear();
                            _rx_ack.Clear();
                            _rx_nak.Clear();
                            _rx_esc.Clear();
                            _rx_idn.Clear();
                        }
                        break;
                    // SYN must be followed by DLE; otherwise the lead-in is abandoned without the
                    // full error reset.
                    case ParsingState.eSyn:
                        if (dataByte == cDLE)
                        {
                            exit_framestate(ParsingState.eDle);
                        }
                        else
                        {
                            exit_framestate(ParsingState.eIdle);
                        }
                        break;
                    // The type byte after SYN DLE picks the frame kind. A SYN here completes a
                    // keepalive, and any unknown byte returns the parser to idle.
                    case ParsingState.eDle:
                        if (dataByte == cSOH)
                        {
                            exit_framestate(ParsingState.eSoh);
                        }
                        else if (dataByte == cSTX)
                        {
                            exit_framestate(ParsingState.eStx);
                        }
                        else if (dataByte == cACK)
                        {
                            exit_framestate(ParsingState.eAck);
                        }
                        else if (dataByte == cNAK)
                        {
                            exit_framestate(ParsingState.eNak);
                        }
                        else if (dataByte == cBEL)
                        {
                            exit_framestate(ParsingState.eIdn);
                        }
                        else if (dataByte == cESC)
                        {
                            exit_framestate(ParsingState.eEsc);
                        }
                        else if (dataByte == cSYN)
                        {
                            exit_framestate(ParsingState.eIdle);
                            InvokeOnSyn(new EventArgs());
                        }
                        else
                        {
                            exit_framestate(ParsingState.eIdle);
                        }
                        break;
                    // Header bytes are collected until a DLE; escaped DLEs come through eDleSoh.
                    case ParsingState.eSoh:
                        if (dataByte == cDLE)
                        {
                            exit_framestate(ParsingState.eDleSoh);
                        }
                        else
                        {
                            _rx_header.PutByte(dataByte);
                        }
                        break;
                    // After a DLE in the header: DLE means a literal DLE, STX starts the payload,
                    // and ETX ends a header-only frame.
                    case ParsingState.eDleSoh:
                        if (dataByte == cDLE)
                        {
                            _rx_header.PutByte(cDLE);
                            exit_framestate(ParsingState.eSoh);
                        }
                        else if (dataByte == cSTX)
                        {
                            exit_framestate(ParsingState.eStx);
                        }
                        else if (dataByte == cETX)
                        {
                            // A header-only frame has an empty body, so masking on channel 0
                            // changes nothing; the event still carries the header.
                            PutMasker(_rx_data, 0);
                            // Property Debug
                            trace_data_received(_rx_data);
                            exit_framestate(ParsingState.eIdle);
                            InvokeOnNewPacket(new AppDataEventArgs(_rx_header, _rx_data));
                        }
                        else
                        {
                            reset_state_machine_on_frm_err();
                        }
                        break;
                    // Payload bytes, SYN included, are stored as they are; only DLE is special in
                    // this state.
                    case ParsingState.eStx:
                        if (dataByte == cDLE)
                        {
                            exit_framestate(ParsingState.eDleStx);
                        }
                        else
                        {
                            _rx_data.PutByte(dataByte);
                        }
                        break;
                    case ParsingState.eDleStx:
                        if (dataByte == cDLE)
                        {
                            _rx_data.PutByte(cDLE);
                            exit_framestate(ParsingState.eStx);
                        }
                        else if (dataByte == cETX)
                        {
                            // The channel is the little-endian 16-bit value in header bytes 2 and
                            // 3; for example, header 07 00 03 00 gives channel 3. A header shorter
                            // than four bytes skips unmasking and leaves the channel at 0.
                            int channel = 0;
                            if (_rx_header._stream.Length >= 4)
                            {
                                channel = _rx_header._stream[2] + (_rx_header._stream[3] << 8);
                                PutMasker(_rx_data, channel);
                            }

                            if (channel == 3)
                                trace_data_received(_rx_data);
                            else
                                trace_data_received(_rx_data);


                            exit_framestate(ParsingState.eIdle);
                            InvokeOnNewPacket(new AppDataEventArgs(_rx_header, _rx_data));
                        }
                        else
                        {
                            reset_state_machine_on_frm_err();
                        }
                        break;
                    // ACK, NAK, Idn and ESC bodies follow the same pattern: bytes are collected
                    // until a DLE; then DLE DLE adds a literal DLE, DLE ETX completes the frame,
                    // and any other byte is a framing error.
                    case ParsingState.eAck:
                        if (dataByte == cDLE)
                        {
                            exit_framestate(ParsingState.eDleAck);
                        }
                        else
                        {
                            _rx_ack.PutByte(dataByte);
                        }
                        break;
                    case ParsingState.eDleAck:
                        if (dataByte == cDLE)
                        {
                            _rx_ack.PutByte(cDLE);
                            exit_framestate(ParsingState.eAck);
                        }
                        else if (dataByte == cETX)
                        {
                            trace_data_received(_rx_ack);
                            // Masking with channel -1 does nothing, so ACK and NAK bodies are
                            // delivered as received.
                            PutMasker(_rx_ack, -1);
                            exit_framestate(ParsingState.eIdle);
                            InvokeOnAck(new AckDataEventArgs(_rx_ack));
                        }
                        else
                        {
                            reset_state_machine_on_frm_err();
                        }
                        break;
                    case ParsingState.eNak:
                        if (dataByte == cDLE)
                        {
                            exit_framestate(ParsingState.eDleNak);
                        }
                        else
                        {
                            _rx_nak.PutByte(dataByte);
                        }
                        break;
                    case ParsingState.eDleNak:
                        if (dataByte == cDLE)
                        {
                            _rx_nak.PutByte(cDLE);
                            exit_framestate(ParsingState.eNak);
                        }
                        else if (dataByte == cETX)
                        {
                            trace_data_received(_rx_nak);
                            PutMasker(_rx_nak, -1);
                            exit_framestate(ParsingState.eIdle);
                            InvokeOnNak(new NakDataEventArgs(_rx_nak));
                        }
                        else
                        {
                            reset_state_machine_on_frm_err();
                        }
                        break;
                    case ParsingState.eIdn:
                        if (dataByte == cDLE)
                        {
                            exit_framestate(ParsingState.eDleIdn);
                        }
                        else
                        {
                            _rx_idn.PutByte(dataByte);
                        }
                        break;
                    case ParsingState.eDleIdn:
                        if (dataByte == cDLE)
                        {
                            _rx_idn.PutByte(cDLE);
                            exit_framestate(ParsingState.eIdn);
                        }
                        else if (dataByte == cETX)
                        {
                            // The state returns to idle before the handler runs, so if the handler
                            // throws, the parser is still ready for the next frame.
                            exit_framestate(ParsingState.eIdle);
                            InvokeOnIdn(new IdnDataEventArgs(_rx_idn));
                        }
                        else
                        {
                            reset_state_machine_on_frm_err();
                        }
                        break;
                    case ParsingState.eEsc:
                        if (dataByte == cDLE)
                        {
                            exit_framestate(ParsingState.eDleEsc);
                        }
                        else
                        {
                            _rx_esc.PutByte(dataByte);
                        }
                        break;
                    case ParsingState.eDleEsc:
                        if (dataByte == cDLE)
                        {
                            _rx_esc.PutByte(cDLE);
                            exit_framestate(ParsingState.eEsc);
                        }
                        else if (dataByte == cETX)
                        {
                            exit_framestate(ParsingState.eIdle);
                            InvokeOnEsc(new EscDataEventArgs(_rx_esc));
                        }
                        else
                        {
                            reset_state_machine_on_frm_err();
                        }
                        break;
                    default:
                        reset_state_machine_on_frm_err();
                        break;
                }
            }
        }

        /// <summary>
        /// Only SignalConnect is acted on: the shared key is discarded so the next Idn derives a
        /// new one, the socket connects, and the keepalive countdown restarts.
        /// </summary>
        protected override void StateDisconnected(EnumSocketSignal signal)
        {
            if (signal == EnumSocketSignal.SignalConnect)
            {
                sharedKey = null;
                ConnectSocket();
                SynPollCounter = ConstSynPollCounter;
            }
            return;
        }

        /// <summary>
        /// One pass while connected: check the connection, send queued frames, read and parse
        /// input, update the bandwidth totals, and finally honour a disconnect signal.
        /// </summary>
        protected override void StateConnected(EnumSocketSignal signal)
        {
            // Poll with SelectRead is true both when data is waiting and when the peer has closed,
            // so CheckConnection decides which it is. On failure the socket is closed and the
            // keepalive timer stopped.
            if (TheSocket.Connected == false || TheSocket.Client.Poll(100, SelectMode.SelectRead) == true)
            {
                if (CheckConnection() == false)
                {
                    DisconnectSocket();
                    if (SynTimer != null)
                    {
                        SynTimer.Stop();
                        SynTimer.Dispose();
                    }

                    return;
                }
            }
            SendingData();
            ReceivingData();
            clearCounterTotal();
            // The disconnect signal is handled after this pass's send and receive, so queued
            // frames get one last write attempt.
            if (signal == EnumSocketSignal.SignalDisconnect)
            {
                Console.WriteLine("Signal EnumSocketSignal.SignalDisconnect");
                DisconnectSocket();
                if (SynTimer != null)
                {
                    SynTimer.Stop();
                    SynTimer.Dispose();
                }
                return;
            }
        }

        /// <summary>
        /// Authentication pass. It runs the base handling and drops the socket only when it is both
        /// disconnected and fails CheckConnection; then it sends and receives so the Idn exchange
        /// can go on.
        /// </summary>
        protected override void StateAuthenticating(EnumSocketSignal signal)
        {
            base.StateAuthenticating(signal);

            if (TheSocket.Connected == false && CheckConnection() == false)
            {
                DisconnectSocket();
                if (SynTimer != null)
                {
                    SynTimer.Stop();
                    SynTimer.Dispose();
                }
                return;
            }

            SendingData();
            ReceivingData();
        }

        /// <summary>
        /// Used to debug packet stream integrity
        /// </summary>
        public static bool TraceDataFinal = false;

        /// <summary>
        /// Payload dump used when TraceDataFinal is set: printable ASCII as characters, byte 0x02
        /// as ||, and every other byte as hex.
        /// </summary>
        private static void trace_data_sent(byte[] data)
        {
            if (TraceDataFinal == false)
                return;

            string temp = "";
            for (int iix = 0; iix < data.Length; iix++)
            {
                if ((data[iix] >= (byte)(0x20)) && (data[iix] < (byte)(0x80)))
                    temp += (char)(data[iix]) + " ";
                else
                    if (data[iix] == (byte)(2))
                        temp += "|| ";
                    else
                        temp += data[iix].ToString("x02", System.Globalization.CultureInfo.InvariantCulture) + " ";
            }

            Trace.WriteLineIf(true, "--> " + temp, "AppSocket");
        }

        /// <summary>
        /// Same dump for a parsed frame body, marked with &lt;-- instead of --&gt;.
        /// </summary>
        private static void trace_data_received(BinaryFrame bdata)
        {
            if (TraceDataFinal == false)
                return;

            byte[] data = bdata.GetByteStream();
            string temp = "";
            for (int iix = 0; iix < data.Length; iix++)
            {
                if ((data[iix] >= (byte)(0x20)) && (data[iix] < (byte)(0x80)))
                    temp += (char)(data[iix]) + " ";
                else
                    if (data[iix] == (byte)(2))
                        temp += "|| ";
                    else
                        temp += data[iix].ToString("x02", System.Globalization.CultureInfo.InvariantCulture) + " ";
            }

            Trace.WriteLineIf(true, "<-- " + temp, "AppSocket");
        }
    }
}
