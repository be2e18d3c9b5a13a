using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System.Net.Sockets;
using System.Net.Security;
using System.Collections.Generic;
using System.Security.Authentication;
using System.Diagnostics;
using System.Threading;
using System.Globalization;

namespace TALRANIA.SecureMultiSocket {
	/// <summary>
	/// SecureSocket provides functionality for sending and receiving data
	/// through both SSL and non-encrypted streams.
	/// </summary>
	internal class SecureSocket : ISocket, IDisposable {


		public static bool TraceSocketState = false;

		protected const bool ReuseSocketOnDisconnect = false;
		protected const int ConstReceivedBufferSize = 296;
		private const int gTransmitBufferMax = 2048;
		private long myId = 0;
		private bool showDebug;
		private EnumSocketState _SocketState;
		private TcpClient _TheSocket;
		private NetworkStream _NStream;
		private Stream _AllStream;
		private object _user_interface;
		private object _linked_object;
		private IPAddress _remote_host;
		private int _remote_port;
		private static X509Certificate Certificate;
		private SslStream _Ssl;
		private int gTransmitLen;
		private short _SendSequenceNumber;
		private Queue<EnumSocketSignal> _QueSignal = new Queue<EnumSocketSignal>();
		protected SocketDataList _TransmitedData = new SocketDataList();
		private byte[] ReceivedData = new byte[296];
		private bool _UseSsl = true;
		private int _ReconnectCountdown = 2000;
		private byte[] gTransmitBuffer = new byte[2560];

		/// <summary>
		/// Initializes a new instance of the SecureSocket class to a host
		/// and port number and optionally uses SSL to encrypt all communication.
		/// </summary>
		/// <param name="remoteHost">The name of the host.</param>
		/// <param name="port">The port number to connect to</param>
		/// <param name="useSsl">True to encrypt communication with SSL</param>
		public SecureSocket(string remoteHost, int port, bool useSsl) {
			_UseSsl = useSsl;
			_remote_host = IPAddress.Parse(remoteHost);
			_remote_port = port;
			this.TheSocket = new TcpClient(AddressFamily.InterNetwork);
			this.InitializeThis();
			this.QueSignal.Enqueue(EnumSocketSignal.SignalConnect);
		}

		/// <summary>
		/// Initializes a new instance of the SecureSocket class to
		/// a TcpClient.
		/// </summary>
		/// <param name="socket">The TcpClient to assign</param>
		/// <param name="useSsl">True to encrypt communication with SSL</param>
		public SecureSocket(TcpClient socket, bool useSsl) {
			this.UseSsl = useSsl;
			this.TheSocket = socket;
			if (this.TheSocket.Connected) {
				this.WhenSockConnected();
				this.ExitState(EnumSocketState.StateConnected);
			} else {
				this.ExitState(EnumSocketState.StateDisconnected);
			}
			this.InitializeThis();
			IPEndPoint endpoint = (IPEndPoint)socket.Client.RemoteEndPoint;
			this._remote_host = endpoint.Address;
			this._remote_port = endpoint.Port;
		}

		/// <summary>
		/// Initializes a new empty instance of the SecureSocket class.
		/// </summary>
		/// <param name="useSsl">True to encrypt communication with SSL</param>
		public SecureSocket(bool useSsl) {
			this.UseSsl = useSsl;
			this.TheSocket = new TcpClient(AddressFamily.InterNetwork);
			this.InitializeThis();
			this._remote_host = Dns.GetHostEntry("localhost").AddressList[0];
			this._remote_port = 10000;
			this.ExitState(EnumSocketState.StateDisconnected);
		}

		/// <summary>
		/// Initializes a new empty instance of the SecureSocket class.
		/// </summary>
		/// <param name="useSsl">True to encrypt communication with SSL</param>
		public SecureSocket(bool useSsl, string localHost) {
			this.UseSsl = useSsl;
			this.TheSocket = new TcpClient(AddressFamily.InterNetwork);
			IPEndPoint endpoint = new IPEndPoint(IPAddress.Parse(localHost), 0);
			this.TheSocket.Client.Bind(endpoint);
			this.InitializeThis();
			this._remote_host = Dns.GetHostEntry("localhost").AddressList[0];
			this._remote_port = 10000;
			this.ExitState(EnumSocketState.StateDisconnected);
		}

