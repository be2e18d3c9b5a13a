using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Contexts;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Diagnostics;
using System.Globalization;

namespace TALRANIA.SecureMultiSocket
{
	[Synchronization]
	public class SecureServerSocket : IMultiSocket, IS21Socket, ISocket, IDisposable
	{
		private bool disposed = false;
		private object _UserInterface = null;		// Interface to an Interface
		private object _LinkedObject = null;		// Interface to another class object
		private long _connection_id;		// Connection ID, read as a hexdecimal number
		private short _packet_ctr = 0;		// packet counter, message transferred CLT <=> SRV
		private ISocket _SocketRT = null;
		private ISocket _SocketMI = null;
		private ISocket _SocketRTBO = null;
		private ISocket _SocketIQP = null;
		private ISocket _GraphServerHandler = null;
		private ISocket _AdminServerHandler = null;
		private UdpServer _udp = null;
		private bool useUdp = false;
		private int usedUdpPort;

		private EventHandler<ReceiveEventArgs> OnReceiveDataRT_;
		private EventHandler<ReceiveEventArgs> OnReceiveDataMI_;
		private EventHandler<ReceiveEventArgs> OnReceiveDataRTBO_;
		private EventHandler<ReceiveEventArgs> OnReceiveDataIQP_;
		private EventHandler<ReceiveEventArgs> OnReceiveDataAdmin_;
		private EventHandler<ReceiveEventArgs> OnReceiveDataGraph_;
		private EventHandler<ReceiveEventArgs> OnReceiveDataArm_;
		private EventHandler<NewClientEventArgs> OnNewConnection_;
		private EventHandler<DisconnectedEventArgs> OnConnectionDropped_;

		private EventHandler<ReceiveEventArgs> OnReceive_;
		private EventHandler<ConnectedEventArgs> OnConnected_;
		private EventHandler<DisconnectedEventArgs> OnDisconnected_;

		private void create_thread()
		{
		}
		private void destroy_thread()
		{
			stop_thread();
		}
		private void start_thread()
		{
			SecureServerSocketThread.RegisterRunned(this);
		}
		private void stop_thread()
		{
			SecureServerSocketThread.UnregisterRunned(this);
		}
		#region Statische Variable u. Klasse anlegen

		static int globalUdpPort = 10000;

		/// <summary>
		/// Pool of worker pairs. Each active entry serves one session, calling Process and
		/// ProcessRtMi about every millisecond until the session is unregistered.
		/// </summary>
		private class SecureServerSocketThread
		{
			private Thread _ExecutionThread = null;
			private Thread _ExecutionThreadSecured = null;
			private Thread _ExecutionThreadUdp = null;
			//Manages the current Thread State
			private enum eThreadState { ThreadStopped, ThreadSuspended, ThreadRunning };
			private eThreadState _ThreadState = eThreadState.ThreadStopped;
			public SecureServerSocket ChannelHandled = null;

			/// <summary>
		/// Executes this Thread
		/// </summary>
		private void execute_thread()
			{
				try
				{
					bool threadrun = true;
					while (threadrun)
					{
						switch (_ThreadState)
						{
							case eThreadState.ThreadStopped:
								{
									threadrun = false;
									break;
								}
							case eThreadState.ThreadRunning:
								{
									// While ChannelHandled is null, as it is for pooled idle
									// threads, the loop just sleeps. An exception from one pass is
									// traced and the loop continues.
									try { if (ChannelHandled != null) { ChannelHandled.Process(); } }
									catch (System.Exception e)
									{
										Trace.WriteLine(e.Message, "SecureServerSocket");
									}
									break;
								}
						} // switch
						// The 1 ms sleep keeps the loop from spinning a core, both between passes
						// and while the thread is idle.
						Thread.Sleep(1);
					} // while
				} // try
				#region
				catch (System.Exception e)
				{
					System.Console.ForegroundColor = ConsoleColor.Red;
					System.Console.WriteLine("ERROR at SecureServerSocketThread execute_thread : " + e.Message);
					System.Console.ResetColor();
					File.AppendAllText("SecureMultiSocket.err", "ERROR at SecureServerSocketThread execute_thread : " + e.Message + "\r\n");
				}
				#endregion
			}

