using System;
using System.Diagnostics;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Net;


namespace TALRANIA.SecureMultiSocket
{
  /// <summary>
  /// Class to multiplex all sockets. Blocking writes, nonblocking reads.
  /// </summary>
  public class AppSocketRunner : IMultiSocket, ISocket, IDisposable
  {
    #region "Init/Constructor/Destructor"

    /// <summary>
    /// Worker thread that repeatedly calls Process on every pooled AppSocket. The constructor
    /// creates and starts it.
    /// </summary>
    System.Threading.Thread _ExecutionThread = null;

    bool _auto_connect;

    List<AppSocket> _allConnections = new List<AppSocket>();


    /// <summary>
    /// Init SocketRunner Constructor and Thread Execution
    /// </summary>
    public AppSocketRunner()
    {
      create_thread();
      start_thread();
    }

    /// <summary>
    /// Set name for the thread this class is running as
    /// </summary>
    /// <param name="name"></param>
    public void SetThreadName(string name)
    {
      // Thread.Name can be set only once; a second call throws InvalidOperationException. After
      // Dispose the thread is null, so this throws.
      this._ExecutionThread.Name = name;
    }

    /// <summary>
    /// Threader main loop
    /// </summary>
    void execute_thread()
    {
      bool rc = true;
      while (rc)
      {
        // Loops until _ThreadState is ThreadStopped. In any state other than Stopped or Running
        // the loop only sleeps.
        switch (_ThreadState)
        {
          case eThreadState.ThreadStopped:
            {
              rc = false;
              break;
            }
          case eThreadState.ThreadRunning:
            {
              try
              {
                Process();
              }
              catch (Exception exp)
              {
                // The exception is logged and the loop goes on. Sockets after the failing one wait
                // for the next pass.
                Trace.WriteLine(exp.Message, "Unhandled in Comm Thread AppSocketRunner !!! ");
              }
            }
            break;
        }
        // The 2 ms pause between passes keeps the worker from spinning. It also sets the reconnect
        // rate in Process.
        System.Threading.Thread.Sleep(2);
      }
    }

    /// <summary>
    /// Shared by all instances of this class. Each instance adds its thread on create and removes
    /// it on destroy.
    /// </summary>
    static System.Collections.ArrayList ThreadList = new System.Collections.ArrayList();

    enum eThreadState
    {
      ThreadStopped = 0,
      ThreadSuspended = 1,
      ThreadRunning = 2
    }

    eThreadState _ThreadState;

    void create_thread()
    {
      if (_ExecutionThread != null) return;

      // Because the state starts at ThreadStopped, a thread started without start_thread would
      // exit at once.
      _ThreadState = eThreadState.ThreadStopped;

      _ExecutionThread = new System.Threading.Thread(execute_thread);
      ThreadList.Add(_ExecutionThread);
    }

    void destroy_thread()
    {
      _ThreadState = eThreadState.ThreadStopped;

      try
      {
        if (_ExecutionThread != null) _ExecutionThread.Abort();
      }
      catch (System.Security.SecurityException)
      {
      }
      catch (System.Threading.ThreadStateException)
      {
      }
      catch
      {
        throw;
      }

      ThreadList.Remove(_ExecutionThread);
      _ExecutionThread = null;
    }

    void start_thread()
    {
      if (_ThreadState == eThreadState.ThreadRunning) return;
      try
      {
        // Setting Running before Start means the worker's first check already sees Running. A
        // repeated Start throws ThreadStateException, which is ignored.
        _ThreadState = eThreadState.ThreadRunning;
        _ExecutionThread.Start();
      }
      catch (System.Threading.ThreadStateException)
      {
      }
      catch
      {
        throw;
      }
    }

    void stop_thread()
    {
      if (_ExecutionThread == null) return;

      _ThreadState = eThreadState.ThreadStopped;

      try
      {
        // Waits at most one second for the current pass to end. destroy_thread then aborts the
        // thread regardless.
        _ExecutionThread.Join(1000);
      }
      catch (System.ArgumentOutOfRangeException)
      {
      }
      catch (System.Threading.ThreadStateException)
      {
      }
      catch
      {
        throw;
      }


    }

    public void StartThread()
    {
      // The worker spends most of its time in Sleep, where ThreadState reads WaitSleepJoin rather
      // than Running. While the worker lives, create_thread returns early because the thread
      // exists, and start_thread returns early because the state is Running, so this call changes
      // nothing.
      if (_ExecutionThread.ThreadState != System.Threading.ThreadState.Running)
      {
        create_thread();
        start_thread();
      }
    }

    /// <summary>
    /// The destructor for AppSocketRunner
    /// </summary>
    ~AppSocketRunner()
    {
      Dispose(false);
    }
    /// <summary>
    /// Public implementation of Dispose pattern callable by consumers.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    /// <summary>
    /// Protected implementation of Dispose pattern.
    /// </summary>
    /// <param name="disposing"></param>
    protected virtual void Dispose(bool disposing)
    {
      // Both the finalizer and Dispose end up here. Only the worker is stopped; pooled sockets are
      // not disconnected or disposed here.
      stop_thread();
      destroy_thread();
    }

