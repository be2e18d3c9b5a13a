using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Timers ;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security ;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TALRANIA.SocketScreen;

namespace TALRANIA.SecureMultiSocket
{
    /// <summary>
    /// Socket interface that implements a client socket (initiates connections to servers).
    /// </summary>
    /// <remarks>
    /// Instantiate this object and interact with it to create a client socket that
    /// communicates with a server that is waiting with the 
    /// <see cref="SecureServerSocket"/> server socket.
    /// </remarks>
    /// 
    public class SecureClientSocket : IMultiSocket
    {
        /// <summary>
        /// This list is static, so it holds the threads of every instance, not just this one.
        /// </summary>
        private static ArrayList ThreadList = new ArrayList();
        private Thread _ExecutionThread;
        private Thread _ExecutionThreadSecured;
        private Thread _ExecutionThreadUdp;

        private bool _UseUdp;

        /// <summary>
        /// Enumerates the possible states of the execution thread.
        /// </summary>
        private enum eThreadState
        {
            ThreadStopped,
            ThreadSuspended,
            ThreadRunning,
        }
        /// <summary>
        /// The thread loops read this without a lock. Only a change to ThreadStopped ends a loop.
        /// </summary>
        private eThreadState _ThreadState;
        private bool disposed;
        private object _UserInterface;
        private object _LinkedObject;

        /// <summary>
        /// Execution thread code.  Handles timeouts, connection attempts and teardown.
        /// </summary>
        private void execute_thread()
        {
            // The loop runs until the state becomes ThreadStopped. ThreadSuspended only idles
            // through the one-millisecond sleep. Any exception from a pass is traced and the loop
            // carries on.
            bool exethread;
            int count = 0;

            exethread = true;

            while (exethread)
            {
                switch (_ThreadState)
                {
                    case eThreadState.ThreadStopped:
                        {
                            exethread = false;
                            break;
                        }


                    case eThreadState.ThreadRunning:
                        {
                            try
                            {
                                Process();
                                count++;
                                // count reaches 501 before it resets, so ProcessPaired runs once
                                // every 501 passes.
                                if (count > 500)
                                {
                                    count = 0;
                                    ProcessPaired();
                                }
                            }
                            catch (System.Exception e)
                            {
                                System.Diagnostics.Trace.WriteLine(e.Message, "SecureClientSocket");
                            }

                            break;
                        }
                }
                Thread.Sleep(1);
            }  // while (exethread)
        } // private void execute_thread()


        private void execute_thread_secured()
        {
        } // private void execute_thread_secured()


        private void execute_thread_udp()
        {
        } // private void execute_thread_udp()


        /// <summary>
        /// Validity check for thread.
        /// Creates a new execution thread if none was defined.
        /// </summary>
        private void create_thread()
        {
            // Threads are created here but not started; start_thread starts them. A new thread is
            // built only when its field is null, which destroy_thread ensures.
            _ThreadState = eThreadState.ThreadStopped; 	// declare thread is unavailable

            // create main thread if necessary
            if (_ExecutionThread == null)
            {
                _ExecutionThread = new Thread(new ThreadStart(this.execute_thread));
                _ExecutionThread.SetApartmentState(System.Threading.ApartmentState.MTA);
                ThreadList.Add(_ExecutionThread);
            }

            // create secured thread if necessary
            if (_ExecutionThreadSecured == null)
            {
                _ExecutionThreadSecured = new Thread(new ThreadStart(this.execute_thread_secured));
                _ExecutionThreadSecured.SetApartmentState(System.Threading.ApartmentState.MTA);
                ThreadList.Add(_ExecutionThreadSecured);
            }

            // create udp thread if necessary
            if (_UseUdp && _ExecutionThreadUdp == null)
            {
                _ExecutionThreadUdp = new Thread(new ThreadStart(this.execute_thread_udp));
                _ExecutionThread.SetApartmentState(System.Threading.ApartmentState.MTA);
                ThreadList.Add(_ExecutionThreadUdp);
            }
        }


        /// <summary>
        /// Thread destructor.
        /// Destroys an existing execution thread.
        /// </summary>
        private void destroy_thread()
        {
            // declare thread is unavailable
            _ThreadState = eThreadState.ThreadStopped;
            // main thread
            try
            {
                if (_ExecutionThread != null)
                {
                    // Abort raises ThreadAbortException inside the thread. execute_thread catches
                    // it as System.Exception and traces it, but the runtime rethrows it at the end
                    // of that catch block, so the loop still ends.
                    _ExecutionThread.Abort();
                }
                // secured thread
                if (_ExecutionThreadSecured != null)
                {
                    _ExecutionThreadSecured.Abort();
                }
                // udp thread
                if (_UseUdp && _ExecutionThreadUdp != null)
                {
                    _ExecutionThreadUdp.Abort();
                }
            }
            catch (System.Security.SecurityException)
            {
                // ignore
            }
            catch (System.Threading.ThreadStateException)
            {
                // clear the reference anyway
            }
            catch
            {
                throw;
            }

            // Removing and nulling the references lets create_thread build fresh threads, since a
            // Thread object cannot be started twice.
            ThreadList.Remove(_ExecutionThread);
            ThreadList.Remove(_ExecutionThreadSecured);
            if (_UseUdp)
            {
                ThreadList.Remove(_ExecutionThreadUdp);
            }
            _ExecutionThread = null;
            _ExecutionThreadSecured = null;
            _ExecutionThreadUdp = null;
        }