			private void execute_thread_secured()
			{
				try
				{
					bool threadrun = true;
					while (threadrun)
					{
						switch (_ThreadState)
						{
							case eThreadState.ThreadStopped:
								{
									threadrun = false;
									break;
								}
							case eThreadState.ThreadRunning:
								{
									try { if (ChannelHandled != null) { ChannelHandled.ProcessRtMi(); } }
									catch (System.Exception e)
									{
										Trace.WriteLine(e.Message, "SecureServerSocket");
									}
									break;
								}
						} // switch
						Thread.Sleep(1);
					} // while
				} // try
				#region
				catch (System.Exception e)
				{
					System.Console.ForegroundColor = ConsoleColor.Red;
					System.Console.WriteLine("ERROR at SecureServerSocketThread execute_thread_secured : " + e.Message);
					System.Console.ResetColor();
					File.AppendAllText("SecureMultiSocket.err", "ERROR at SecureServerSocketThread execute_thread_secured : " + e.Message + "\r\n");
				}
				#endregion
			}
			private void execute_thread_udp()
			{
			}
			/// <summary>
			/// Creates this Thread
			/// </summary>
			public void Create()
			{
				// A new pair starts in the stopped state, so its loops end at once if they are
				// started before Start sets Running.
				_ThreadState = eThreadState.ThreadStopped;
				if (_ExecutionThread == null)
				{
					//Create a new Thread if thread doesn't already exist
					_ExecutionThread = new Thread(execute_thread);
					_ExecutionThread.Name = "SecureServerSocket.ExecutionThread";
				}
				if (_ExecutionThreadSecured == null)
				{
					//Create a new Thread if thread doesn't already exist
					_ExecutionThreadSecured = new Thread(execute_thread_secured);
					_ExecutionThreadSecured.Name = "SecureServerSocket.ExecutionThreadSecured";
				}
			}
			/// <summary>
			/// Destroys this Thread
			/// </summary>
			public void Destroy()
			{
				try
				{
					_ThreadState = eThreadState.ThreadStopped;
					try
					{
						if (_ExecutionThread != null) { _ExecutionThread.Abort(); }
						if (_ExecutionThreadSecured != null) { _ExecutionThreadSecured.Abort(); }
						if (_ExecutionThreadUdp != null) { _ExecutionThreadUdp.Abort(); }
					}
					catch (System.Security.SecurityException) { }
					catch (System.Threading.ThreadStateException) { }
					catch { throw; }
					_ExecutionThread = null;
					_ExecutionThreadSecured = null;
					_ExecutionThreadUdp = null;
				}
				#region
				catch (System.Exception e)
				{
					System.Console.ForegroundColor = ConsoleColor.Red;
					System.Console.WriteLine("ERROR at SecureServerSocketThread Destroy : " + e.Message);
					System.Console.ResetColor();
					File.AppendAllText("SecureMultiSocket.err", "ERROR at SecureServerSocketThread Destroy : " + e.Message + "\r\n");
				}
				#endregion
			}
			/// <summary>
			/// Starts this Thread
			/// </summary>
			public void Start()
			{
				// A thread taken from the pool is already running, so Start returns at once. Its
				// loop simply picks up the new ChannelHandled.
				if (_ThreadState == eThreadState.ThreadRunning) { return; }
				try
				{
					_ThreadState = eThreadState.ThreadRunning;
					// A Thread object can be started only once. The ThreadStateException this
					// would raise is swallowed.
					_ExecutionThread.Start();
					_ExecutionThreadSecured.Start();
				}
				catch (ThreadStateException) { }
				catch { throw; }
			}
			/// <summary>
			/// Stops this Thread
			/// </summary>
			public void Stop()
			{
				_ThreadState = eThreadState.ThreadStopped;
				try
				{
					if (_ExecutionThread != null) { _ExecutionThread.Join(1000); }
					if (_ExecutionThreadSecured != null) { _ExecutionThreadSecured.Join(1000); }
					if (_ExecutionThreadUdp != null) { _ExecutionThreadUdp.Join(1000); }
				}
				catch (ArgumentOutOfRangeException) { }
				catch (ThreadStateException) { }
				#region
				catch (System.Exception e)
				{
					System.Console.ForegroundColor = ConsoleColor.Red;
					System.Console.WriteLine("ERROR at SecureServerSocketThread Stop : " + e.Message);
					System.Console.ResetColor();
					File.AppendAllText("SecureMultiSocket.err", "ERROR at SecureServerSocketThread Stop : " + e.Message + "\r\n");
				}
				#endregion
			}
			/// <summary>
			/// Threads currently bound to a socket
			/// </summary>
			private static List<SecureServerSocketThread> ActiveThreadList = new List<SecureServerSocketThread>();
			/// <summary>
			/// Idle threads kept for reuse
			/// </summary>
			private static List<SecureServerSocketThread> PasiveThreadList = new List<SecureServerSocketThread>();

			/// <summary>
			/// Start des Threads für runned
			/// </summary>
			public static void RegisterRunned(SecureServerSocket runned)
			{
				SecureServerSocketThread thread = null;
				lock (PasiveThreadList)
				{
					if (PasiveThreadList.Count == 0)
					{
						//Create a new Thread if thread doesn't already exist
						thread = new SecureServerSocketThread();
						thread.Create();
					}
					else
					{
						thread = PasiveThreadList[0];
						PasiveThreadList.Remove(thread);
					}
				}
				lock (ActiveThreadList)
				{
					ActiveThreadList.Add(thread);
				}
				// The session is attached after the pair is listed as active, so UnregisterRunned
				// can find it by ConnectionId.
				thread.ChannelHandled = runned;
				thread.Start();
				Console.WriteLine("R Active/Pasive " + ActiveThreadList.Count.ToString() + "/" + PasiveThreadList.Count.ToString());
			}

			/// <summary>
			///  End des Threads für runned
			/// </summary>
			public static void UnregisterRunned(SecureServerSocket runned)
			{
				try
				{
					// suche dazu gehörenden Thread
					SecureServerSocketThread _thread = null;
					// Threads are matched by ConnectionId. Sessions that share an id cannot be
					// told apart here.
					SecureServerSocketThread[] _arr = ActiveThreadList.ToArray();
					for (int i = 0; i < _arr.Length; i++)
					{
						if (_arr[i].ChannelHandled.ConnectionId == runned.ConnectionId)
						{
							_thread = _arr[i];
							break;
						}
					}
					if (_thread != null)
					{
						// Clearing ChannelHandled makes the still-running loop idle instead of
						// processing this session again.
						_thread.ChannelHandled = null;
						lock (ActiveThreadList)
						{
							ActiveThreadList.Remove(_thread);
						}

						lock (PasiveThreadList)
						{
							// At most 50 idle pairs are kept. Beyond that the pair is dropped from
							// both lists and its threads end after their current pass.
							if (PasiveThreadList.Count < 50)
							{
								PasiveThreadList.Add(_thread);
							}
							else
							{
								_thread._ThreadState = eThreadState.ThreadStopped;
							}
						}
						Console.WriteLine("U Active/Pasive " + ActiveThreadList.Count.ToString() + "/" + PasiveThreadList.Count.ToString());
					}
				}
				catch { }
			}
		}

