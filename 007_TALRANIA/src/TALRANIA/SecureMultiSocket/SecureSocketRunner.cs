using System;
using System.Collections.Generic;
using System.Threading;
using System.Net.Sockets;
using System.Net;
using System.Security.Authentication;
using System.Diagnostics;
using System.Collections.ObjectModel;


namespace TALRANIA.SecureMultiSocket
{
  /// <summary>
  /// Class to multiplex all sockets. Blocking writes, nonblocking reads.
  /// </summary>
  public class SecureSocketRunner : IMultiSocket, ISocket, IDisposable
  {
    #region "Init"


    /// <summary>
    /// Worker thread that repeatedly calls Process on every pooled socket. The constructor creates
    /// and starts it.
    /// </summary>
    Thread _ExecutionThread = null;

    string _Name;

    List<SecureSocket> _AllConnection = new List<SecureSocket>();

    /// <summary>
    /// Init SSecureSocketRunner Constructor and Thread Execution
    /// </summary>
    public SecureSocketRunner()
    {
      // Polling begins here, before the caller has added any sockets. Passes over an empty pool do
      // nothing.
      create_thread();
      start_thread();
    }


    void execute_thread()
    {
     // Loops until _ThreadState becomes ThreadStopped. stop_thread sets that state, and the loop
     // sees it at its next check.
     bool rc = true;
     while (rc)
     {
      switch (_ThreadState)
      {
       case eThreadState.ThreadStopped:
        {
         rc = false;
         break;
        }
       case eThreadState.ThreadRunning:
        {
         // An exception ends the current pass, so sockets after the failing one wait for the next
         // pass. The worker itself keeps running.
         try
         {
          Process();
         }
         catch (Exception exp)
         {
          Trace.WriteLine(exp.Message, "SecureSocketRunner");
         }
        }
        break;
      }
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

     // Because the state starts at ThreadStopped, a thread started without start_thread would exit
     // at once.
     _ThreadState = eThreadState.ThreadStopped;

     _ExecutionThread = new Thread( execute_thread );
     _ExecutionThread.Name = "SecureSocketRunner";
     _ExecutionThread.IsBackground = true;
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
     // Setting Running before Start means the worker's first check already sees Running. A
     // repeated Start throws ThreadStateException, which is ignored.
     if (_ThreadState == eThreadState.ThreadRunning) return;
     try
     {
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
      // Waits at most one second for the loop to finish its pass. destroy_thread then aborts the
      // thread whether or not it has ended.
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

    ~SecureSocketRunner()
    {
      Dispose(false);
    }
    public void Dispose()
    {
     Dispose(true);
     System.GC.SuppressFinalize(this);
    }
    /// <summary>
    /// Both the finalizer and Dispose end up here. Only the worker thread is stopped; pooled
    /// sockets are not disconnected or disposed, so their owner must do that.
    /// </summary>
    protected virtual void Dispose(bool status)
    {
     stop_thread();
     destroy_thread();
    }






    #endregion

    /// <summary>
    /// Name of runner
    /// </summary>
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }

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
    /// <param name="connectionData">New Socket Client that has just connected</param>
    protected virtual void InvokeOnNewConnection(NewClientEventArgs connectionData)
    {
      if (OnNewConnection != null)
        OnNewConnection(this, connectionData);
    }

    /// <summary>
    /// Raise the OnConnectionDropped event
    /// </summary>
    /// <param name="connectionData">Dropped Socket Client that has just disconnect</param>
    protected virtual void InvokeOnConnectionDropped(DisconnectedEventArgs connectionData)
    {
      if (OnConnectionDropped != null)
        OnConnectionDropped(this, connectionData);
    }

    #endregion

    /// <summary>
    /// Create a socket to accept remote connections
    /// </summary>
    /// <param name="useSsl">True to negotiate an SSL stream</param>
    /// <returns>The new ISocket instance</returns>
    public static ISocket CreateSocket(bool useSsl)
    {
      return new SecureSocket(useSsl);
    }

    /// <summary>
    /// Create a socket for an incoming connection
    /// </summary>
    /// <param name="client">TcpClient representing a remote connection</param>
    /// <param name="useSsl">True to negotiate an SSL stream</param>
    /// <returns>The new socket instance</returns>
    public static ISocket CreateSocket(System.Net.Sockets.TcpClient client, bool useSsl)
    {
      return new SecureSocket(client, useSsl);
    }

    /// <summary>
    /// Add a new Socket that will be pooled and whose messages will be multiplexed
    /// </summary>
    /// <param name="socket">Socket to add</param>
    public int AddSocket(ISocket socket)
    {
      // Anything that is not a SecureSocket is stored as null, and Process skips nulls. Returns
      // the pool size after adding, not an index.
      _AllConnection.Add( socket as SecureSocket);
      return _AllConnection.Count;
    }

    /// <summary>
    /// Remove the Socket from the runner.
    /// This Socket will no longer be multiplexed.
    /// </summary>
    /// <param name="socket">Socket to drop</param>
    public void DropSocket(ISocket socket)
    {
      // Removes only the first matching entry, so a socket added twice stays pooled once. Because
      // Process works on a snapshot, a socket dropped during a pass may get one more Process call.
      _AllConnection.Remove( socket as SecureSocket );
    }

    /// <summary>
    /// Return the number of connections this multisocket has in its to receive connection list
    /// </summary>
    /// <returns></returns>
    public int ConnectionCount
    {
      // Always 0 for this runner. Use Connections.Count to get the pool size.
      get { return 0; }
    }

    /// <summary>
    /// Connection List
    /// </summary>
    public Collection<ISocket> Connections
    {
      get
      {
        // Builds a copy, so changes to the returned collection do not affect the pool.
        Collection<ISocket> outlist = new Collection<ISocket>();
        foreach (ISocket p in _AllConnection)
        {
          outlist.Add(p);
        }
        return new Collection<ISocket>(outlist);
      }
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
    /// <param name="receivedData">Data that was received</param>
    protected virtual void InvokeOnReceiveData(ReceiveEventArgs receivedData)
    {
      if (OnReceiveData != null)
        OnReceiveData(this, receivedData);
    }

    /// <summary>
    /// Raise the OnConnected event
    /// </summary>
    /// <param name="connectedData">Remote host we have connect</param>
    protected virtual void InvokeOnConnected(ConnectedEventArgs connectedData)
    {
      if (OnConnected != null)
        OnConnected(this, connectedData);
    }

    /// <summary>
    /// Raise the OnDisconnected event
    /// </summary>
    /// <param name="disconnectedData">Data associated with the thrown event</param>
    protected virtual void InvokeOnDisconnected(DisconnectedEventArgs disconnectedData)
    {
      if (OnDisconnected != null)
        OnDisconnected(this, disconnectedData);
    }

    #endregion

    #region "ISocket Properties"

    /// <summary>
    /// IP address of remote host
    /// </summary>
    public IPAddress RemoteHost
    {
      // The runner is not itself a connection. These ISocket members return fixed defaults, their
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
      get { return  0; }
    }

    /// <summary>
    /// Number of receive data queue
    /// </summary>
    public int RcvQueueCount
    {
      get
      {
        if (_AllConnection == null) return 0;

        int count = 0;
        // Sums over a snapshot of the pool; null entries add nothing.
        foreach (SecureSocket p in _AllConnection.ToArray())
        {
          if (p != null)
            count += p.RcvQueueCount;
        }
        return count;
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
      // Iterates a snapshot taken at the start of the pass, so sockets added or dropped during the
      // pass are seen on the next one.
      foreach (SecureSocket p in _AllConnection.ToArray())
      {
        if (p != null)
        {
          p.Process();
          if (p.ConnectionState == EnumSocketState.StateDisconnected || p.ConnectionState == EnumSocketState.StateDisconnecting)
          {
            // A socket in Disconnected or Disconnecting loses one count per pass. At 0 it
            // reconnects and the count restarts at 500, so while it stays down it is retried every
            // 501 passes. The interval is counted in passes, not in time.
            if (p.ReconnectCountdown == 0)
            {
              Console.WriteLine("Reconnect Count Down = 0 !!! " + p.RemoteHost + ":" + p.RemotePort);
              p.ReconnectCountdown = 500;
              // A dropped socket must still have RemoteHost set. If ToString throws here, the rest
              // of the pass is skipped (see execute_thread).
              p.Connect(p.RemoteHost.ToString(), p.RemotePort);
            }
            else
            {
              p.ReconnectCountdown--;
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