    #endregion

    #region "Events Thrown"

    /// <summary>
    /// Event thrown when a new connection has been made
    /// </summary>
    public event EventHandler<NewClientEventArgs> OnNewConnection;

    /// <summary>
    /// Event thrown when a connection has been dropped
    /// </summary>
    public event EventHandler<DisconnectedEventArgs> OnConnectionDropped;

    /// <summary>
    /// Raise the OnNewConnection event
    /// </summary>
    /// <param name="arg">New Socket Client that has just connected</param>
    protected virtual void InvokeOnNewConnection(NewClientEventArgs arg)
    {
      if (OnNewConnection != null)
        OnNewConnection(this, arg);
    }

    /// <summary>
    /// Raise the OnConnectionDropped event
    /// </summary>
    /// <param name="arg">Dropped Socket Client that has just disconnect</param>
    protected virtual void InvokeOnConnectionDropped(DisconnectedEventArgs arg)
    {
      if (OnConnectionDropped != null)
        OnConnectionDropped(this, arg);
    }

    #endregion

    #region "Property"

    /// <summary>
    /// Determines if socket should automatically reconnect to server after a disconnection
    /// Warning !!! This flag could not used for server
    /// </summary>
    public bool AutoConnectSocket
    {
      // The worker reads this on every pass, so a change applies from the next pass on.
      get { return _auto_connect; }
      set { _auto_connect = value; }
    }


    #endregion

    #region "Static method"

    /// <summary>
    /// Create a socket to accept remote connections
    /// </summary>
    /// <param name="useSsl">True to negotiate an SSL stream</param>
    /// <returns>The new ISocket instance</returns>
    public static ISocket CreateSocket(bool useSsl)
    {
      return new AppSocket(useSsl);
    }

    /// <summary>
    /// Create a socket for an incoming connection
    /// </summary>
    /// <param name="client">TcpClient representing a remote connection</param>
    /// <param name="useSsl">True to negotiate an SSL stream</param>
    /// <returns>The new socket instance</returns>
    public static ISocket CreateSocket(System.Net.Sockets.TcpClient client, bool useSsl)
    {
      return new AppSocket(client, useSsl);
    }

    #endregion

    /// <summary>
    /// Add a new Socket that will be pooled and whose messages will be multiplexed
    /// </summary>
    /// <param name="socket">Socket to add</param>
    public int AddSocket(ISocket socket)
    {
      // socket must be an AppSocket. Otherwise null is added to the list and the subscription
      // below throws NullReferenceException.
      AppSocket theSocket = (socket as AppSocket);
      lock (_allConnections) _allConnections.Add(theSocket);
      // New connections are reported when the socket raises OnIdn, not when it is added.
      theSocket.OnIdn += new EventHandler<IdnDataEventArgs>(theSocket_OnIdn);
      Trace.WriteLine("AppSRunner: AddSocket " + _allConnections.Count.ToString());
      return _allConnections.Count;
    }
    private void theSocket_OnIdn(object sender, IdnDataEventArgs e)
    {
      if (!(sender is AppSocket))
        return;
      AppSocket theSocket = sender as AppSocket;
      InvokeOnNewConnection(new NewClientEventArgs(theSocket));
    }

    /// <summary>
    /// Remove the Socket from the runner.
    /// This Socket will no longer be multiplexed.
    /// </summary>
    /// <param name="socket">Socket to drop</param>
    public void DropSocket(ISocket socket)
    {
      if (_allConnections.Count > 0)
      {
        // The OnIdn subscription is not removed, so a dropped socket that still raises OnIdn still
        // fires OnNewConnection.
        lock (_allConnections) _allConnections.Remove(socket as AppSocket);
        Trace.WriteLine("AppSRunner: RemoveSocket " + _allConnections.Count.ToString());
      }
    }

    /// <summary>
    /// Return the number of connections this multisocket has in its to receive connection list
    /// </summary>
    /// <returns></returns>
    public int ConnectionCount
    {
      // Pool size. Connections returns null for this runner, so use this instead.
      get { return _allConnections.Count; }
    }

    /// <summary>
    /// Connection List
    /// </summary>
    public Collection<ISocket> Connections
    {
      get { return null; }
    }

    #region "Events Thrown"

    /// <summary>
    /// Event thrown when data has been received from the remote host
    /// </summary>
    public event EventHandler<ReceiveEventArgs> OnReceiveData;

    /// <summary>
    /// Event thrown when a remote connection has been established
    /// </summary>
    public event EventHandler<ConnectedEventArgs> OnConnected;

    /// <summary>
    /// Event thrown when the connection to the host has dropped
    /// </summary>
    public event EventHandler<DisconnectedEventArgs> OnDisconnected;

    /// <summary>
    /// Raise the OnReceiveData event
    /// </summary>
    /// <param name="arg">Data that was received</param>
    protected virtual void InvokeOnReceiveData(ReceiveEventArgs arg)
    {
      if (OnReceiveData != null)
        OnReceiveData(this, arg);
    }