		#endregion
		// Constructor
		public SecureServerSocket(long connectionId)
		{
			// globalUdpPort für jeden Socket erhöhen
			globalUdpPort++;
			usedUdpPort = globalUdpPort;

			create_thread();
			start_thread();

			this._connection_id = connectionId;
			Trace.TraceInformation("SecureServerSocket created. Id = " + _connection_id.ToString(CultureInfo.InvariantCulture));
		}
		// constructor, id taken from the first socket
		public SecureServerSocket(ISocket firstSocket)
		{
			// Only an AppSocket can supply the session id, so any other socket type is rejected.
			if (!(firstSocket is AppSocket))
			{
				throw new ArgumentException();
			}
			// globalUdpPort für jeden Socket erhöhen
			globalUdpPort++;
			usedUdpPort = globalUdpPort;

			AppSocket appSocket = firstSocket as AppSocket;
			create_thread();
			start_thread();

					// all following connections must have the same id
			this._connection_id = appSocket.LastReceivedIdn;
			Trace.TraceInformation("SecureServerSocket created. Id = " + _connection_id.ToString(CultureInfo.InvariantCulture));
		}
		// Dispose and Finalize functions
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		protected virtual void Dispose(bool disposing)
		{
			try
			{
				Trace.WriteLine("Disposed ###", "SecureServerSocket");
				// The worker is released before the disposed check, so a repeated Dispose still
				// unregisters it. Only the socket cleanup below runs just once.
				stop_thread();
				destroy_thread();

				if (disposed) { return; }
				disposed = true;
				// alle conns
				lock (_allconnection)
				{
					// Sockets are copied first so Disconnect can run without the loop reading a
					// list that changes under it.
					List<AppSocket> _appSockets = new List<AppSocket>();
					for (int i = 0; i < _allconnection.Count; i++)
					{
						_appSockets.Add((AppSocket)_allconnection[i]);
					}
					for (int i = 0; i < _appSockets.Count; i++)
					{
						ISocket _appSocket = _appSockets[i];
						_appSocket.Disconnect();
					}
					_allconnection.Clear();
				}
				// alle conns secured
				lock (_allconnectionSecured)
				{
					List<AppSocket> _appSockets = new List<AppSocket>();
					for (int i = 0; i < _allconnectionSecured.Count; i++)
					{
						_appSockets.Add((AppSocket)_allconnectionSecured[i]);
					}
					for (int i = 0; i < _appSockets.Count; i++)
					{
						ISocket _appSocket = _appSockets[i];
						_appSocket.Disconnect();
					}
					_allconnectionSecured.Clear();
				}
				// udp
				if (_udp != null) { _udp.Dispose(); }

				// Rt Mi
				if (_SocketMI != null) { _SocketMI.Dispose(); }
				if (_SocketRT != null) { _SocketRT.Dispose(); }

				// Iqp RTbo
				if (_SocketIQP != null) { _SocketIQP.Dispose(); }
				if (_SocketRTBO != null) { _SocketRTBO.Dispose(); }

				// OnDisconnected is raised once at the end of the first Dispose, after every link
				// has been closed.
				RaiseDisconnected(new DisconnectedEventArgs(this));
			}
			catch (System.Exception e)
			{
				System.Console.ForegroundColor = ConsoleColor.Red;
				System.Console.WriteLine("ERROR at SecureServerSocket Dispose : " + e.Message);
				System.Console.ResetColor();
				File.AppendAllText("SecureMultiSocket.err", "ERROR at SecureServerSocket Dispose : " + e.Message + "\r\n");
			}
		}

