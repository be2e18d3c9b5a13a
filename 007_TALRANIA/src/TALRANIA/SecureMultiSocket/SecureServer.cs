using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Net;

using TALRANIA.IPBlock;
using Garravik.Socket;
using Garravik;
using System.Collections.ObjectModel;

namespace TALRANIA.SecureMultiSocket
{
  /// <summary>
  /// The SecureServer class implements a server that groups incoming sockets into secure client sessions identified by their IDN.
  /// </summary>
  public class SecureServer: IDisposable
  {
    #region Private members
    /// <summary>
    /// Socket to listen for remote connections.
    /// </summary>
    private TcpListener _socklisten;
    /// <summary>
    /// Port the server listens at.
    /// </summary>
    private int _port;
    /// <summary>
    /// storage of client sockets
    /// </summary>
    private Collection<ISocket> _WrapperServerSockets;
    #endregion
    #region Protected members
    protected TcpListener SocketListeners
    {
      get { return _socklisten; }
    }
    /// <summary>
    /// storage of client sockets
    /// </summary>
    protected Collection<ISocket> ServerSockets
    {
      get
      {
        if (_WrapperServerSockets == null)
        {
          // The wrapper writes through to ownedServerSockets rather than copying it, so Add and
          // Remove here change the shared list without taking its lock.
          _WrapperServerSockets = new Collection<ISocket>(ownedServerSockets);
        }
        return _WrapperServerSockets;
      }
    }
    /// <summary>
    /// storage of client sockets
    /// </summary>
    protected List<ISocket> ownedServerSockets = new List<ISocket>();
    #endregion
    #region Constructors and destructors.
    /// <summary>
    /// Construct a new SecureServer class object.
    /// </summary>
    /// <param name="listenerCount">Number of listeners (not used).</param>
    /// <param name="port">The TCP port this server listens on.</param>
    public SecureServer(int listenerCount, int port)
    {
      // IPAddress.Any accepts connections on every local interface. The listener is only created
      // here and does not accept connections yet.
      _socklisten = new TcpListener(IPAddress.Any, port);
      _port = port;
    }
    /// <summary>
    /// Construct a new SecureServer class object.
    /// </summary>
    /// <param name="port">The TCP port this server listens on.</param>
    public SecureServer(int port)
    {
      _socklisten = new TcpListener(IPAddress.Any, port);
      _port = port;
    }
    /// <summary>
    /// Construct a new SecureServer class object listening on one local address only.
    /// </summary>
    /// <param name="localAddress">The local address to listen on.</param>
    /// <param name="port">The TCP port this server listens on.</param>
    public SecureServer(IPAddress localAddress, int port)
    {
      _socklisten = new TcpListener(localAddress, port);
      _port = port;
    }
    ~SecureServer()
    {
      Dispose(false);
    }
    #endregion
    #region IDisposable Members

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    protected virtual void Dispose(Boolean disposing)
    {
      _socklisten.Stop();
      if (_pending != null) { _pending.Dispose(); }
      // Walks from the last: a disposed session removes itself from the list.
      for (int i = ServerSockets.Count - 1; i >= 0; i--)
      {

        // Every entry must be a SecureServerSocket, since the cast throws for any other ISocket
        // added through AddServerSocket.
        SecureServerSocket sss = (SecureServerSocket)ServerSockets[i];
        sss.Dispose();
      }
    }
    #endregion
    #region events
    event EventHandler<NewClientEventArgs> OnNewClientEv;
    /// <summary>
    /// Notifies applications that a new client connects to the server and is ready for data transfer.
    /// </summary>
    public event EventHandler<NewClientEventArgs> OnNewClient
    {
      // Synchronized locks on this instance, so subscribing and unsubscribing from different
      // threads do not lose handlers.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add { OnNewClientEv += value; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove { OnNewClientEv -= value; }
    }
    event EventHandler<DisconnectedEventArgs> OnDisconnectedEv;
    /// <summary>
    /// Event to notify the application that the remote client has disconnected or that there was a network error.
    /// </summary>
    public event EventHandler<DisconnectedEventArgs> OnDisconnected
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add { OnDisconnectedEv += value; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove { OnDisconnectedEv -= value; }
    }