        /// <summary>
        /// Start execution of the thread.
        /// </summary>
        private void start_thread()
        {
            // Do not start if the thread is already running
            if (_ThreadState == eThreadState.ThreadRunning)
                return;
            try
            {
                // The state is set to running before the threads start. If the main loop still saw
                // ThreadStopped on its first pass, it would exit at once.
                _ThreadState = eThreadState.ThreadRunning;
                // main thread
                _ExecutionThread.Start();
                // secured thread
                _ExecutionThreadSecured.Start();
                // udp thread
                if (_UseUdp)
                {
                    _ExecutionThreadUdp.Start();
                }
            }
            catch (System.Threading.ThreadStateException)
            {
                // the thread is already running
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Stop, if possible, and then destroy the existing execution thread.
        /// </summary>
        private void stop_thread()
        {
            try
            {
                if (_ExecutionThread != null)
                {
                    // Each wait is capped at 1000 ms. A thread still running afterwards is left to
                    // destroy_thread.
                    _ExecutionThread.Join(1000);  // wait one second for graceful exit
                }
                // secured thread
                if (_ExecutionThreadSecured != null)
                {
                    _ExecutionThreadSecured.Join(1000);  // wait one second for graceful exit
                }
                // udp thread
                if (_UseUdp && _ExecutionThreadUdp != null)
                {
                    _ExecutionThreadUdp.Join(1000);  // wait one second for graceful exit
                }
            }
            catch (System.ArgumentOutOfRangeException)
            {
                // The thread is suspended, ignore this one.
            }
            catch (System.Threading.ThreadStateException)
            {
            }
            catch
            {
                throw;
            }

            // Stopped is set only after the waits, so the loops see their previous state while
            // being joined.
            _ThreadState = eThreadState.ThreadStopped;
        }


        List<ISocket> _allconnection= new List<ISocket>();
        List<ISocket> _allconnectionSecured = new List<ISocket>();
        UdpSearcher _udp = new UdpSearcher();


        /// <summary>
        /// ss_OnIdn sends it to the peer and authorizes the link once the peer echoes it.
        /// </summary>
        long _connection_id;
        short _packet_ctr;
        IPAddress _remotehost;
        int _remoteport;
        /// <summary>
        /// Connect sets this and Disconnect clears it. Process and ProcessSecured redial only while
        /// it is true.
        /// </summary>
        bool _reconnect;
        bool _use_SSL;
        bool knowServerPort;
        /// <summary>
        /// This stays false until ProcessUdp finds the server, and it is cleared again on every new
        /// connection or after repeated empty receives.
        /// </summary>
        bool udpConnected;
        int udpActivityCounter;

        /// <summary>
        /// Creates a new <see cref="SecureClientSocket"/> object that's set to 
        /// connect to the specified host and port.
        /// </summary>
        /// 
        /// <param name="connectionId">The unique ID for this connection.</param>
        /// 
        /// <param name="address">
        /// An <see cref="IPAddress"/> that specifies the remote host.
        /// </param>
        /// 
        /// <param name="port">
        /// An <see cref="Int32"/> value that specifies the port of the remote host.
        /// </param>
        /// 
        /// <param name="useSsl">Value that indicates whether Ssl, Tls or neither
        /// should be used to secure the connection. <b>true</b> indicates Ssl or Tls 
        /// is desired on the connection; <b>false</b>
        /// indicates  Ssl and Tls are not used and that the connection should be 
        /// established without secure sockets.</param>
        ///
        /// <param name="useUdp">Value that indicates whether udp search for server
        /// is enabled.</param>
        public SecureClientSocket(long connectionId, IPAddress address, int port, bool useSsl, bool useUdp)
        {
            _use_SSL = useSsl;
            _UseUdp = useUdp;
            _connection_id = connectionId;
            _remotehost = address;
            _remoteport = port;

            // initialize internal objects
            InitializeLocals();

            System.Diagnostics.Trace.TraceInformation("SecureClientSocket created.");
            return;
        } // public SecureClientSocket(long connectionId, IPAddress address...


        /// <summary>
        /// Creates a new <see cref="SecureClientSocket"/> object.
        /// </summary>
        /// <remarks>
        /// The host address will automatically be set to this PC, and the
        /// TCP port number will automatically be set to 10000.
        /// </remarks>
        /// 
        /// <param name="connectionId">The unique ID for this connection.</param>
        /// 
        /// <param name="useSsl">Value that indicates whether Ssl, Tls or neither
        /// should be used to secure the connection. <b>true</b> indicates Ssl or Tls 
        /// is desired on the connection; <b>false</b>
        /// indicates  Ssl and Tls are not used and that the connection should be 
        /// established without secure sockets.</param>
        ///
        /// <param name="useUdp">Value that indicates whether udp search for server
        /// is enabled.</param>
        public SecureClientSocket(long connectionId, bool useSsl, bool useUdp)
        {
            _use_SSL = useSsl;
            _UseUdp = useUdp;
            _connection_id = connectionId;
            // This takes the first address the resolver returns for localhost, which may be IPv4
            // or IPv6.
            _remotehost = System.Net.Dns.GetHostEntry("localhost").AddressList[0];
            _remoteport = 10000;

            // initialize internal objects
            InitializeLocals();

            System.Diagnostics.Trace.TraceInformation("SecureClientSocket created.");
            return;
        } // SecureClientSocket(long connectionId, bool useSsl, bool useUdp)


        /// <summary>
        /// Destroys this instance of this object.
        /// </summary>
        ~SecureClientSocket()
        {
            this.Dispose(false);
        } // public ~SecureClientSocket()


        /// <summary>
        /// Disposes of this object.
        /// </summary>
        /// <remarks>
        /// Call this method to invoke <see cref="SecureClientSocket.Dispose(bool)"/>.
        /// </remarks>
        public void Dispose()
        {
            // Call Dispose(bool)
            this.Dispose(true);
            // The object has been disposed and so it
            // should not be on the finalization queue.
            GC.SuppressFinalize(this);
        } // public void Dispose()


        /// <summary>
        /// Disposes of this class' resources.
        /// </summary>
        /// <param name="disposing">
        /// <b>true</b> to indicate that dispose was called by the application; 
        /// <b>false</b> to indicate that dispose was called by the garbage 
        /// collector.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            System.Diagnostics.Trace.TraceInformation("SecureClientSocket disposed.");

            // The threads are stopped and destroyed before the disposed check, so this happens on
            // every call to Dispose.
            this.stop_thread();
            this.destroy_thread();

            if (this.disposed)
                return;

            this.disposed = true;

            // Each socket is copied into a work list, then disconnected and disposed, and the list
            // is cleared afterwards. Every entry must be an AppSocket, or the cast throws
            // InvalidCastException.
            lock (_allconnection)
            {
                List<AppSocket> work;

                work = new List<AppSocket>();
                for (int i = 0; i < _allconnection.Count; i++)
                {
                    work.Add((AppSocket)_allconnection[i]);
                }
                for (int i = 0; i < work.Count; i++)
                {
                    ISocket s = work[i];
                    s.Disconnect();
                    s.Dispose();
                }

                _allconnection.Clear();
            }

            lock (_allconnectionSecured)
            {
                List<AppSocket> work;

                work = new List<AppSocket>();
                for (int i = 0; i < _allconnectionSecured.Count; i++)
                {
                    work.Add((AppSocket)_allconnectionSecured[i]);
                }
                for (int i = 0; i < work.Count; i++)
                {
                    ISocket s = work[i];
                    s.Disconnect();
                    s.Dispose();
                }

                _allconnectionSecured.Clear();
            }

            _udp.Dispose();

            // This also runs from the finalizer. In that case the event is raised on the finalizer
            // thread with this object as its argument.
            if (OnDisconnected != null)
            {
                this.OnDisconnected(this, new DisconnectedEventArgs(this));
            }
        } // protected virtual void Dispose(bool disposing)


        /// <summary>
        /// Helper method that initializes internal variables.
        /// </summary>
        /// 
        private void InitializeLocals()
        {
            // The threads start from the constructor, before any link has been added. Until
            // AddSocket is called, Process runs over an empty list.
            this.create_thread();
            this.start_thread();
        }


        /// <summary>
        /// OnNewConnection is raised for every link that connects, before any identity exchange.
        /// udpConnected is cleared so ProcessUdp searches for the server again.
        /// </summary>
        void ss_OnConnected(object sender, ConnectedEventArgs e)
        {
            AppSocket soc = (AppSocket)sender;
            udpConnected = false;

            int count = 0;
            ISocket[] work = _allconnection.ToArray();
            for (int i = 0; i < work.Length; i++)
            {
                bool isconn = false;
                try
                {
                    isconn = work[i].Connected;
                }
                catch (System.NullReferenceException)
                {
                    // Ignore for unknown reason
                }
                catch
                {
                    throw;
                }

                if (isconn)
                {
                    count++;
                }
            }

            this.InvokeOnNewConnection(new NewClientEventArgs(sender as ISocket));
            udpConnected = false;
        } // void ss_OnConnected(object sender, ConnectedEventArgs e)


        void ss_OnDisconnected(object sender, DisconnectedEventArgs e)
        {
            // OnConnectionDropped is raised for each dropped link. OnDisconnected is raised only
            // when no other plain link still reports Connected. A link whose Connected throws
            // NullReferenceException counts as not connected.
            bool fireDisc = false;
            ISocket[] work = _allconnection.ToArray();

            for (int i = 0; i < work.Length; i++)
            {
                bool isconn = false;
                try
                {
                    isconn = work[i].Connected;
                }
                catch (System.NullReferenceException)
                {
                    // Ignore for unknown reason
                }
                catch
                {
                    throw;
                }

                if ((isconn) &&
                    ((object)work[i] != sender))
                {
                    fireDisc = true;
                    break;
                }
            }

            AppSocket asock = (AppSocket)sender;
            // Clearing the identity flag lets this link raise OnConnected again once it reconnects
            // and identifies.
            asock.UserInterface = false;
            this.InvokeOnConnectionDropped(new DisconnectedEventArgs(asock));

            if (fireDisc == false)
            {
                this.InvokeOnDisconnected(new DisconnectedEventArgs(sender as ISocket));
            }
        } // void ss_OnDisconnected(object sender, DisconnectedEventArgs e)


        void ss_OnReceiveData(object sender, ReceiveEventArgs e)
        {
            InvokeOnReceiveData(e);
        } // void ss_OnReceiveData(object sender, ReceiveEventArgs e)


        void ss_OnNewPacket(object sender, AppDataEventArgs e)
        {
            // The channel number is a 16-bit little-endian value in header bytes 2 and 3. For
            // example, bytes 0x05 and 0x01 give 0x0105, which is 261. A value that matches none of
            // the cases below goes to OnReceiveData.
            int channel = e.Header[2] + (e.Header[3] << 8);

            ReceiveEventArgs rxea = new ReceiveEventArgs(e.Data);

            switch (channel)
            {
                case ((int)eChannel.RT):
                    this.InvokeOnReceiveDataRt(rxea);
                    break;

                case ((int)eChannel.RTBO):
                    this.InvokeOnReceiveDataRtbo(rxea);
                    break;

                case ((int)eChannel.IQP):
                    this.InvokeOnReceiveDataIqp(rxea);
                    break;

                case ((int)eChannel.MI):
                    this.InvokeOnReceiveDataMi(rxea);
                    break;

                case ((int)eChannel.ADMIN):
                    this.InvokeOnReceiveDataAdmin(rxea);
                    break;

                case ((int)eChannel.GRAPH):
                    this.InvokeOnReceiveDataGraph(rxea);
                    break;

                case ((int)eChannel.ARM):
                    this.InvokeOnReceiveDataArm(rxea);
                    break;

                case ((int)eChannel.UDP):
                    // The first four payload bytes carry the server's UDP port, least significant
                    // byte first. For example, 0x10, 0x27, 0x00, 0x00 give 10000. A packet on this
                    // channel must hold at least four bytes.
                    int port = rxea.ReceivedData[0];
                    port += rxea.ReceivedData[1] << 8;
                    port += rxea.ReceivedData[2] << 16;
                    port += rxea.ReceivedData[3] << 24;
                    _udp.multicastPort = port;
                    // ProcessUdp starts no server search until this flag is set, so a packet on
                    // this channel must arrive before any UDP traffic.
                    knowServerPort = true;
                    break;

                default:
                    this.InvokeOnReceiveData(rxea);
                    break;
            }

            // signal acknowledging receive
            byte[] hdr = new byte[e.Header.Count];
            e.Header.CopyTo(hdr, 0);
            AppSocket asock = (AppSocket)sender;
            asock.SendAck(hdr);
        } // void ss_OnNewPacket(object sender, AppDataEventArgs e)


        void ss_OnAck(object sender, AckDataEventArgs e)
        {
        } // void ss_OnAck(object sender, AckDataEventArgs e)


        void ss_OnNak(object sender, NakDataEventArgs e)
        {
        } // void ss_OnNak(object sender, NakDataEventArgs e)


        void ss_OnIdn(object sender, IdnDataEventArgs e)
        {
            AppSocket asock = (AppSocket)sender;

            // The id sent back and the mask built below use this link's own id, so the server
            // keys its session by it and echoes it once the link has passed.
            // do authentication here if data is provided
            if (e.Authentication != null)
            {
                byte[] auth = e.Authentication;

                // The mask is set before PutMasker runs over the authentication bytes from offset
                // 0. The same array is then returned to the peer with SendIdn.
                asock.SetMask(SocketScreenBuilder.Build(_connection_id));
                asock.PutMasker(auth, 0);
                asock.SendIdn(_connection_id, auth);
            }

            // authorize screen here if authentication succeeds
            if (e.IdnData == _connection_id)
            {
                asock.SetMask(SocketScreenBuilder.Build(_connection_id));

                ISocket rxAsock = sender as ISocket;
                bool fRedundant = false;

                // This is raised for every link that passes identity, before the redundancy check
                // below.
                if (OnNewConnection != null)
                {
                    this.OnNewConnection(this, new NewClientEventArgs(rxAsock));
                }

                // Only plain links are scanned. Every entry must hold a bool in UserInterface,
                // because it is cast here. AddSocket, AddSecuredSocket, ss_OnDisconnected and
                // Disconnect keep that true by storing false.
                lock (_allconnection)
                {
                    for (int i = 0; i < _allconnection.Count; i++)
                    {
                        AppSocket soc = (AppSocket)_allconnection[i];
                        if ((bool)soc.UserInterface == true)
                        {
                            fRedundant = true;
                        }
                    }
                }

                // The flag is set only after the scan, so a link identifying for the first time
                // does not count itself. OnNewConnection has already been raised for it either
                // way. OnConnected is raised only when no other plain link is marked.
                asock.UserInterface = true;
                if (fRedundant == true)
                {
                    return;
                }

                if (OnConnected != null)
                {
                    this.OnConnected(this, new ConnectedEventArgs(rxAsock));
                }
            }
        } // void ss_OnIdn(object sender, IdnDataEventArgs e)


        /// <summary>
        /// The new endpoint is stored on the link and also as the remembered host and port, then
        /// the link is dropped. If Connect has enabled reconnection, Process redials the link at
        /// the new address on a later pass. Secured links redial port 80 of that host.
        /// </summary>
        void ss_OnEsc(object sender, EscDataEventArgs e)
        {
            AppSocket asock = sender as AppSocket;
            asock.RemoteHost = e.IPData;
            _remotehost = e.IPData;
            asock.RemotePort = e.PortData;
            _remoteport = e.PortData;
            asock.Disconnect();
        } // void ss_OnEsc(object sender, EscDataEventArgs e)


        public event System.EventHandler<ReceiveEventArgs> OnReceiveDataRT;

        public event System.EventHandler<ReceiveEventArgs> OnReceiveDataMI;

        public event System.EventHandler<ReceiveEventArgs> OnReceiveDataRtbo;

        public event System.EventHandler<ReceiveEventArgs> OnReceiveDataIqp;

        public event System.EventHandler<ReceiveEventArgs> OnReceiveDataAdmin;

        public event System.EventHandler<ReceiveEventArgs> OnReceiveDataGraph;

        public event System.EventHandler<ReceiveEventArgs> OnReceiveDataArm;

        public void SendDataRT(byte[] transmitedData)
        {
            send_via_idlest_secured(transmitedData, (short)eChannel.RT);
        } // void SendDataRt(byte[] transmitedData)


        public void SendDataRtbo(byte[] transmitedData)
        {
            send_via_idlest_secured(transmitedData, (short)eChannel.RTBO);
        } // void SendDataRtbo(byte[] transmitedData)


        public void SendDataIqp(byte[] transmitedData)
        {
            send_via_idlest_unsecured(transmitedData, (short)eChannel.IQP);
        } // void SendDataIqp(byte[] transmitedData)


        public void SendDataMI(byte[] transmitedData)
        {
            send_via_idlest_unsecured(transmitedData, (short)eChannel.MI);
        } // void SendDataMI(byte[] transmitedData)


        public void SendDataAdmin(byte[] transmitedData)
        {
            send_via_idlest_unsecured(transmitedData, (short)eChannel.ADMIN);
        } // void SendDataAdmin(byte[] transmitedData)


        public void SendDataGraph(byte[] transmitedData)
        {
            send_via_idlest_unsecured(transmitedData, (short)eChannel.GRAPH);
        } // void SendDataGraph(byte[] transmitedData)


        public void SendDataUdp(byte[] transmitedData)
        {
        } // void SendDataUdp(byte[] transmitedData)


        public void SendDataArm(byte[] transmitedData)
        {
            send_via_idlest_secured(transmitedData, (short)eChannel.ARM);
        } // void SendDataArm(byte[] transmitedData)


        /// <summary>
        /// This picks the first plain link; no per-link load is compared. With no plain link, the
        /// data is dropped without an error.
        /// </summary>
        void send_via_idlest(byte[] transmitedData, short channel)
        {
            AppSocket input = null;

            if (input == null)
            {
                lock (_allconnection)
                {
                    if (_allconnection.Count > 0)
                    {
                        input = (AppSocket)_allconnection[0];
                    }
                }
            }

            if (input != null)
            {
                // _packet_ctr is a short, so under the default unchecked arithmetic it wraps from
                // 32767 to -32768.
                input.SendData(transmitedData, _packet_ctr++, channel);
            }
        } // void send_via_idlest(byte[] transmitedData, short channel)


        /// <summary>
        /// This prefers the first plain link and falls back to the first secured one. If both lists
        /// are empty, the data is dropped.
        /// </summary>
        void send_via_idlest_unsecured(byte[] transmitedData, short channel)
        {
            AppSocket input = null;

            if (input == null)
            {
                lock (_allconnection)
                {
                    if (_allconnection.Count > 0)
                    {
                        input = (AppSocket)_allconnection[0];
                    }
                }
            }

            if (input == null)
            {
                lock (_allconnectionSecured)
                {
                    if (_allconnectionSecured.Count > 0)
                    {
                        input = (AppSocket)_allconnectionSecured[0];
                    }
                }
            }

            if (input != null)
            {
                input.SendData(transmitedData, _packet_ctr++, channel);
            }
        } // void send_via_idlest_unsecured(byte[] transmitedData, short channel)


        /// <summary>
        /// This prefers the first secured link and falls back to the first plain one. If both lists
        /// are empty, the data is dropped.
        /// </summary>
        void send_via_idlest_secured(byte[] transmitedData, short channel)
        {
            AppSocket input = null;

            if (input == null)
            {
                lock (_allconnectionSecured)
                {
                    if (_allconnectionSecured.Count > 0)
                    {
                        input = (AppSocket)_allconnectionSecured[0];
                    }
                }
            }

            if (input == null)
            {
                lock (_allconnection)
                {
                    if (_allconnection.Count > 0)
                    {
                        input = (AppSocket)_allconnection[0];
                    }
                }
            }

            if (input != null)
            {
                input.SendData(transmitedData, _packet_ctr++, channel);
            }
        } // void send_via_idlest_secured(byte[] transmitedData, short channel)

        
        void InvokeOnReceiveDataRt(ReceiveEventArgs ea)
        {
            if (OnReceiveDataRT != null)
            {
                this.OnReceiveDataRT(this, ea);
            }
        } // void InvokeOnReceiveDataRt(ReceiveEventArgs ea)


        void InvokeOnReceiveDataRtbo(ReceiveEventArgs ea)
        {
            if (OnReceiveDataRtbo != null)
            {
                this.OnReceiveDataRtbo(this, ea);
            }
        } // void InvokeOnReceiveDataRtbo(ReceiveEventArgs ea)


        void InvokeOnReceiveDataIqp(ReceiveEventArgs ea)
        {
            if (OnReceiveDataIqp != null)
            {
                this.OnReceiveDataIqp(this, ea);
            }
        } // void InvokeOnReceiveDataIqp(ReceiveEventArgs ea)


        void InvokeOnReceiveDataMi(ReceiveEventArgs ea)
        {
            if (OnReceiveDataMI != null)
            {
                this.OnReceiveDataMI(this, ea);
            }
        } // void InvokeOnReceiveDataMi(ReceiveEventArgs ea)


        void InvokeOnReceiveDataAdmin(ReceiveEventArgs ea)
        {
            if (OnReceiveDataAdmin != null)
            {
                this.OnReceiveDataAdmin(this, ea);
            }
        } // void InvokeOnReceiveDataAdmin(ReceiveEventArgs ea)


        void InvokeOnReceiveDataGraph(ReceiveEventArgs ea)
        {
            if (OnReceiveDataGraph != null)
            {
                this.OnReceiveDataGraph(this, ea);
            }
        } // void InvokeOnReceiveDataGraph(ReceiveEventArgs ea)


        void InvokeOnReceiveDataArm(ReceiveEventArgs ea)
        {
            if (OnReceiveDataArm != null)
            {
                this.OnReceiveDataArm(this, ea);
            }
        } // void InvokeOnReceiveDataArm(ReceiveEventArgs ea)


        void InvokeOnReceiveData(ReceiveEventArgs ea)
        {
            if (OnReceiveData != null)
            {
                this.OnReceiveData(this, ea);
            }
        } // void InvokeOnReceiveData(ReceiveEventArgs ea)


        /// <summary>
        /// Internal method to invoke the 
        /// <see cref="SecureClientSocket.OnConnectionDropped"/> event.
        /// </summary>
        /// 
        private void InvokeOnConnectionDropped(DisconnectedEventArgs arg)
        {
            if (this.OnConnectionDropped != null)
            {
                this.OnConnectionDropped(this, arg);

            }
        } // private void InvokeOnConnectionDropped(DisconnectedEventArgs arg)


        /// <summary>
        /// Internal method to invoke the 
        /// <see cref="SecureClientSocket.OnNewConnection"/> event.
        /// </summary>
        /// 
        private void InvokeOnNewConnection(NewClientEventArgs arg)
        {
            if (this.OnNewConnection != null)
            {
                this.OnNewConnection(this, arg);
            }
        } // private void InvokeOnNewConnection(NewClientEventArgs arg)


        /// <summary>
        /// Internal method to invoke the 
        /// <see cref="SecureClientSocket.OnConnected"/> event.
        /// </summary>
        /// 
        private void InvokeOnConnected(ConnectedEventArgs arg)
        {
            if (this.OnConnected != null)
            {
                this.OnConnected(this, arg);
            }
        } // private void InvokeOnConnected(ConnectedEventArgs arg)


        /// <summary>
        /// Internal method to invoke the 
        /// <see cref="SecureClientSocket.OnDisconnected"/> event.
        /// </summary>
        /// 
        /// <param name="arg">Arguments to the OnDisconnected event</param>
        /// 
        /// <seealso cref="System.EventHandler"/>
        /// <seealso cref="DisconnectedEventArgs"/>
        private void InvokeOnDisconnected(DisconnectedEventArgs arg)
        {
            if (this.OnDisconnected != null)
            {
                this.OnDisconnected(this, arg);
            }
        } // private void InvokeOnDisconnected(DisconnectedEventArgs arg)


        /// <summary>
        /// Raised when a new connection is established.
        /// </summary>
        /// 
        /// <seealso cref="NewClientEventArgs"/>
        /// 
        public event System.EventHandler<NewClientEventArgs> OnNewConnection;

        /// <summary>
        /// Raised when a single connection is dropped.
        /// </summary>
        /// 
        /// <seealso cref="DisconnectedEventArgs"/>
        /// 
        public event System.EventHandler<DisconnectedEventArgs> OnConnectionDropped;

        /// <summary>
        /// A <see cref="System.EventHandler"/> delegate associated 
        /// with the event.
        /// </summary>
        /// 
        /// <seealso cref="System.EventHandler"/>
        /// <seealso cref="EventArgs"/>
        /// 
        public event System.EventHandler<ReceiveEventArgs> OnReceiveData;

        // aggregates
        /// <summary>
        /// A <see cref="System.EventHandler"/> delegate associated 
        /// with the event.
        /// </summary>
        /// 
        /// <seealso cref="System.EventHandler"/>
        /// <seealso cref="EventArgs"/>
        /// 
        public event System.EventHandler<ConnectedEventArgs> OnConnected;

        /// <summary>
        /// A <see cref="System.EventHandler"/> delegate associated 
        /// with the event.
        /// </summary>
        /// 
        /// <seealso cref="System.EventHandler"/>
        /// <seealso cref="EventArgs"/>
        /// 
        public event System.EventHandler<DisconnectedEventArgs> OnDisconnected;


        /// <summary>
        /// Gets the number of connections to this server.
        /// </summary>
        /// 
        /// <remarks>
        /// This attribute returns the number of connections to this server - that
        /// is, the number of <see cref="ISocket"/> objects in the <see cref="Connections"/>
        /// collection for this object.
        /// </remarks>
        /// 
        public int ConnectionCount
        {
            get
            {
                int ret = 0;

                lock (_allconnection)
                {
                    // Only plain links are counted.
                    ret = _allconnection.Count;
                }

                return ret;
            }
        } // public int ConnectionCount


        /// <summary>
        /// Gets a collection of <see cref="ISocket"/> objects associated with this
        /// client.
        /// </summary>
        /// 
        /// <remarks>
        /// This attribute gets the collection of <see cref="ISocket"/> objects representing
        /// connections between client objects and this server.
        /// </remarks>
        /// 
        public Collection<ISocket> Connections
        {
            get
            {
                Collection<ISocket> ret = null;

                lock (_allconnection)
                {
                    // Collection<T> wraps the list it is given rather than copying it. The result
                    // therefore follows later adds and removes, and is read without the lock.
                    ret = new Collection<ISocket>(_allconnection);
                }

                return ret;
            }
        } // public Collection<ISocket> Connections


        /// <summary>
        /// The IP address of the remote host
        /// </summary>
        /// 
        /// <remarks>
        /// Gets the IPAddress of the endpoint to which the socket is 
        /// connected.
        /// </remarks>
        /// 
        public IPAddress RemoteHost
        {
            get
            {
                IPAddress ret;

                lock (_allconnection)
                {
                    if (_allconnection.Count > 0)
                    {
                        // This reads the first plain link. The setter changes only the endpoint
                        // used for reconnects, so a value set there is not returned here.
                        ret = _allconnection[0].RemoteHost;
                    }
                    else
                    {
                        // Loopback is returned when no plain link exists.
                        ret = IPAddress.Loopback;
                    }
                }

                return ret;
            }

            set
            {
                _remotehost = (IPAddress)value;
            }
        } // public IPAddress RemoteHost


        /// <summary>
        /// The TCP port number of the remote host
        /// </summary>
        /// 
        /// <remarks>
        /// Gets the port number of the endpoint to which the socket is 
        /// connected.
        /// </remarks>
        /// 
        public int RemotePort
        {
            get
            {
                int ret;

                lock (_allconnection)
                {
                    if (_allconnection.Count > 0)
                    {
                        ret = _allconnection[0].RemotePort;
                    }
                    else
                    {
                        // 0 is returned when no plain link exists.
                        ret = 0;
                    }
                }

                return ret;
            }

            set
            {
                _remoteport = value;
            }
        } // public int RemotePort


        /// <summary>
        /// Retrieves the remote Radio Server's unique ID from the Network
        /// Interface.
        /// </summary>
        ///
        /// <returns>This is the only function that returns the unique ID
        /// reported by the Network Interface.  Other functions may return
        /// a remembered address.</returns>
        public string RemoteId
        {
            get
            {
                string ret;

                lock (_allconnection)
                {
                    if (_allconnection.Count > 0)
                    {
                        // This is taken from the first plain link only.
                        ret = _allconnection[0].RemoteId;
                    }
                    else
                    {
                        // An empty string is returned when no plain link exists.
                        ret = "";
                    }
                }

                return ret;
            }
        } // public string RemoteId


        /// <summary>
        /// The IP address of this device
        /// </summary>
        /// 
        /// <remarks>
        /// Gets the IPAddress of this device.
        /// </remarks>
        /// 
        public IPAddress Localhost
        {
            get
            {
                IPAddress ret;

                lock (_allconnection)
                {
                    if (_allconnection.Count > 0)
                    {
                        ret = _allconnection[0].Localhost;
                    }
                    else
                    {
                        ret = IPAddress.Loopback;
                    }
                }

                return ret;
            }

            set
            {
            }
        } // public IPAddress Localhost


        /// <summary>
        /// The TCP port number of this device
        /// </summary>
        /// 
        /// <remarks>
        /// Gets the local port number of the socket.
        /// </remarks>
        /// 
        public int LocalPort
        {
            get
            {
                int ret;

                lock (_allconnection)
                {
                    if (_allconnection.Count > 0)
                    {
                        ret = _allconnection[0].LocalPort;
                    }
                    else
                    {
                        ret = 0;
                    }
                }

                return ret;
            }

            set
            {
            }
        } // public int LocalPort


        /// <summary>
        /// Retrieves the local unique ID of this connection.
        /// </summary>
        ///
        /// <returns>The connection ID as a hexadecimal string, or an empty
        /// string if there are no connections.</returns>
        public string LocalId
        {
            get
            {
                string ret;

                lock (_allconnection)
                {
                    if (_allconnection.Count > 0)
                    {
                        // This is ConnectionId as 16 lowercase hex digits; for example, 255 gives
                        // "00000000000000ff". It is empty when there is no plain link, even though
                        // the id itself is set.
                        ret = this.ConnectionId.ToString("x16");
                    }
                    else
                    {
                        ret = "";
                    }
                }

                return ret;
            }
        } // public string LocalId


        /// <summary>
        /// Gets or sets the UI control associated with this connection.
        /// </summary>
        /// 
        /// <remarks>
        /// Each <see cref="SecureClientSocket"/> object in this library has a
        /// public object of unknown type that is intended to be linked
        /// ("cast") to a user interface device such as a <see cref="TextBox"/>
        /// or other user interface control.
        /// </remarks>
        /// 
        public object UserInterface
        {
            get
            {
                return _UserInterface;
            }

            set
            {
                _UserInterface = value;
            }
        } // public object UserInterface 


        /// <summary>
        /// Gets or sets the application-related data associated with this connection.
        /// </summary>
        /// 
        /// <remarks>
        /// Each <see cref="SecureClientSocket"/> object in this library has a
        /// public object of unknown type that is intended to be linked
        /// ("cast") to an application-specific object.
        /// </remarks>
        /// 
        public object LinkedObject
        {
            get
            {
                return _LinkedObject;
            }
            set
            {
                _LinkedObject = value;
            }
        } // public object LinkedObject 


        /// <summary>
        /// Tells whether the object is connected to a remote
        /// host.
        /// </summary>
        /// 
        /// <remarks>
        /// If <see cref="Connect"/> has not been called,
        /// or if an active connection has been lost, then this flag
        /// is <b>false</b>.
        /// </remarks>
        /// 
        public bool Connected
        {
            get
            {
                lock (_allconnection)
                {
                    for (int i = 0; i < _allconnection.Count; i++)
                    {
                        AppSocket soc = (AppSocket)_allconnection[i];
                        // A link counts only when it is both connected and paired. Secured links
                        // are not consulted.
                        if ((soc.Connected == true) &&
                            (soc.IsPaired == true))
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
        } // public bool Connected


        public bool Sending
        {
            get
            {
                lock (_allconnection)
                {
                    for (int i = 0; i < _allconnection.Count; i++)
                    {
                        ISocket s = (ISocket)_allconnection[i];
                        // Only plain links are checked.
                        if (s.Sending == true)
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
        } // public bool Sending


        public int XmtQueueCount
        {
            get
            {
                // Only plain links are summed; secured links are left out.
                int sum = 0;
                lock (_allconnection)
                {
                    for (int i = 0; i < _allconnection.Count; i++)
                    {
                        ISocket s = (ISocket)_allconnection[i];
                        sum += s.XmtQueueCount;
                    }
                }

                return sum;
            }
        } // public int XmtQueueCount


        public int RcvQueueCount
        {
            get
            {
                int sum = 0;
                lock (_allconnection)
                {
                    for (int i = 0; i < _allconnection.Count; i++)
                    {
                        ISocket s = (ISocket)_allconnection[i];
                        sum += s.RcvQueueCount;
                    }
                }

                return sum;
            }
        } // public int RcvQueueCount


        /// <summary>
        /// Retrieves the unique ID for this connection to the Network Interface.
        /// </summary>
        ///
        /// <returns>This is the primary unique ID for the connection.</returns>
        public long ConnectionId
        {
            get
            {
                return _connection_id;
            }
        } // public long ConnectionId


        bool _trace;

        /// <summary>
        /// Enable tracing of the Network Interface on all connections.
        /// </summary>
        ///
        /// <returns>Returns true if tracing was enabled.</returns>
        public bool TraceStatus
        {
            get
            {
                return _trace;
            }

            set
            {
                // The value is stored so that links added later copy it. Only plain links already
                // in the list are updated here.
                _trace = value;

                lock (_allconnection)
                {
                    for (int i = 0; i < _allconnection.Count; i++)
                    {
                        AppSocket soc = (AppSocket)_allconnection[i];
                        soc.TraceStatus = _trace;
                    }
                }
            }
        } // public bool TraceStatus


        /// <summary>
        /// Controls whether transmitted data is traced.
        /// </summary>
        public bool TraceDataFinal
        {
            set
            {
                // This is static on AppSocket, so it applies to every connection in the process.
                AppSocket.TraceDataFinal = value;
            }
        } // public bool TraceDataFinal


        /// <summary>
        /// Creates socket interface object needed for connection handling.
        /// </summary>
        /// 
        /// <param name="useSsl">Value that indicates whether Ssl, Tls or neither
        /// should be used to secure the connection. <b>true</b> indicates Ssl or Tls 
        /// is desired on the connection; <b>false</b>
        /// indicates  Ssl and Tls are not used and that the connection should be 
        /// established without secure sockets.</param>
        public static ISocket CreateSocket(bool useSsl)
        {
            return new AppSocket(useSsl);
        } // public static ISocket CreateSocket(bool useSsl)


        /// <summary>
        /// Create a socket object using a TcpClient.
        /// </summary>
        public static ISocket CreateSocket(System.Net.Sockets.TcpClient client, bool useSsl)
        {
            return new AppSocket(client, useSsl);
        } // public static ISocket CreateSocket(System.Net.Sockets.TcpClient client, bool useSsl)


        /// <summary>
        /// Add a socket connection to the overall socket object.
        /// </summary>
        public int AddSocket(ISocket socket)
        {
            AppSocket asock = (AppSocket)socket;

            asock.OnConnected += new EventHandler<ConnectedEventArgs>(ss_OnConnected);
            asock.OnDisconnected += new EventHandler<DisconnectedEventArgs>(ss_OnDisconnected);
            asock.OnReceiveData += new EventHandler<ReceiveEventArgs>(ss_OnReceiveData);
            asock.OnNewPacket += new EventHandler<AppDataEventArgs>(ss_OnNewPacket);
            asock.OnAck += new EventHandler<AckDataEventArgs>(ss_OnAck);
            asock.OnNak += new EventHandler<NakDataEventArgs>(ss_OnNak);
            asock.OnIdn += new EventHandler<IdnDataEventArgs>(ss_OnIdn);
            asock.OnEsc += new EventHandler<EscDataEventArgs>(ss_OnEsc);

            // This must be a bool, because ss_OnIdn casts it to bool.
            asock.UserInterface = false;
            asock.TraceStatus = this.TraceStatus;

            // The link goes to the list that matches its own SSL setting. The count returned below
            // is always the plain list's, even when the link went to the secured list.
            if (asock.IsUseSSL == true)
            {
                lock (_allconnectionSecured)
                {
                    _allconnectionSecured.Add((ISocket)asock);
                }
            }
            else
            {
                lock (_allconnection)
                {
                    _allconnection.Add((ISocket)asock);
                }
            }

            Thread.Sleep(20);
            return _allconnection.Count;
        } // public int AddSocket(ISocket socket)


        /// <summary>
        /// Add a socket connection to the overall socket object.
        /// </summary>
        public int AddSocket()
        {
            try
            {
                AppSocket asock = new AppSocket(false);

                asock.OnConnected += new EventHandler<ConnectedEventArgs>(ss_OnConnected);
                asock.OnDisconnected += new EventHandler<DisconnectedEventArgs>(ss_OnDisconnected);
                asock.OnReceiveData += new EventHandler<ReceiveEventArgs>(ss_OnReceiveData);
                asock.OnNewPacket += new EventHandler<AppDataEventArgs>(ss_OnNewPacket);
                asock.OnAck += new EventHandler<AckDataEventArgs>(ss_OnAck);
                asock.OnNak += new EventHandler<NakDataEventArgs>(ss_OnNak);
                asock.OnIdn += new EventHandler<IdnDataEventArgs>(ss_OnIdn);
                asock.OnEsc += new EventHandler<EscDataEventArgs>(ss_OnEsc);

                asock.UserInterface = false;
                asock.TraceStatus = this.TraceStatus;

                lock (_allconnection)
                {
                    _allconnection.Add((ISocket)asock);
                }
            }
            catch
            {
                // do nothing, return count which won't indicate new connection added
            }

            // If creation fails nothing is added, so the returned count is unchanged.
            return _allconnection.Count;
        } // public int AddSocket()


        /// <summary>
        /// Add a secured socket connection to the overall socket object.
        /// </summary>
        public int AddSecuredSocket()
        {
            try
            {
                AppSocket asock = new AppSocket(true);

                asock.OnConnected += new EventHandler<ConnectedEventArgs>(ss_OnConnected);
                asock.OnDisconnected += new EventHandler<DisconnectedEventArgs>(ss_OnDisconnected);
                asock.OnReceiveData += new EventHandler<ReceiveEventArgs>(ss_OnReceiveData);
                asock.OnNewPacket += new EventHandler<AppDataEventArgs>(ss_OnNewPacket);
                asock.OnAck += new EventHandler<AckDataEventArgs>(ss_OnAck);
                asock.OnNak += new EventHandler<NakDataEventArgs>(ss_OnNak);
                asock.OnIdn += new EventHandler<IdnDataEventArgs>(ss_OnIdn);
                asock.OnEsc += new EventHandler<EscDataEventArgs>(ss_OnEsc);

                asock.UserInterface = false;
                asock.TraceStatus = this.TraceStatus;

                lock (_allconnectionSecured)
                {
                    _allconnectionSecured.Add((ISocket)asock);
                }
            }
            catch
            {
                // do nothing, return count which won't indicate new connection added
            }

            // This returns the secured list's count. If creation failed, that count is unchanged.
            return _allconnectionSecured.Count;
        } // public int AddSecuredSocket()


        /// <summary>
        /// Remove a socket connection from the overall socket object.
        /// </summary>
        public void DropSocket(ISocket socket)
        {
            AppSocket asock = (AppSocket)socket;
            // The event is raised while the link is still in its list. Removal is tried on both
            // lists because the link is in only one of them.
            this.InvokeOnConnectionDropped(new DisconnectedEventArgs(asock));

            lock (_allconnection)
            {
                _allconnection.Remove((ISocket)asock);
            }
            lock (_allconnectionSecured)
            {
                _allconnectionSecured.Remove((ISocket)asock);
            }

            asock.Dispose();
        } // public void DropSocket(ISocket socket)


        /// <summary>
        /// Initiates a connection with the specified host and port (in numeric form).
        /// </summary>
        public bool Connect(string host, int port)
        {
            if ((_allconnection.Count == 0) &&
                (_allconnectionSecured.Count == 0))
            {
                // no connections objects to work with
                return false;
            }

            lock (_allconnection)
            {
                for (int i = 0; i < _allconnection.Count; i++)
                {
                    // A failure on one link is swallowed so the remaining links still try to
                    // connect.
                    try
                    {
                        _allconnection[i].Connect(host, port);
                    }
                    catch (System.Net.Sockets.SocketException)
                    {
                    }
                    catch (System.ObjectDisposedException)
                    {
                        // ignore
                    }
                    catch (System.NullReferenceException)
                    {
                        // ignore
                    }
                    catch
                    {
                        throw;
                    }
                }
            }

            lock (_allconnectionSecured)
            {
                for (int i = 0; i < _allconnectionSecured.Count; i++)
                {
                    try
                    {
                        // Secured links always connect to port 80; the port argument applies only
                        // to plain links.
                        _allconnectionSecured[i].Connect(host, 80);
                    }
                    catch (System.Net.Sockets.SocketException)
                    {
                    }
                    catch (System.ObjectDisposedException)
                    {
                        // ignore
                    }
                    catch (System.NullReferenceException)
                    {
                        // ignore
                    }
                    catch
                    {
                        throw;
                    }
                }
            }

            // host must be a numeric IP address. A name makes Parse throw after the links have
            // already been asked to connect, and reconnection is then not enabled.
            _remotehost = IPAddress.Parse(host);
            _remoteport = port;
            // This lets Process and ProcessSecured redial links that drop.
            _reconnect = true;

            return true;
        } // public bool Connect(string host, int port)


        /// <summary>
        /// Initiates a connection with the remembered host and port.
        /// </summary>
        public bool Connect()
        {
            if ((_allconnection.Count == 0) && (_allconnectionSecured.Count == 0))
            {
                // no connections objects to work with
                return false;
            }

            lock (_allconnection)
            {
                for (int i = 0; i < _allconnection.Count; i++)
                {
                    try
                    {
                        // Each plain link dials its own remembered endpoint. The secured links use
                        // the stored host on port 80.
                        _allconnection[i].Connect();
                    }
                    catch (System.Net.Sockets.SocketException)
                    {
                        // ignore
                    }
                    catch (System.ObjectDisposedException)
                    {
                        // ignore
                    }
                    catch (System.NullReferenceException)
                    {
                        // ignore
                    }
                    catch
                    {
                        throw;
                    }
                }
            }

            lock (_allconnectionSecured)
            {
                for (int i = 0; i < _allconnectionSecured.Count; i++)
                {
                    try
                    {
                        _allconnectionSecured[i].Connect(_remotehost.ToString(), 80);
                    }
                    catch (System.Net.Sockets.SocketException)
                    {
                        // ignore
                    }
                    catch (System.ObjectDisposedException)
                    {
                        // ignore
                    }
                    catch (System.NullReferenceException)
                    {
                        // ignore
                    }
                    catch
                    {
                        throw;
                    }
                }
            }

            _reconnect = true;

            // This returns true whenever either list has a link, even if every attempt failed.
            return true;
        } // public bool Connect()


        /// <summary>
        /// Sever the current connection.
        /// </summary>
        public bool Disconnect()
        {
            bool fCalled = true;
            // This is cleared first so the processing thread does not redial links as they drop.
            _reconnect = false;

            lock (_allconnection)
            {
                if (_allconnection.Count > 0)
                {
                    fCalled = false;
                    for (int i = 0; i < _allconnection.Count; i++)
                    {
                        ISocket s = _allconnection[i];
                        s.Disconnect();
                        s.UserInterface = false;
                    }
                }
            }

            lock (_allconnectionSecured)
            {
                if (_allconnectionSecured.Count > 0)
                {
                    fCalled = false;
                    for (int i = 0; i < _allconnectionSecured.Count; i++)
                    {
                        ISocket s = _allconnectionSecured[i];
                        s.Disconnect();
                        s.UserInterface = false;
                    }
                }
            }

            // This happens only when both lists are empty. No link exists to raise OnDisconnected
            // through ss_OnDisconnected, so it is raised here directly.
            if (fCalled == true)
            {
                this.InvokeOnDisconnected(new DisconnectedEventArgs(this));
            }

            return true;
        } // public bool Disconnect()


        /// <summary>
        /// Sends the specified byte array to a connected host that was initiated by a
        /// call to <see cref="SecureClientSocket.Connect"/>.
        /// </summary>
        /// 
        public void SendData(byte[] transmitedData)
        {
            send_via_idlest(transmitedData, (short)eChannel.NORMAL);
        } // public void SendData(byte[] transmitedData)


        /// <summary>
        /// Allow the object to send and receive data with the remote host.
        /// </summary>
        public void Process()
        {
            ISocket[] allsocks = null;

            lock (_allconnection)
            {
                // The list is copied under the lock, then links are processed and redialled
                // outside it, so AddSocket and DropSocket are not held up.
                allsocks = _allconnection.ToArray();
            }

            for (int i = 0; i < allsocks.Length; i++)
            {
                AppSocket asock = (AppSocket)allsocks[i];
                if (asock == null)
                {
                    continue;
                }

                asock.Process();
                if (asock.ConnectionState == EnumSocketState.StateUnconnected)
                {
                    if (_reconnect == true)
                    {
                        // A dropped link is redialled on the first pass where its countdown is 0.
                        // It then waits 1000 passes before the next attempt, and each waiting pass
                        // also sleeps 1 ms here.
                        if (asock.ReconnectCountdown == 0)
                        {
                            System.Diagnostics.Trace.WriteLine("Reconnecting to " + _remotehost + ":" + _remoteport.ToString(), "SecureClientSocket");
                            asock.Connect(_remotehost.ToString(), _remoteport);
                            asock.ReconnectCountdown = 1000;
                        }
                        else
                        {
                            asock.ReconnectCountdown--;
                            Thread.Sleep(1);
                        }
                    }

                    continue;
                }
                // Once the link is connected, its countdown is cleared so a later drop is
                // redialled at once.
                if (asock.ReconnectCountdown > 0)
                {
                    if (asock.ConnectionState == EnumSocketState.StateConnected)
                    {
                        asock.ReconnectCountdown = 0;
                    }
                }
            }
        } // public void Process()


        /// <summary>
        /// Allow the object to send and receive data with the remote host.
        /// </summary>
        public void ProcessSecured()
        {
            // Unlike Process, this holds the lock for the whole pass, including redials, and
            // always redials port 80.
            lock (_allconnectionSecured)
            {
                for (int i = 0; i < _allconnectionSecured.Count; i++)
                {
                    AppSocket asock = (AppSocket)_allconnectionSecured[i];
                    if (asock == null)
                    {
                        continue;
                    }

                    asock.Process();
                    if (asock.ConnectionState == EnumSocketState.StateUnconnected)
                    {
                        if (_reconnect == true)
                        {
                            if (asock.ReconnectCountdown == 0)
                            {
                                System.Diagnostics.Trace.WriteLine("Reconnecting SSL to " + _remotehost + ":" + _remoteport.ToString(), "SecureClientSocket");
                                asock.Connect(_remotehost.ToString(), 80);
                                asock.ReconnectCountdown = 1000;
                            }
                            else
                            {
                                asock.ReconnectCountdown--;
                                Thread.Sleep(1);
                            }
                        }
                    }
                }
            }
        } // public void ProcessSecured()


        /// <summary>
        /// Periodic check of paired connections.
        /// </summary>
        public void ProcessPaired()
        {
            lock (_allconnection)
            {
            }
        } // public void ProcessPaired()


        /// <summary>
        /// Periodic check of paired secured connections.
        /// </summary>
        public void ProcessPairedSecured()
        {
            lock (_allconnectionSecured)
            {
            }
        } // public void ProcessPairedSecured()


        /// <summary>
        /// Allow the object to send and receive udp data.
        /// </summary>
        public void ProcessUdp()
        {
            // A search starts only once a UDP-channel packet has supplied the server port and
            // while no UDP exchange is active.
            if ((udpConnected == false) && (knowServerPort == true))
            {
                udpConnected = _udp.ServerFinder(_remotehost, 99);
            }
            if (udpConnected == true)
            {
                _udp.ReceiveData();
                if (_udp.ReplyLength == 0)
                {
                    udpActivityCounter++;
                    // After 13 empty receives in a row, the exchange counts as lost and the next
                    // call searches again.
                    if (udpActivityCounter > 12)
                    {
                        udpActivityCounter = 0;
                        udpConnected = false;
                    }
                    return;
                }
                udpActivityCounter = 0;

                // The reply is copied into an array of exactly ReplyLength bytes and delivered as
                // IQP data.
                byte[] reply = new byte[_udp.ReplyLength];
                Array.Copy(_udp.ReplyBuffer, reply, _udp.ReplyLength);
                ReceiveEventArgs e = new ReceiveEventArgs(reply);
                this.InvokeOnReceiveDataIqp(e);
            }
            else
            {
                // While no UDP exchange is active, this blocks the caller for two seconds.
                Thread.Sleep(2000);
            }
        }


        /// <summary>
        /// Authenticate the Server using the credentials of the Client.
        /// </summary>
        /// <returns>Always returns FALSE.</returns>
        public bool AuthenticateAsServer()
        {
            return false;
        } // public bool AuthenticateAsServer()
    }
}