		#region SecureServerSocket.cs Ereignisbehandler
		/// <summary>
		/// Socket-Ereignis gefeuert, ServerSocket hier weiterleiten
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ss_OnConnected(object sender, ConnectedEventArgs e)
		{
			if (OnConnected_ != null) { OnConnected_(this, e); }
		}
		/// <summary>
		/// Socket-Ereignis gefeuert
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ss_OnDisconnected(object sender, DisconnectedEventArgs e)
		{
			lock (_allconnection)
			{
				for (int i = 0; i < _allconnection.Count; i++)
				{
					ISocket _socket = _allconnection[i];
					if (_socket.Connected)
					{
						// OnDisconnected is forwarded only when no socket in the plain list is
						// still connected. The loss of a single link stays silent.
						return;
					}
				}
			}
			RaiseDisconnected(e);
		}
		private int disconnectedRaised = 0;
		/// <summary>
		/// Raises OnDisconnected once for the session, whichever of the drop, the emptied link list
		/// or Dispose reports it first.
		/// </summary>
		private void RaiseDisconnected(DisconnectedEventArgs e)
		{
			if (Interlocked.Exchange(ref disconnectedRaised, 1) == 0 && OnDisconnected_ != null) { OnDisconnected_(this, e); }
		}
		/// <summary>
		/// Socket-Ereignis gefeuert
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ss_OnReceiveData(object sender, ReceiveEventArgs e)
		{
			InvokeOnReceiveData(e);
		}
		// pakete werden per AppDataEventArgs übertragen
		// packet-header enthält auch id für die verschiedenen
		// datengruppern (RT, Mi, RTbo ...)
		/// <summary>
		/// Socket-Ereignis gefeuert
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ss_OnNewPacket(object sender, AppDataEventArgs e)
		{
			// A header shorter than four bytes has no packet id or channel id, so the packet is
			// dropped without an event and without an acknowledge.
			if (e.Header.Count < 4) { return; }
			// The packet id is the first two header bytes, low byte first. Header bytes 0x34, 0x12
			// give 0x1234 = 4660, which maps to block 18 and index 52.
			int _packetId = e.Header[0] + (e.Header[1] << 8);
			int _seqBlock = _packetId / 256;
			int _seqIndex = _packetId % 256;
			// Blocks are added on demand. Ids go up to 65535, so the list holds at most 256 arrays
			// of 256 flags. The flag of the id half the range ahead, last used 32768 packets ago,
			// is cleared, so the sender's counter can wrap and use it again.
			while (_seqBlock >= checkSequence.Count) { checkSequence.Add(new bool[256]); }
			int _staleId = (_packetId + 32768) % 65536;
			if (_staleId / 256 < checkSequence.Count) { checkSequence[_staleId / 256][_staleId % 256] = false; }
			// A duplicate returns here before the acknowledge below, so only the first copy of an
			// id is forwarded and acknowledged.
			if (checkSequence[_seqBlock][_seqIndex])
			{
				// packet exists already .. don't know why some packets are sent twice
				return;
			}
			else
			{
				checkSequence[_seqBlock][_seqIndex] = true;
			}
			// The channel id is header bytes 2 and 3, low byte first. It matches the channel
			// numbers the SendData methods pass: 1 RT, 2 Rtbo, 3 Iqp, 4 MI, 9 Admin, 10 Graph, 11
			// Arm.
			int _channelId = e.Header[2] + (e.Header[3] << 8);
			// bearbeitung kann einfach auf Ereignisse weitergeleitet werden
			ReceiveEventArgs _realArgs = new ReceiveEventArgs(e.Data);
			switch (_channelId)
			{
				case 1: InvokeOnReceiveDataRt(_realArgs); break;
				case 2: InvokeOnReceiveDataRtbo(_realArgs); break;
				case 3: InvokeOnReceiveDataIqp(_realArgs); break;
				case 4: InvokeOnReceiveDataMi(_realArgs); break;  
				case 9: InvokeOnReceiveDataAdmin(_realArgs); break;
				case 10: InvokeOnReceiveDataGraph(_realArgs); break;
				case 11: InvokeOnReceiveDataArm(_realArgs); break;  
				case 5: // 48Mbit Modus 1
				case 6: // 48Mbit Modus 2
				case 7: // 96Mbit Modus 1
				case 8: InvokeOnReceiveData(_realArgs); break; // 96Mbit Modus 2
				// Channel 255 carries the UDP port message from SendDataListenerUdpPort. It raises
				// no event but is still acknowledged below.
				case 255:
					break;
				// Channels 5 to 8, channel 0 from SendData and any unknown channel all go to the
				// generic OnReceiveData event.
				default: InvokeOnReceiveData(_realArgs); break;
			}
			// anklopfen
			byte[] ack = new byte[e.Header.Count];
			e.Header.CopyTo(ack, 0);
			// The sender must be an AppSocket. Every socket subscribed through AddSocket is one.
			AppSocket _socket = ((AppSocket)sender);
			_socket.SendAck(ack);
		}
		/// <summary>
		/// Socket-Ereignis gefeuert
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ss_OnAck(object sender, AckDataEventArgs e)
		{
		}
		/// <summary>
		/// Socket-Ereignis gefeuert
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ss_OnNak(object sender, NakDataEventArgs e)
		{
		}
		#endregion
		public event EventHandler<ReceiveEventArgs> OnReceiveDataRT
		{
			// Synchronized accessors lock on this instance, so adding and removing handlers from
			// several threads does not lose subscribers.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnReceiveDataRT_ += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnReceiveDataRT_ -= value; }
		}
		public event EventHandler<ReceiveEventArgs> OnReceiveDataMI
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnReceiveDataMI_ += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnReceiveDataMI_ -= value; }
		}
		public event EventHandler<ReceiveEventArgs> OnReceiveDataRtbo
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnReceiveDataRTBO_ += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnReceiveDataRTBO_ -= value; }
		}
		public event EventHandler<ReceiveEventArgs> OnReceiveDataIqp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnReceiveDataIQP_ += value; ; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnReceiveDataIQP_ -= value; }
		}
		public event EventHandler<ReceiveEventArgs> OnReceiveDataAdmin
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnReceiveDataAdmin_ += value; ; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnReceiveDataAdmin_ -= value; }
		}
		public event EventHandler<ReceiveEventArgs> OnReceiveDataGraph
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnReceiveDataGraph_ += value; ; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnReceiveDataGraph_ -= value; }
		}
		public event EventHandler<ReceiveEventArgs> OnReceiveDataArm
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnReceiveDataArm_ += value; ; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnReceiveDataArm_ -= value; }
		}
		public void SendDataRT(byte[] transmitedData)
		{
			send_via_idlest_secured(transmitedData, 1);
		}
		public void SendDataRT(byte[] transmitedData, bool unsecured)
		{
			// This overload always takes the unsecured path, whatever value the flag has.
			send_via_idlest_unsecured(transmitedData, 1);
		}

		public void SendDataRtbo(byte[] transmitedData)
		{
			send_via_idlest_secured(transmitedData, 2);
		}

		public void SendDataIqp(byte[] transmitedData)
		{
			send_via_idlest_unsecured(transmitedData, 3);
		}

		public void SendDataMI(byte[] transmitedData)
		{
			send_via_idlest_unsecured(transmitedData, 4);
		}

		public void SendDataAdmin(byte[] transmitedData)
		{
			send_via_idlest_unsecured(transmitedData, 9);
		}
		public void SendDataGraph(byte[] transmitedData)
		{
			send_via_idlest_unsecured(transmitedData, 10);
		}
		public void SendDataArm(byte[] transmitedData)
		{
			send_via_idlest_secured(transmitedData, 11);
		}
		/// <summary>
		/// sends data via udp
		/// </summary>
		/// <param name="transmitedData"></param>
		public void SendDataUdp(byte[] transmitedData)
		{
			// falls udp nicht eingecheckt, iqp benutzen
			if (!useUdp) { SendDataIqp(transmitedData); return; }
			// ansonsten udp senden
			try
			{
				_udp.SendData(transmitedData);
			}
			#region catch
			catch (ArgumentException)
			{
			}
			catch (ObjectDisposedException)
			{
			}
			catch (SocketException)
			{
			}
			catch (InvalidOperationException)
			{
			}
			catch
			{
				throw;
			}
			#endregion
		}
		/// <summary>
		/// Sends the currently valid Udp port number
		/// to the listener
		/// </summary>
		/// <param name="transmitedData">Data to be transmitted</param>
		public void SendDataListenerUdpPort(byte[] transmitedData)
		{
			// udp ueber iqp per broadcast
			//	iqp fuehrt server suche durch
			//	client gibt port an den server
			int _usedUdpPort = usedUdpPort;
			byte[] _sendData = new byte[4];
			// The port is written low byte first. Port 10001 (0x2711) becomes 0x11, 0x27, 0x00,
			// 0x00.
			_sendData[0] = (byte)((_usedUdpPort) & 0x000000ff);
			_sendData[1] = (byte)((_usedUdpPort >> 8) & 0x000000ff);
			_sendData[2] = (byte)((_usedUdpPort >> 16) & 0x000000ff);
			_sendData[3] = (byte)((_usedUdpPort >> 24) & 0x000000ff);
			send_via_idlest(_sendData, 255);
		}
		/// <summary>
		/// Control RTMi
		/// </summary>
		public ISocket SocketMI
		{
			get { return _SocketMI; }
			set { _SocketMI = value; }
		}
		public ISocket SocketRT
		{
			get { return _SocketRT; }
			set { _SocketRT = value; }
		}
		public ISocket SocketRtbo
		{
			get { return _SocketRTBO; }
			set { _SocketRTBO = value; }
		}
		public ISocket SocketIqp
		{
			get { return _SocketIQP; }
			set { _SocketIQP = value; }
		}

		public ISocket GraphServerHandler
		{
			get { return _GraphServerHandler; }
			set { _GraphServerHandler=value; }
		}
		public ISocket AdminServerHandler
		{
			get { return _AdminServerHandler; }
			set { _AdminServerHandler = value; }
		}
		/// <summary>
		/// puts data on idlest socket
		/// idlest = kuerzeste xmt-queue
		/// </summary>
		/// <param name="transmitedData"></param>
		/// <param name="channel"></param>
		private void send_via_idlest(byte[] transmitedData,short channel)
		{
			AppSocket idle = null;
			// Only the first unsecured socket is used here. With no unsecured socket the data is
			// dropped silently.
			if (idle == null) { lock (_allconnection) { if (_allconnection.Count > 0) { idle = (AppSocket)_allconnection[0]; } } }
			if (idle == null) { return; }
			// The packet counter is a short and is post-incremented on every send from any
			// channel. Past 32767 it wraps to -32768 in the default unchecked context.
			idle.SendData(transmitedData, _packet_ctr++, channel);
		}
		/// <summary>
		/// puts data on idlest socket
		/// idlest = kuerzeste xmt-queue
		/// </summary>
		/// <param name="transmitedData"></param>
		/// <param name="channel"></param>
		private void send_via_idlest_unsecured(byte[] transmitedData, short channel)
		{
			AppSocket idle = null;
			// Unsecured channels prefer the plain list and fall back to an encrypted link. The
			// data is dropped only when both lists are empty.
			if (idle == null) { lock (_allconnection) { if (_allconnection.Count > 0) { idle = (AppSocket)_allconnection[0]; } } }
			if (idle == null) { lock (_allconnectionSecured) { if (_allconnectionSecured.Count > 0) { idle = (AppSocket)_allconnectionSecured[0]; } } }
			if (idle == null) { return; }
			idle.SendData(transmitedData, _packet_ctr++, channel);
		}

		/// <summary>
		/// puts data on idlest secured socket
		/// idlest = kuerzeste xmt-queue
		/// </summary>
		/// <param name="transmitedData"></param>
		/// <param name="channel"></param>
		private void send_via_idlest_secured(byte[] transmitedData, short channel)
		{
			AppSocket idle = null;
			// Secured channels prefer an encrypted link and fall back to a plain one when no
			// encrypted link exists.
			if (idle == null) { lock (_allconnectionSecured) { if (_allconnectionSecured.Count > 0) { idle = (AppSocket)_allconnectionSecured[0]; } } }
			if (idle == null) { lock (_allconnection) { if (_allconnection.Count > 0) { idle = (AppSocket)_allconnection[0]; } } }
			if (idle == null) { return; }
			idle.SendData(transmitedData, _packet_ctr++, channel);
		}

		/// <summary>
		/// Weiterleiten von socket-interner Kommunikation
		/// </summary>
		/// <param name="ea"></param>
		private void InvokeOnReceiveDataRt(ReceiveEventArgs ea)
		{
			if (OnReceiveDataRT_ != null) { OnReceiveDataRT_(this, ea); }
		}
		private void InvokeOnReceiveDataRtbo(ReceiveEventArgs ea)
		{
			if (OnReceiveDataRTBO_ != null) { OnReceiveDataRTBO_(this, ea); }
		}
		private void InvokeOnReceiveDataIqp(ReceiveEventArgs ea)
		{
			if (OnReceiveDataIQP_ != null) { OnReceiveDataIQP_(this, ea); }
		}
		private void InvokeOnReceiveDataMi(ReceiveEventArgs ea)
		{
			if (OnReceiveDataMI_ != null) { OnReceiveDataMI_(this, ea); }
		}

		private void InvokeOnReceiveDataAdmin(ReceiveEventArgs ea)
		{
			if (OnReceiveDataAdmin_ != null) { OnReceiveDataAdmin_(this, ea); }
		}
		private void InvokeOnReceiveDataGraph(ReceiveEventArgs ea)
		{
			if (OnReceiveDataGraph_ != null) { OnReceiveDataGraph_(this, ea); }
		}
		private void InvokeOnReceiveDataArm(ReceiveEventArgs ea)
		{
			if (OnReceiveDataArm_ != null) { OnReceiveDataArm_(this, ea); }
		}

		private void InvokeOnReceiveData(ReceiveEventArgs ea)
		{
			if (OnReceive_ != null) { OnReceive_(this, ea); }
		}
		public event EventHandler<NewClientEventArgs> OnNewConnection
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnNewConnection_ += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnNewConnection_ -= value; }
		}
		public event EventHandler<DisconnectedEventArgs> OnConnectionDropped
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnConnectionDropped_ += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnConnectionDropped_ -= value; }
		}
		/// <summary>
		/// Weiterleiten der Drop-Meldung
		/// </summary>
		/// <param name="arg"></param>
		private void InvokeOnConnectionDropped(DisconnectedEventArgs arg)
		{
			if (OnConnectionDropped_ != null) { OnConnectionDropped_(this, arg); }
		}
		public event EventHandler<ReceiveEventArgs> OnReceiveData
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnReceive_ += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnReceive_ -= value; }
		}
		public event EventHandler<ConnectedEventArgs> OnConnected
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnConnected_ += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnConnected_ -= value; }
		}
		public event EventHandler<DisconnectedEventArgs> OnDisconnected
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnDisconnected_ += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnDisconnected_ -= value; }
		}
		/// <summary>
		/// connection count
		/// </summary>
		public int ConnectionCount
		{
			get
			{
				int _count = 0;
				lock (_allconnection) { _count = _allconnection.Count; }
				return _count;
			}
		}
		/// <summary>
		/// IMultiSocket interface
		/// </summary>
		public Collection<ISocket> Connections
		{
			get
			{
				Collection<ISocket> _list;
				lock (_allconnection)
				{
					_list = new Collection<ISocket>(_allconnection);
				}
				return _list;
			}
		}
		/// <summary>
		/// IP of the remote host
		/// </summary>
		public IPAddress RemoteHost
		{
			get
			{
				IPAddress _remote;

				lock (_allconnection)
				{
					if (_allconnection.Count > 0)
					{
						_remote = _allconnection[0].RemoteHost;
					}
					else { _remote = IPAddress.Loopback; }
				}
				return _remote;
			}
			set { }
		}
		/// <summary>
		/// The remote TCP port
		/// </summary>
		public int RemotePort
		{
			get
			{
				int _remote;
				lock (_allconnection)
				{
					if (_allconnection.Count > 0)
					{
						_remote = _allconnection[0].RemotePort;
					}
					else { _remote = 0; }
				}
				return _remote;
			}
			set { }
		}
		/// <summary>
		/// hexdump of the remote id, read also as a hex number
		/// </summary>
		public string RemoteId
		{
			get
			{
				string rem;
				lock (_allconnection)
				{
					if (_allconnection.Count > 0) { rem = _allconnection[0].RemoteId; }
					else { rem = ""; }
				}
				return rem;
			}
		}
		/// <summary>
		/// IP of the local host
		/// </summary>
		public IPAddress Localhost
		{
			get
			{
				IPAddress _local;
				lock (_allconnection)
				{
					if (_allconnection.Count > 0)
					{
						_local = _allconnection[0].Localhost;
					}
					else { _local = IPAddress.Loopback; }
				}
				return _local;
			}
			set { }
		}
		/// <summary>
		/// The local TCP port
		/// </summary>
		public int LocalPort
		{
			get
			{
				int _local;
				lock (_allconnection)
				{
					if (_allconnection.Count > 0)
					{
						_local = _allconnection[0].LocalPort;
					}
					else { _local = 0; }
				}
				return _local;
			}
			set { }
		}
		/// <summary>
		/// hexdump of the local id, read also as a hex number
		/// </summary>
		public string LocalId
		{
			get
			{
				string lid;
				lock (_allconnection)
				{
					// The id is written as 16 lower-case hex digits. An id of 255 gives
					// "00000000000000ff". The result is empty while no plain link exists.
					if (_allconnection.Count > 0) { lid = ConnectionId.ToString("x16"); }
					else { lid = ""; }
				}
				return lid;
			}
		}
		/// <summary>
		/// User interface. Not used in this class
		/// </summary>
		public object UserInterface
		{
			get { return _UserInterface; }
			set { _UserInterface = value; }
		}
		/// <summary>
		/// Object link. Not used in this class
		/// </summary>
		public object LinkedObject
		{
			get { return _LinkedObject; }
			set { _LinkedObject = value; }
		}
		/// <summary>
		/// Is TCP connected?
		/// </summary>
		public bool Connected
		{
			get
			{
				lock (_allconnection)
				{
					for (int i = 0; i < _allconnection.Count; i++)
					{
						AppSocket _socket = (AppSocket)_allconnection[i];
						if (_socket.Connected) { return true; }
					}
				}
				return false;
			}
		}
		/// <summary>
		/// Is something being sent?
		/// </summary>
		public bool Sending
		{
			get
			{
				lock (_allconnection)
				{
					for (int i = 0; i < _allconnection.Count; i++)
					{
						ISocket _socket = _allconnection[i];
						if (_socket.Sending) { return true; }
					}
				}
				return false;
			}
		}
		/// <summary>
		/// return the queue length of the transmiter und receiver
		/// </summary>
		/// <returns></returns>
		public int XmtQueueCount
		{
			get
			{
				int queuecount = 0;
				lock (_allconnection)
				{
					for (int i = 0; i < _allconnection.Count; i++)
					{
						ISocket _socket = _allconnection[i];
						queuecount += _socket.XmtQueueCount;
					}
				}
				return queuecount;
			}
		}
		public int RcvQueueCount
		{
			get
			{
				int queuecount = 0;
				lock (_allconnection)
				{
					for (int i = 0; i < _allconnection.Count; i++)
					{
						ISocket _socket = _allconnection[i];
						queuecount += _socket.RcvQueueCount;
					}
				}
				return queuecount;
			}
		}
		/// <summary>
		/// returns my session id
		/// </summary>
		public long ConnectionId
		{
			get { return _connection_id; }
		}
		/// <summary>
		/// Trace status
		/// </summary>
		bool _trace = false;
		public bool TraceStatus
		{
			get { return _trace; }
			set
			{
				_trace = value;
				lock (_allconnection)
				{
					for (int i = 0; i < _allconnection.Count; i++)
					{
						AppSocket _socket = (AppSocket)_allconnection[i];
						_socket.TraceStatus = _trace;
					}
				}
			}
		}
		/// <summary>
		/// Final Data output
		/// </summary>
		public bool TraceDataFinal
		{
			set { AppSocket.TraceDataFinal = value; }
		}
		/// <summary>
		/// create a socket
		/// </summary>
		/// <returns>the socket created</returns>
		public static ISocket CreateSocket(bool useSsl)
		{
			return new AppSocket(useSsl);
		}
		/// <summary>
		/// create a socket associated with an outstanding tcpclient
		/// </summary>
		/// <param name="client"></param>
		/// <returns></returns>
		public static ISocket CreateSocket(TcpClient client, bool useSsl)
		{
			return (new AppSocket(client, useSsl));
		}
		/// <summary>
		/// transmit a server redirect to the client
		/// Server switches off internally
		/// Client reopens at ip-address and port
		/// </summary>
		/// <param name="address"></param>
		/// <param name="port"></param>
		/// <returns></returns>
		public static SecureServerSocket RedirectSocket(TcpClient client, bool useSsl, IPAddress address, int port)
		{
			AppSocket sock = new AppSocket(client, useSsl);
			// The session id is taken from the first socket, then that socket is added as the
			// first child before the redirect is sent.
			SecureServerSocket ssocket = new SecureServerSocket(sock);
			ssocket.AddSocket(sock);
			// The redirect sends four address bytes and the port, so only IPv4 addresses fit.
			// Ports above 32767 become negative when cast to short.
			short[] addr = new short[5];
			byte[] _addr = address.GetAddressBytes();
			addr[0] = _addr[0];
			addr[1] = _addr[1];
			addr[2] = _addr[2];
			addr[3] = _addr[3];
			addr[4] = (short)port;
			sock.SendRedirect(addr);
			return ssocket;
		}
		/// <summary>
		/// add a listening socket to the list of sockets
		/// no traffic will pass on this socket, as this is a listening socket only
		/// 
		/// activate OnNewConnection to be informed about new connections
		/// </summary>
		/// <param name="socket"></param>
		/// <returns>number of active child sockets</returns>
		public int AddSocket(ISocket socket)
		{
			AppSocket _socket = (AppSocket)socket;
			#region sock.OnConnected/Disconnected/... muss durchgereicht werden
			_socket.OnConnected += new EventHandler<ConnectedEventArgs>(ss_OnConnected);
			_socket.OnDisconnected += new EventHandler<DisconnectedEventArgs>(ss_OnDisconnected);
			_socket.OnReceiveData += new EventHandler<ReceiveEventArgs>(ss_OnReceiveData);
			_socket.OnNewPacket += new EventHandler<AppDataEventArgs>(ss_OnNewPacket);
			_socket.OnAck += new EventHandler<AckDataEventArgs>(ss_OnAck);
			_socket.OnNak += new EventHandler<NakDataEventArgs>(ss_OnNak);
			#endregion
			// verteilen in zwei Listen für nicht secured und secured Versand
			if (_socket.IsUseSSL)
			{
				lock (_allconnectionSecured)
				{
					_allconnectionSecured.Add(_socket);
				}
			}
			else
			{
				lock (_allconnection)
				{
					_allconnection.Add(_socket);
				}
			}
			if (OnNewConnection_ != null) { OnNewConnection_(this, new NewClientEventArgs(socket)); }
			// The count returned covers only the plain list. Encrypted sockets are not included.
			return _allconnection.Count;
		}
		/// <summary>
		/// remove the child socket and do cleanup
		/// </summary>
		/// <param name="socket"></param>
		public void DropSocket(ISocket socket)
		{
			AppSocket appsocket = (AppSocket)socket;
			// Subscribers are told of the drop before the socket is removed from both lists and
			// disposed.
			InvokeOnConnectionDropped(new DisconnectedEventArgs(appsocket));
			lock (_allconnection)
			{
				_allconnection.Remove(appsocket);
			}
			lock (_allconnectionSecured)
			{
				_allconnectionSecured.Remove(appsocket);
			}
			appsocket.Dispose();
		}
		/// <summary>
		/// returns true if this socket has the corresponding child socket
		/// </summary>
		/// <param name="socket"></param>
		/// <returns></returns>
		public bool HasAsChild(ISocket socket)
		{
			lock (_allconnection)
			{
				if (_allconnection.Contains((AppSocket)socket)) { return true; }
			}
			lock (_allconnectionSecured)
			{
				if (_allconnectionSecured.Contains((AppSocket)socket)) { return true; }
			}
			return false;
		}
		/// <summary>
		/// server doesn't need to connect
		/// </summary>
		/// <returns></returns>
		public bool Connect(string host, int port)
		{
			return true;
		}
		/// <summary>
		/// server doesn't need to connect
		/// </summary>
		/// <returns></returns>
		public bool Connect()
		{
			return true;
		}
		/// <summary>
		/// Disconnect = End, because only this single connect/disconnect is
		/// allowed (TCP)
		/// 
		/// ==> all the child sockets are ended, close also listening socket
		/// activate/rca to reconnect
		/// 
		/// </summary>
		/// <returns></returns>
		public bool Disconnect()
		{
			lock (_allconnection)
			{
				List<AppSocket> lappSockets = new List<AppSocket>();
				for (int i = 0; i < _allconnection.Count; i++)
				{
					lappSockets.Add((AppSocket)_allconnection[i]);
				}
				for (int i = 0; i < lappSockets.Count; i++)
				{
					lappSockets[i].Disconnect();
				}
			}
			lock (_allconnectionSecured)
			{
				List<AppSocket> lappSockets = new List<AppSocket>();
				for (int i = 0; i < _allconnectionSecured.Count; i++)
				{
					lappSockets.Add((AppSocket)_allconnectionSecured[i]);
				}
				for (int i = 0; i < lappSockets.Count; i++)
				{
					lappSockets[i].Disconnect();
				}
			}
			// Reconnect is switched off before the MI and RT links are closed. Otherwise
			// ProcessRtMi could reopen them on its next pass.
			reconnectRtMi = false;
			if (_SocketMI != null) { _SocketMI.Disconnect(); }
			if (_SocketRT != null) { _SocketRT.Disconnect(); }
			// The short sleep gives the worker a moment after the links close before the pooled
			// thread is released.
			Thread.Sleep(10);
			stop_thread();
			return true;
		}
		public void SendData(byte[] transmitedData)
		{
			send_via_idlest(transmitedData, 0);
		}
		// status verschiedener dinge
		private List<ISocket> _allconnection = new List<ISocket>();
		private List<ISocket> _allconnectionSecured = new List<ISocket>();
		private List<bool[]> checkSequence = new List<bool[]>();
		/// <summary>
		/// wird fortlaufend gerufen, hier korrespondierende Punkte der
		/// Childs und SocketServer aktivieren
		/// </summary>
		public void Process()
		{
			ISocket[] allconnectionArray = new ISocket[0];
			try
			{
				// The list is copied under the lock so each sock.Process call runs without holding
				// it.
				lock (_allconnection) { allconnectionArray = _allconnection.ToArray(); }
			}
			catch (System.ArgumentException)
			{
				// collection has been changed, no need to worry
			}
			for (int i = 0; i < allconnectionArray.Length; i++)
			{
				AppSocket sock = (AppSocket)allconnectionArray[i];
				if (sock != null)
				{
					sock.Process();
					// A child that reaches UnConnected leaves the plain list. OnDisconnected is
					// raised only when that list becomes empty.
					if (sock.ConnectionState == EnumSocketState.StateUnconnected)
					{
						_allconnection.Remove(sock);
						if (_allconnection.Count == 0) { RaiseDisconnected(new DisconnectedEventArgs(sock)); }
					}
				}
			}
		}
		DateTime lastRt = DateTime.MinValue;
		DateTime lastMi = DateTime.MinValue;
		TimeSpan nextSpan = new TimeSpan(0, 0, 0, 20);
		bool reconnectRtMi = true;

		public void ProcessRtMi()
		{
			if (_SocketMI != null)
			{
				_SocketMI.Process();
				if (!_SocketMI.Connected && reconnectRtMi)
				{
					TimeSpan dif = DateTime.Now - lastMi;
					// A lost MI link is reconnected at most once per 20 seconds. Because lastMi
					// starts at DateTime.MinValue, the first attempt happens at once.
					if (dif.CompareTo(nextSpan) > 0) { lastMi = DateTime.Now; _SocketMI.Connect(); }
				}
			}
			if (_SocketRT != null)
			{
				_SocketRT.Process();
				if (!_SocketRT.Connected && reconnectRtMi)
				{
					// RT keeps its own timestamp, so RT and MI retry independently, each on the
					// 20-second interval.
					if ((DateTime.Now - lastRt).CompareTo(nextSpan) > 0) { lastRt = DateTime.Now; _SocketRT.Connect(); }
				}
			}
		}

		/// <summary>
		/// wird fortlaufend gerufen, hier korrespondierende Punkte der
		/// Childs und SocketServer aktivieren
		/// </summary>
		public void ProcessSecured()
		{
			ISocket[] allconnectionSecured = new ISocket[0];
			try
			{
				lock (_allconnectionSecured) { allconnectionSecured = _allconnectionSecured.ToArray(); }
			}
			catch (System.ArgumentException)
			{
				// collection has been changed, no need to worry
			}
			for (int i = 0; i < allconnectionSecured.Length; i++)
			{
				AppSocket sock = (AppSocket)allconnectionSecured[i];
				if (sock != null) { sock.Process(); }
			}
		}

		/// <summary>
		/// wird fortlaufend gerufen, hier Udp-Kommunikation managen
		/// </summary>
		public void ProcessUdp()
		{
			// Ist Udp nicht schon aufgebaut, soll es erstellt werden
			if (!useUdp)
			{
				// If the port is not confirmed, the next global port is taken and tried again on
				// the following call. The counter is shared with all instances.
				if (_udp.FindMe(99, usedUdpPort))
				{
					useUdp = true;
				}
				else
				{
					globalUdpPort++;
					usedUdpPort = globalUdpPort;
				}
				return;
			}
			// Wenn Udp steht, soll es zykl. gepolled werden
			// Polling
			_udp.FindMe(99, usedUdpPort);
		}
		// start/drop secure sl session
		public bool AuthenticateAsServer()
		{
			return false;
		}
	}
}