		/// <summary>
		/// Initialize the class object.
		/// </summary>
		private void InitializeThis() {
			myId = DateTime.Now.ToBinary();
			this._TransmitedData.Clear();
		}



		#region Public Methods

		/// <summary>
		/// Releases all resources used by this SecureSocket.
		/// </summary>
		public void Dispose() {
			this.Dispose(true);
		}

		/// <summary>
		/// Releases the unmanaged and optionally the managed resources used by
		/// this SecureSocket.
		/// </summary>
		/// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources</param>
		protected virtual void Dispose(bool disposing) {
			this.DisconnectSocket();
		}
		#endregion


		#region Socket Logic

		/// <summary>
		/// Gets the current state of the connection.
		/// </summary>
		public EnumSocketState ConnectionState {
			get {
				return this.SocketState;
			}
		}

		/// <summary>
		/// Responsible for Disconnected state logic.
		/// </summary>
		/// <param name="signal">Any signal sent to the Socket.</param>
		protected virtual void StateDisconnected(EnumSocketSignal signal) {
			if (this.CheckConnection()) {
				this.ExitState(EnumSocketState.StateConnected);
				return;
			}
			if (signal == EnumSocketSignal.SignalConnect) {
				this.ConnectSocket();
			}
		}

		/// <summary>
		/// Responsible for Connecting state logic.
		/// </summary>
		/// <param name="signal">Any signal sent to the Socket.</param>
		protected virtual void StateConnecting(EnumSocketSignal signal) {
			if (signal == EnumSocketSignal.SignalDisconnect) {
				this.DisconnectSocket();
			}
			if (!this.CheckConnection()) {
				this.Disconnect();
			}
		}