    /// <summary>
    /// Raise the OnConnected event
    /// </summary>
    /// <param name="arg">Remote host we have connect</param>
    protected virtual void InvokeOnConnected(ConnectedEventArgs arg)
    {
      if (OnConnected != null)
        OnConnected(this, arg);
    }

    /// <summary>
    /// Raise the OnDisconnected event
    /// </summary>
    /// <param name="arg">Data associated with the thrown event</param>
    protected virtual void InvokeOnDisconnected(DisconnectedEventArgs arg)
    {
      if (OnDisconnected != null)
        OnDisconnected(this, arg);
    }

    #endregion

    #region "ISocket Properties"

    /// <summary>
    /// IP address of remote host
    /// </summary>
    public IPAddress RemoteHost
    {
      // This runner is not itself a connection. These ISocket members return fixed defaults, their
      // setters discard the value, and the ISocket methods below do nothing.
      get { return null; }
      set { }
    }

    /// <summary>
    /// Host Port
    /// </summary>
    public int RemotePort
    {
      get { return 0; }
      set { }
    }

    /// <summary>
    /// Remote Host ID for tracking
    /// </summary>
    public string RemoteId
    {
      get { return ""; }
    }

    /// <summary>
    /// IP address of Server
    /// </summary>
    public IPAddress Localhost
    {
      get { return null; }
      set { }
    }

    /// <summary>
    /// Server Port number
    /// </summary>
    public int LocalPort
    {
      get { return 0; }
      set { }
    }

    /// <summary>
    /// Local ID 
    /// </summary>
    public string LocalId
    {
      get { return ""; }
    }

    /// <summary>
    /// Linked object(optional)
    /// </summary>
    public object UserInterface
    {
      get { return null; }
      set { }
    }

    /// <summary>
    /// Object Link Channel (optional)
    /// </summary>
    public object LinkedObject
    {
      get { return null; }
      set { }
    }

    /// <summary>
    /// Connected to a remote host?
    /// </summary>
    public bool Connected
    {
      get { return false; }
    }

    /// <summary>
    /// During a transmit when <see cref="SendData"/> method is invoked
    /// </summary>
    public bool Sending
    {
      get { return false; }
    }

    /// <summary>
    /// Number of transmit data queue
    /// </summary>
    public int XmtQueueCount
    {
      get { return 0; }
    }

    /// <summary>
    /// Number of receive data queue
    /// </summary>
    public int RcvQueueCount
    {
      get
      {
        return 0;
      }
    }

    #endregion

    #region "ISocket Methods"

    /// <summary>
    /// Connect to a remote host
    /// </summary>
    /// <param name="host">Host IP address of Web address</param>
    /// <param name="port">Remote Port number</param>
    /// <returns>True if success</returns>
    public bool Connect(string host, int port)
    {
      return false;
    }

    /// <summary>
    /// Connect to a presently exist host
    /// </summary>
    /// <returns>True if success</returns>
    public bool Connect()
    {
      return false;
    }

    /// <summary>
    /// Disconnect from a remote host
    /// </summary>
    /// <returns>True if success</returns>
    public bool Disconnect()
    {
      return false;
    }

    /// <summary>
    /// Transmit data to remote host
    /// </summary>
    /// <param name="transmitedData"></param>
    public void SendData(byte[] transmitedData)
    {
    }

    /// <summary>
    /// Thread based method
    /// </summary>
    public void Process()
    {
      // Iterates a snapshot taken at the start of the pass, so sockets added or dropped meanwhile
      // are seen on the next pass.
      AppSocket[] snapshot;
      lock (_allConnections) snapshot = _allConnections.ToArray();
      foreach (AppSocket theSocket in snapshot)
      {
        if (theSocket != null)
        {
          try
          {
            theSocket.Process();
          }
          catch (Exception e)
          {
            // A socket whose Process throws is disconnected, disposed and removed from the pool.
            theSocket.Disconnect();
            theSocket.Dispose();
            lock (_allConnections) _allConnections.Remove(theSocket);
            Trace.WriteLine(e.Message, "AppSocketRunner Exception");
            Trace.WriteLine(e.StackTrace, "AppSocketRunner Exception");
            continue;
          }
          // Only StateDisconnected triggers this, not StateDisconnecting. With auto connect there
          // is no countdown, so a socket that stays down is retried on every pass, about every 2
          // ms plus processing time. Without auto connect the socket is removed from the pool but
          // not disposed, and OnConnectionDropped reports it.
          if (theSocket.ConnectionState == EnumSocketState.StateDisconnected)
          {
            theSocket.Disconnect();
            if (_auto_connect)
              theSocket.Connect(theSocket.RemoteHost.ToString(), theSocket.RemotePort);
            else
            {
              lock (_allConnections) _allConnections.Remove(theSocket);
              InvokeOnConnectionDropped(new DisconnectedEventArgs(theSocket));
            }
          }
        }
      }
    }

    /// <summary>
    /// Call this method to let server to authenticate.
    /// Only reserved for server
    /// </summary>
    /// <returns></returns>
    public bool AuthenticateAsServer()
    {
      return false;
    }

    #endregion

  }
}