    #endregion
    #region Public members.
    /// <summary>
    /// Lists clients the server is exchanging data with.
    /// </summary>
    public Collection<ISocket> Clients
    {
      // A new wrapper is built on each call, but it still views the live list, so later adds and
      // removes show through it.
      get { return new Collection<ISocket>(ownedServerSockets); }
    }
    /// <summary>
    /// Starts listening. Each accepted link is handed its IDN and challenge and processed by a
    /// runner until its IDN reply arrives; the IDN handler then groups it into its session.
    /// </summary>
    public void Start()
    {
      _pending = new AppSocketRunner();
      _socklisten.Start();
      _socklisten.BeginAcceptTcpClient(OnAccept, null);
    }
    private AppSocketRunner _pending;
    private void OnAccept(IAsyncResult ar)
    {
      TcpClient client;
      try { client = _socklisten.EndAcceptTcpClient(ar); }
      catch (ObjectDisposedException) { return; }
      _socklisten.BeginAcceptTcpClient(OnAccept, null);
      AppSocket sock = (AppSocket)SecureServerSocket.CreateSocket(client, false);
      sock.OnIdn += new EventHandler<IdnDataEventArgs>(OnReceiveFromClientOnIdn);
      sock.AuthenticateAsServer();
      _pending.AddSocket(sock);
    }
    /// <summary>
    /// Gets and sets the port used for connection
    /// </summary>
    public int Port
    {
      get { return _port; }
      set { _port = value; }
    }
    /// <summary>
    /// Manages client on the server using identity.
    /// </summary>
    /// <param name="sender">Sender of event.</param>
    /// <param name="e">Identity log information.</param>
    private void OnReceiveFromClientOnIdn(object sender, IdnDataEventArgs e)
    {
      SecureServerSocket clientSocket = null; //clientSocket
      ISocket sockArrived = sender as ISocket;
      _pending.DropSocket(sockArrived);
      // Sockets that send the same IDN share one session, and only the first arrival creates it.
      clientSocket = GetClientOf(e.IdnData);
      if (clientSocket == null) //New client
      {
        clientSocket = new SecureServerSocket(e.IdnData);
        // Handlers are attached before the first socket is added, so events raised while that
        // socket is added are already routed here.
        clientSocket.OnReceiveData += new EventHandler<ReceiveEventArgs>(sss_OnReceiveData);
        clientSocket.OnConnected += new EventHandler<ConnectedEventArgs>(sss_OnConnected);
        clientSocket.OnDisconnected += new EventHandler<DisconnectedEventArgs>(sss_OnDisconnected);

        // The session is stored before OnNewClient is raised, so handlers already find it in
        // Clients and through GetClientOf.
        AddServerSocket(clientSocket);
        InvokeOnNewClient(this, new NewClientEventArgs(clientSocket));
        // The socket is added once the handlers of OnNewClient are attached, so the frames the
        // client sends right after its IDN reach them.
        clientSocket.AddSocket(sockArrived);
      }
      else
      {
        clientSocket.AddSocket(sockArrived);
      }
      // send back readyness to continue
      AppSocket app = (AppSocket)sender;
      // The sender must be an AppSocket or this cast throws. The IDN is echoed only after the
      // socket is attached to a session, so the client never continues before it is registered.
      app.SendIdn(e.IdnData, null);
    }

    void sss_OnReceiveData(object sender, ReceiveEventArgs e)
    {
    }

    void sss_OnDisconnected(object sender, DisconnectedEventArgs e)
    {
      SecureServerSocket _sssClient = (SecureServerSocket)sender;
      // Subscribers are notified while the session is still listed, and it is disposed only after
      // removal so lookups cannot return a disposed session.
      InvokeOnDisconnected(this, new DisconnectedEventArgs(_sssClient));
      RemoveServerSocket(_sssClient);
      _sssClient.Dispose();
    }