		/// <summary>
		/// Responsible for Connected state logic.
		/// </summary>
		/// <param name="signal">Any signal sent to the Socket.</param>
		protected virtual void StateConnected(EnumSocketSignal signal) {
			showDebug = false;
			if (!this.CheckConnection()) {
				this.ExitState(EnumSocketState.StateDisconnected);
				Console.WriteLine("Secure Socket : StateConnected : CheckConnection() == false");
            this.DisconnectSocket();
            if (showDebug) {
              Console.ForegroundColor = ConsoleColor.Cyan;
              Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + this.RemoteId + " StateConnected EXIT NOT CONNECTED");
              Console.ResetColor();
            }
				return;
			}
			this.SendingData();
			if (showDebug) {
			Console.ForegroundColor = ConsoleColor.Cyan;
			Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + this.RemoteId + " StateConnected AFTER SENDING");
			Console.ResetColor();
			}
			this.ReceivingData();
			if (showDebug) {
				Console.ForegroundColor = ConsoleColor.Cyan;
				Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + this.RemoteId + " StateConnected EXIT");
				Console.ResetColor();
			}
			if (signal == EnumSocketSignal.SignalDisconnect) {
				this.DisconnectSocket();
			}
		}


		/// <summary>
		/// Responsible for Diconnecting state logic.
		/// </summary>
		/// <param name="signal">Any signal sent to the Socket.</param>
		protected virtual void StateDisconnecting(EnumSocketSignal signal) {
			if (signal == EnumSocketSignal.SignalConnect) {
				this.ConnectSocket();
			}
		}

		/// <summary>
		/// Responsible for Authenticating state logic.
		/// </summary>
		/// <param name="signal">Any signal sent to the Socket.</param>
		protected virtual void StateAuthenticating(EnumSocketSignal signal) {
			if (signal == EnumSocketSignal.SignalConnect) {
				this.ConnectSocket();
			} else if (signal == EnumSocketSignal.SignalDisconnect) {
				this.DisconnectSocket();
			}
			if (!this.CheckConnection()) {
				this.Disconnect();
			}
		}
		#endregion


		#region Socket Logic Methods

		/// <summary>
		/// Determine if the TheSocket connection is still alive.
		/// 
		/// The Client.Connected detects Client drop
		/// The Client.Poll detects Server being suddenly unplugged or any
		/// network error ( dropped packet, dropped command, etc...)
		/// 
		/// Source = http://msdn.microsoft.com/en-us/library/system.net.sockets.socket.poll.aspx
		/// </summary>
		/// <returns>
		/// True : Socket still alive.
		/// False : Socket not alive.
		/// </returns>
		protected virtual bool CheckConnection() {
			if (!this.TheSocket.Connected) {
				return false;
			}
			if (this.TheSocket.Client.Poll(5000, SelectMode.SelectRead)) {
				if (!this.TheSocket.Connected) {
					return false;
				}
				if (this.TheSocket.Available == 0) {
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Stream out all pending transmitted data.
		/// </summary>
		protected virtual void SendingData() {
			if (this.AllStream == null) {
				return;
			}
			if (this._TransmitedData.Count == 0) {
				return;
			}

			int transmitCount = 0;
			this.gTransmitLen = 0;

			lock (this._TransmitedData) {
				for (transmitCount = 0; (this.gTransmitLen < gTransmitBufferMax) && (transmitCount < this._TransmitedData.Count); transmitCount++) {
					var mybytes = this._TransmitedData[transmitCount].GetDataBytes();
					var len = this._TransmitedData[transmitCount].Data.Count;
					if (len < this.gTransmitBuffer.Length - this.gTransmitLen) {
						Array.Copy(mybytes, 0, this.gTransmitBuffer, this.gTransmitLen, len);
						this.gTransmitLen += this._TransmitedData[transmitCount].Data.Count;
					} else {
						break;
					}
				}
			}
			if (this.gTransmitLen > 0) {
				for (int k = 0; k < 5; k++) {
					try {
						this.AllStream.WriteTimeout = 10;
						this.AllStream.Write(this.gTransmitBuffer, 0, this.gTransmitLen);
						lock (this._TransmitedData) {
							var ix = 0;
							for (ix = 0; (ix < transmitCount) && (this._TransmitedData.Count > 0); ix++) {   // Remove transmitted data.
								this._TransmitedData.RemoveAt(0);
							}
						}
					} catch (ArgumentNullException) {
						continue;
					} catch (ArgumentOutOfRangeException) {
						continue;
					} catch (ArgumentException) {
						continue;
					} catch (IOException) {
						continue;
					} catch (NotSupportedException) {
						continue;
					} catch (ObjectDisposedException) {
						continue;
					} catch {
						continue;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Push all incoming received data into the Received Data Queue.
		/// </summary>
		protected virtual void ReceivingData() {
			if (showDebug) {
			Console.ForegroundColor = ConsoleColor.Cyan;
			Console.WriteLine("SecureSocket to " + this.RemoteId + " still alive.");
			if (this.AllStream == null) {
				Console.WriteLine("AllStream is null");
			}
			Console.ResetColor();
			}
			if (this.AllStream == null) {
				return;
			}
			this.ReceivedDataAvailable = false;
			if (this.AllStream.CanSeek) {
				try {
					this.ReceivedDataAvailable = this.AllStream.Length > 0;
					if (showDebug) {
						Console.WriteLine("Stream CanSeek ReceivedDataAvailable = " + ReceivedDataAvailable.ToString());
					}
				} catch (NotSupportedException) {
				} catch (ObjectDisposedException) {
				} catch {
				}
			} else if (this.AllStream is NetworkStream) {
				NetworkStream ns = this.AllStream as NetworkStream;
				try {
					this.ReceivedDataAvailable = ns.DataAvailable;
					if (showDebug) {
						Console.WriteLine("NetworkStream ReceivedDataAvailable = " + ReceivedDataAvailable.ToString());
					}
				} catch (ObjectDisposedException) {
				} catch (IOException) {
				} catch (SocketException) {
				} catch {
				}
			} else if (this.AllStream is SslStream) {
				try {
					this.ReceivedDataAvailable = this.TheSocket.Available > 0;
					if (showDebug) {
						Console.WriteLine("SslStream ReceivedDataAvailable = " + ReceivedDataAvailable.ToString());
					}
				} catch (SocketException) {
				} catch (ObjectDisposedException) {
				} catch {
				}
			} else {
				// A different type of stream.
				return;
			}
			if (this.ReceivedDataAvailable) {
				int bytesReceived = 0;
				try {
					this.AllStream.ReadTimeout = 1;
					bytesReceived = this.AllStream.Read(this.ReceivedData, 0, SecureSocket.ConstReceivedBufferSize);
				} catch (ArgumentNullException) {
				} catch (ArgumentOutOfRangeException) {
				} catch (ArgumentException) {
				} catch (IOException) {
				} catch (NotSupportedException) {
				} catch (ObjectDisposedException) {
				} catch {
				}
				if (bytesReceived > 0) {
					byte[] bytesReceivedFinal = new byte[bytesReceived];
					Array.Copy(this.ReceivedData, bytesReceivedFinal, bytesReceived);
					this.InvokeOnReceivedData(new ReceiveEventArgs(bytesReceivedFinal));
				}
			}
		}
		private bool ReceivedDataAvailable = false;

		/// <summary>
		/// Connect the Socket by opening the connection, start receiving and
		/// sending data if a connection has been opened.
		/// </summary>
		protected virtual void ConnectSocket() {
			try {
				if (this.TheSocket != null) {
					this.TheSocket.Close();
				}
			} catch {
			}
			this.TheSocket = new TcpClient(AddressFamily.InterNetwork);
			try {
				this.ExitState(EnumSocketState.StateConnecting);
				this.TheSocket.ReceiveTimeout = 10;
				this.TheSocket.SendTimeout = 10;
				IAsyncResult async1 = this.TheSocket.BeginConnect(this._remote_host, this._remote_port, null, null);
				async1.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(4));
				this.TheSocket.EndConnect(async1);
				if (this.TheSocket.Connected) {
					this.AuthenticateSocket();
					if (this.SocketState == EnumSocketState.StateConnected) {
						this.InvokeOnConnected();
					}
				} else {
					this.ExitState(EnumSocketState.StateDisconnected);
				}
			} catch (ArgumentNullException) {
				this.ExitState(EnumSocketState.StateDisconnected);
			} catch (ArgumentOutOfRangeException) {
				this.ExitState(EnumSocketState.StateDisconnected);
			} catch (SocketException) {
				this.ExitState(EnumSocketState.StateDisconnected);
			} catch (ObjectDisposedException) {
				this.ExitState(EnumSocketState.StateDisconnected);
			} catch {
				this.ExitState(EnumSocketState.StateDisconnected);
			}
		}

		/// <summary>
		/// Make stream Ssl for server.
		/// </summary>
		protected virtual void AuthenticateSocket() {
			this.ExitState(EnumSocketState.StateAuthenticating);
			this.WhenSockConnected();
			if (this.BuildSsl(this.TheSocket)) {
				this.ExitState(EnumSocketState.StateConnected);
			} else {
				this.DisconnectSocket();
			}
		}


		/// <summary>
		/// Disconnect all communication on the socket, and close any connection.
		/// A disconnected Socket can be recycled using ConnectSocket again.
		/// </summary>
		protected virtual void DisconnectSocket() {
			try {
				if ((this.TheSocket.Client != null) && (!this.TheSocket.Client.Connected)) {
					this.ExitState(EnumSocketState.StateDisconnected);
					this.InvokeOnDisconnected();
					this.TheSocket.Close();
					return;
				}
				this.ExitState(EnumSocketState.StateDisconnecting);
				if (this.TheSocket.Client != null) {
					this.TheSocket.Client.Shutdown(SocketShutdown.Both);
					this.TheSocket.Client.Disconnect(false);
				}
				this.TheSocket.Close();
				this.ExitState(EnumSocketState.StateDisconnected);
			} catch (SocketException) {
				this.ExitState(EnumSocketState.StateConnected);
			} catch (ObjectDisposedException) {
				this.ExitState(EnumSocketState.StateConnected);
			} catch (System.PlatformNotSupportedException) {
				this.ExitState(EnumSocketState.StateConnected);
			} catch {
				this.ExitState(EnumSocketState.StateConnected);
			}
			this.InvokeOnDisconnected();
		}

		#endregion


		#region Equipment Interface

		/// <summary>
		/// Gets the current Socket status.
		/// </summary>
		protected EnumSocketState SocketState {
			get {
				return this._SocketState;
			}
		}

		/// <summary>
		/// When the Socket enters a new state, the trace log displays information
		/// about the state.
		/// </summary>
		/// <param name="newState">
		/// The new state of the Socket.
		/// </param>
		protected void ExitState(EnumSocketState newState) {
			this._SocketState = newState;
			string remoteId = "";
			remoteId = " @ " + this.RemoteId;
			if (newState == EnumSocketState.StateDisconnected) {
				Trace.WriteLineIf(TraceSocketState, "Socket Change state to " + newState.ToString() + remoteId, "SecureSocket");
			} else if (newState == EnumSocketState.StateConnecting) {
				Trace.WriteLineIf(TraceSocketState, "Socket Change state to " + newState.ToString() + remoteId, "SecureSocket");
			} else if (newState == EnumSocketState.StateDisconnecting) {
				Trace.WriteLineIf(TraceSocketState, "Socket Change state to " + newState.ToString() + remoteId, "SecureSocket");
			} else if (newState == EnumSocketState.StateAuthenticating) {
				Trace.WriteLineIf(TraceSocketState, "Socket Change state to " + newState.ToString() + remoteId, "SecureSocket");
			} else {
				Trace.WriteLineIf(TraceSocketState, "Socket Change state to " + newState.ToString() + remoteId, "SecureSocket");
			}
		}

		/// <summary>
		/// The Queue of all pending Socket signals.
		/// </summary>
		internal Queue<EnumSocketSignal> QueSignal {
			get {
				return this._QueSignal;
			}
		}

		/// <summary>
		/// Gets or sets the current TcpClient object.
		/// </summary>
		protected TcpClient TheSocket {
			get {
				return this._TheSocket;
			}
			set {
				this._TheSocket = value;
			}
		}

		/// <summary>
		/// Gets or sets the NetworkStream assigned to this Socket, if one
		/// exists.
		/// </summary>
		protected NetworkStream NStream {
			get {
				return this._NStream;
			}
			set {
				this._NStream = value;
			}
		}

		/// <summary>
		/// Gets or sets the Stream object assigned to this Socket.
		/// </summary>
		protected Stream AllStream {
			get {
				return this._AllStream;
			}
			set {
				this._AllStream = value;
			}
		}

		/// <summary>
		/// Gets or sets whether this machine will use SSL.
		/// </summary>
		protected bool UseSsl {
			get {
				return this._UseSsl;
			}
			set {
				this._UseSsl = value;
			}
		}

		/// <summary>
		/// Gets or sets the SslStream generated for SSl transactions.
		/// </summary>
		protected SslStream Ssl {
			get {
				return this._Ssl;
			}
			set {
				this._Ssl = value;
			}
		}

		/// <summary>
		/// Gets or sets how many milliseconds before reconnection.
		/// </summary>
		public int ReconnectCountdown
		{
			get
			{
				return this._ReconnectCountdown;
			}
			set
			{
				this._ReconnectCountdown = value;
			}
		}
		#endregion


		#region Socket manipulation

		/// <summary>
		/// After making a connection, this method setups the socket workload.
		/// </summary>
		protected void WhenSockConnected() {
			try {
				LingerOption lingerOption = new LingerOption(false, 0);
				this.TheSocket.LingerState = lingerOption;
				this.AllStream = this.TheSocket.GetStream();
			} catch {
			}
		}

		/// <summary>
		/// SSL method to approve server certificate
		/// </summary>
		protected static bool ValidateServerCertificateCallback(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors) {
			return true;
		}

		/// <summary>
		/// SSL method to define client certificate.
		/// </summary>
		protected static System.Security.Cryptography.X509Certificates.X509Certificate LocalCertificateSelectionCallback(object sender, string targetHost, System.Security.Cryptography.X509Certificates.X509CertificateCollection localCertificates, System.Security.Cryptography.X509Certificates.X509Certificate remoteCertificate, string[] acceptableIssuers) {
			if (SecureSocket.Certificate == null) {
				SecureSocket.Certificate = X509Certificate.CreateFromCertFile("client.cer");
			}
			return SecureSocket.Certificate;
		}

		/// <summary>
		/// SSL method to communicate with a client.
		/// </summary>
		/// <param name="tcpClient"></param>
		/// <returns></returns>
		protected bool BuildSslSrv(TcpClient tcpClient) {
			if (!this.UseSsl) {
				return true;
			}
			string certFile = "online.pfx";
			if (SecureSocket.Certificate == null) {
				byte[] certdata = File.ReadAllBytes(certFile);
				SecureSocket.Certificate = new X509Certificate2();
				SecureSocket.Certificate.Import(certdata, "<certificate-password>", X509KeyStorageFlags.DefaultKeySet);
			}
			try {
				this.ExitState(EnumSocketState.StateAuthenticating);
				this.Ssl = new SslStream(tcpClient.GetStream(), true);
				this.Ssl.AuthenticateAsServer(SecureSocket.Certificate, false, SslProtocols.Tls12, true);
				this.AllStream = this.Ssl;
				this.ExitState(EnumSocketState.StateConnected);
				return true;
			} catch (ArgumentNullException) {
			} catch (ArgumentException) {
			} catch (AuthenticationException) {
			} catch (ObjectDisposedException) {
			} catch (InvalidOperationException) {
			} catch (System.PlatformNotSupportedException) {
			} catch {
			}
			if (this.Ssl != null) {
				this.Ssl.Close();
			}
			this.AllStream = null;
			return false;
		}

		private static byte[] NORMstr = System.Text.Encoding.UTF8.GetBytes("NORM");
		private static byte[] SSLstr = System.Text.Encoding.UTF8.GetBytes("SSL");
		/// <summary>
		/// SSL method.
		/// </summary>
		/// <param name="tcpClient"></param>
		/// <returns></returns>
		protected bool BuildSsl(TcpClient tcpClient) {
			if (!this.UseSsl ) {
                try
                {
                    var nStream = tcpClient.GetStream();
                    nStream.Write(NORMstr, 0, NORMstr.Length);
                }
                catch { }
				return true;
			}
            try
            {
                var nStream = tcpClient.GetStream();
                nStream.Write(SSLstr, 0, SSLstr.Length);
            }
            catch { }
            Thread.Sleep(500);
			try {
				this.Ssl = new SslStream(tcpClient.GetStream(), false, new RemoteCertificateValidationCallback(SecureSocket.ValidateServerCertificateCallback), new LocalCertificateSelectionCallback(SecureSocket.LocalCertificateSelectionCallback));
				this.Ssl.ReadTimeout = 1000;
				this.Ssl.WriteTimeout = 1000;
				this.Ssl.AuthenticateAsClient(this.RemoteHost.ToString());
				this.AllStream = this.Ssl;
				return true;
			} catch (AuthenticationException) {
			} catch (ArgumentNullException) {
			} catch (ArgumentException) {
			} catch (InvalidOperationException) {
			} catch {
				throw;
			}
			this.AllStream = null;
			return false;
		}

		private void InvokeOnReceivedData(ReceiveEventArgs e) {
			var currentReceiveHandler = this.OnReceiveData;
			if (currentReceiveHandler != null) {
				currentReceiveHandler(this, e);
			}
		}

		private void InvokeOnConnected() {
			var currentConnectedHandler = this.OnConnected;
			if (currentConnectedHandler != null) {
				currentConnectedHandler(this, new ConnectedEventArgs(this));
			}
		}

		private void InvokeOnDisconnected() {
			var currentDisconnectedHandler = this.OnDisconnected;
			if (currentDisconnectedHandler != null) {
				currentDisconnectedHandler(this, new DisconnectedEventArgs(this));
			}
		}

		public event EventHandler<ReceiveEventArgs> OnReceiveData;
		public event EventHandler<ConnectedEventArgs> OnConnected;
		public event EventHandler<DisconnectedEventArgs> OnDisconnected;
		#endregion


		#region ISocket Members

		/// <summary>
		/// Gets or sets the name of the IP address of the host to which
		/// the socket connects.
		/// </summary>
		public IPAddress RemoteHost {
			get {
				return this._remote_host;
			}
			set {
				this._remote_host = value;
			}
		}

		/// <summary>
		/// Gets or sets the port number to which the socket connects.
		/// </summary>
		public int RemotePort {
			get {
				return this._remote_port;
			}
			set {
				this._remote_port = value;
			}
		}

		/// <summary>
		/// Gets the identifier of this Socket's remote host. For TCP / IP
		/// Sockets this indentifier consists of the IP address plus port
		/// of the remote host.
		/// </summary>
		public string RemoteId {
			get {
				string ret;
				try {
					IPEndPoint remote = null;
					if ((this.TheSocket.Client != null) && (this.TheSocket.Client.Connected)) {
						remote = this.TheSocket.Client.RemoteEndPoint as IPEndPoint;
					}
					if (remote != null) {
						ret = remote.Address.ToString() + ":" + remote.Port.ToString(CultureInfo.InvariantCulture);
					} else {
						ret = "(" + this._remote_host.ToString() + ":" + this._remote_port.ToString() + ")";
					}
				} catch (SocketException) {
					ret = "";
				} catch (ObjectDisposedException) {
					ret = "";
				} catch {
					throw;
				}
				return ret;
			}
		}

		/// <summary>
		/// Gets or sets the IP address of the Local host.
		/// </summary>
		public IPAddress Localhost {
			get {
				IPAddress ret;
				try {
					IPEndPoint local = this.TheSocket.Client.LocalEndPoint as IPEndPoint;
					ret = local.Address;
				} catch (SocketException) {
					ret = null;
				} catch (ObjectDisposedException) {
					ret = null;
				} catch {
					throw;
				}
				return ret;
			}
			set {
				IPEndPoint local = this.TheSocket.Client.LocalEndPoint as IPEndPoint;
				local.Address = value;
			}
		}

		/// <summary>
		/// Gets or sets the number of the port of the local host to witch
		/// the socket connects.
		/// </summary>
		public int LocalPort {
			get {
				int port;
				try {
					IPEndPoint local = this.TheSocket.Client.LocalEndPoint as IPEndPoint;
					port = local.Port;
				} catch (SocketException) {
					port = 0;
				} catch (ObjectDisposedException) {
					port = 0;
				} catch {
					throw;
				}
				return port;
			}
			set {
				IPEndPoint local = this.TheSocket.Client.LocalEndPoint as IPEndPoint;
				local.Port = value;
			}
		}

		/// <summary>
		/// Gets the identifier of the local host.
		/// </summary>
		public virtual string LocalId {
			get {
				string id;
				try {
					IPEndPoint local = (IPEndPoint)this.TheSocket.Client.LocalEndPoint;
					id = local.Address.ToString() + ":" + local.Port.ToString(CultureInfo.InvariantCulture);
				} catch (SocketException) {
					id = "";
				} catch (ObjectDisposedException) {
					id = "";
				} catch {
					throw;
				}
				return id;
			}
		}

		/// <summary>
		/// Gets or sets user interface object.
		/// </summary>
		public object UserInterface {
			get {
				return this._user_interface;
			}
			set {
				this._user_interface = value;
			}
		}

		/// <summary>
		/// Gets or sets linked object.
		/// </summary>
		public object LinkedObject {
			get {
				return this._linked_object;
			}
			set {
				this._linked_object = value;
			}
		}

		/// <summary>
		/// Gets whether the socket is connected.
		/// </summary>
		public bool Connected {
			get {
				return (this.SocketState == EnumSocketState.StateConnected) ;
			}
		}

		/// <summary>
		/// Gets whether the socket is currently sending data.
		/// </summary>
		public bool Sending {
			get {
				return false;
			}
		}

		/// <summary>
		/// Retrieves the number of bytes remaining to be transmitted to the Socket.
		/// </summary>
		public int XmtQueueCount {
			get {
				int length;
				lock (this._TransmitedData) {
					length = this._TransmitedData.TotalBytesCount;
				}
				return length;
			}
		}

		/// <summary>
		/// Retrieves the number of bytes in the receive buffer.
		/// </summary>
		public int RcvQueueCount {
			get {
				if (this.AllStream == null) {
					return 0;
				}
				return this.TheSocket.Available;
			}
		}

		/// <summary>
		/// Connect Socket to the given host IP Address and port number.
		/// </summary>
		/// <param name="host">Host IP Address</param>
		/// <param name="port">Port number</param>
		public virtual bool Connect(string host, int port) {
			if (this._SocketState == EnumSocketState.StateConnected) {
				return false;
			}
			if (this._SocketState == EnumSocketState.StateConnecting) {
				return false; ;
			}
			this._remote_host = IPAddress.Parse(host);
			this._remote_port = port;
			this.QueSignal.Enqueue(EnumSocketSignal.SignalConnect);
			return true;
		}

		/// <summary>
		/// Connect Socket using the current provided settings.
		/// </summary>
		public virtual bool Connect() {
			if (this._SocketState == EnumSocketState.StateConnected) {
				return false;
			}
			if (this._SocketState == EnumSocketState.StateConnecting) {
				return false; ;
			}
			this.QueSignal.Enqueue(EnumSocketSignal.SignalConnect);
			return true;
		}

		/// <summary>
		/// Disconnect the socket.
		/// </summary>
		public virtual bool Disconnect() {
			if (this._SocketState == EnumSocketState.StateDisconnected) {
				return false;
			}
			if (this._SocketState == EnumSocketState.StateDisconnecting) {
				return false;
			}
			this.QueSignal.Enqueue(EnumSocketSignal.SignalDisconnect);
			return true;
		}

		/// <summary>
		/// Sends the specified data to a connected Socket. 
		/// </summary>
		/// <param name="transmitedData">An array of type Byte that contains the data to be transmitted.</param>
		public virtual void SendData(Byte[] transmitedData) {
			lock (this._TransmitedData) {
				this._TransmitedData.Add(transmitedData, this._SendSequenceNumber++);
			}
		}

		/// <summary>
		/// This procedure is typically called at regular interval to
		/// poll for the internal processes of the Socket.
		/// </summary>
		public virtual void Process() {
			var mySignal = EnumSocketSignal.SignalNone;
			if (this.QueSignal.Count > 0) {
				mySignal = this.QueSignal.Dequeue();
			}
			switch (this._SocketState) {
				case EnumSocketState.StateConnected: {
					this.StateConnected(mySignal);
					break;
				}
				case EnumSocketState.StateDisconnecting: {
					this.StateDisconnecting(mySignal);
					break;
				}
				case EnumSocketState.StateDisconnected: {
					this.StateDisconnected(mySignal);
					break;
				}
				case EnumSocketState.StateAuthenticating: {
					this.StateAuthenticating(mySignal);
					break;
				}
				case EnumSocketState.StateConnecting: {
					this.StateConnecting(mySignal);
					break;
				}
				default: {
					break;
				}
			}
		}

		public virtual bool AuthenticateAsServer() {
			if (this.BuildSslSrv(this.TheSocket)) {
				return true;
			} else {
				return false;
			}
		}


	#endregion

	}
}