    void sss_OnConnected(object sender, ConnectedEventArgs e)
    {
    }
    #endregion
    #region Event invokation
    private void InvokeOnNewClient(object sender, NewClientEventArgs ea)
    {
      if (OnNewClientEv != null)
      {
        OnNewClientEv(sender, ea);
      }
    }
    private void InvokeOnDisconnected(object sender, DisconnectedEventArgs ea)
    {
      if (OnDisconnectedEv != null)
      {
        OnDisconnectedEv(sender, ea);
      }
    }
    #endregion
    #region Helper methods

    protected SecureServerSocket GetClientOf(ISocket theSocket)
    {
      // Only an AppSocket carries LastReceivedIdn, so any other ISocket is rejected.
      if (!(theSocket is AppSocket))
      {
        throw new ArgumentException();
      }

      SecureServerSocket retSocket = null;
      AppSocket aSock = theSocket as AppSocket;
      long remoteIdn = aSock.LastReceivedIdn;
      lock (ownedServerSockets)
      {
        // Scans in insertion order and returns the first session with a matching ConnectionId. It
        // returns null when nothing matches or the list is empty.
        for (int i = 0; i < ownedServerSockets.Count; i++)
        {
          SecureServerSocket thisSocket = (SecureServerSocket)ownedServerSockets[i];
          if (thisSocket.ConnectionId == remoteIdn)
          {
            retSocket = thisSocket;
            break;
          }
        }
      }
      return retSocket;
    }

    /// <summary>
    /// Retrieves a reference to the associated client of the secure server that uses given IDN.
    /// </summary>
    /// <param name="remoteIdn">Remote IDN used by the secure server client to be searched.</param>
    /// <returns>The associated client of the secure server, <code>null</code> if no client has been found.</returns>
    protected SecureServerSocket GetClientOf(Int64 remoteIdn)
    {
      SecureServerSocket retSocket = null;
      lock (ownedServerSockets)
      {
        for (int i = 0; i < ownedServerSockets.Count; i++)
        {
          SecureServerSocket thisSocket = (SecureServerSocket)ownedServerSockets[i];
          if (thisSocket.ConnectionId == remoteIdn)
          {
            retSocket = thisSocket;
            break;
          }
        }
      }
      return retSocket;
    }
    /// <summary>
    /// get all sockets in the Server
    /// </summary>
    /// <returns>
    /// ISocket[]
    /// </returns>
    public ISocket[] GetAllServerSockets()
    {
      ISocket[] toBeList = null;
      lock (ownedServerSockets)
      {
        // The copy is taken under the lock, so callers get a snapshot that later changes to the
        // list do not affect.
        toBeList = ownedServerSockets.ToArray();
      }
      if (toBeList == null) { toBeList = new ISocket[0]; }
      return toBeList;
    }

    /// <summary>
    /// add ISocket to collection
    /// </summary>
    /// <param name="tobeAdd">
    /// ISocket type to be added
    /// </param>
    public void AddServerSocket(ISocket tobeAdd)
    {
      lock (ownedServerSockets)
      {
        ownedServerSockets.Add(tobeAdd);
      }
    }

    /// <summary>
    /// Remove ISocket from collection 
    /// </summary>
    /// <param name="tobeRemoved">
    /// ISocket type to Remove
    /// </param>
    public void RemoveServerSocket(ISocket tobeRemoved)
    {
      lock (ownedServerSockets)
      {
        ownedServerSockets.Remove(tobeRemoved);
      }
    }
    /// <summary>
    /// Remove all items in collection 
    /// </summary>
    public void ClearServerSockets()
    {
      lock (ownedServerSockets)
      {
        ownedServerSockets.Clear();
      }
    }
    /// <summary>
    /// Count items in collection 
    /// </summary>
    /// <returns>
    /// items count
    /// </returns>
    public Int32 CountServerSockets()
    {
      Int32 retCount = 0;
      lock (ownedServerSockets)
      {
        retCount = ownedServerSockets.Count;
      }
      return retCount;
    }
    #endregion
  }

}
