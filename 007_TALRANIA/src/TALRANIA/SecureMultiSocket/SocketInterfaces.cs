using System;
using System.Collections.ObjectModel;
using System.Net;

namespace TALRANIA.SecureMultiSocket
{
  /// <summary>
  /// A single link: connects, transfers data and reports its state.
  /// </summary>
  public interface ISocket : IDisposable
  {
    event EventHandler<ReceiveEventArgs> OnReceiveData;
    event EventHandler<ConnectedEventArgs> OnConnected;
    event EventHandler<DisconnectedEventArgs> OnDisconnected;

    IPAddress RemoteHost { get; set; }
    int RemotePort { get; set; }
    string RemoteId { get; }
    IPAddress Localhost { get; set; }
    int LocalPort { get; set; }
    string LocalId { get; }
    object UserInterface { get; set; }
    object LinkedObject { get; set; }
    bool Connected { get; }
    bool Sending { get; }
    int XmtQueueCount { get; }
    int RcvQueueCount { get; }

    bool Connect(string host, int port);
    bool Connect();
    bool Disconnect();
    void SendData(byte[] transmitedData);
    void Process();
    /// <summary>
    /// Only reserved for server: starts the handshake of an accepted link.
    /// </summary>
    bool AuthenticateAsServer();
  }

  /// <summary>
  /// A socket that groups several links.
  /// </summary>
  public interface IMultiSocket : ISocket
  {
    event EventHandler<NewClientEventArgs> OnNewConnection;
    event EventHandler<DisconnectedEventArgs> OnConnectionDropped;
    int AddSocket(ISocket socket);
    void DropSocket(ISocket socket);
    int ConnectionCount { get; }
    Collection<ISocket> Connections { get; }
  }

  /// <summary>
  /// The channel API shared by the client and the server session.
  /// </summary>
  public interface IS21Socket
  {
    event EventHandler<ReceiveEventArgs> OnReceiveDataRT;
    event EventHandler<ReceiveEventArgs> OnReceiveDataMI;
    event EventHandler<ReceiveEventArgs> OnReceiveDataRtbo;
    event EventHandler<ReceiveEventArgs> OnReceiveDataIqp;
    event EventHandler<ReceiveEventArgs> OnReceiveDataAdmin;
    event EventHandler<ReceiveEventArgs> OnReceiveDataGraph;
    event EventHandler<ReceiveEventArgs> OnReceiveDataArm;
    void SendDataRT(byte[] transmitedData);
    void SendDataRtbo(byte[] transmitedData);
    void SendDataIqp(byte[] transmitedData);
    void SendDataMI(byte[] transmitedData);
    void SendDataAdmin(byte[] transmitedData);
    void SendDataGraph(byte[] transmitedData);
    void SendDataArm(byte[] transmitedData);
    void SendDataUdp(byte[] transmitedData);
    long ConnectionId { get; }
    bool TraceStatus { get; set; }
    bool TraceDataFinal { set; }
  }

  public enum EnumSocketSignal
  {
    SignalNone,
    SignalConnect,
    SignalDisconnect
  }

  public enum EnumSocketState
  {
    StateDisconnected = 0,
    /// <summary>
    /// A link that is not connected: the same state as StateDisconnected, so a dropped link is redialled.
    /// </summary>
    StateUnconnected = StateDisconnected,
    StateConnecting,
    StateAuthenticating,
    StateConnected,
    StateDisconnecting
  }

  /// <summary>
  /// Channel of a data frame; the values go on the wire.
  /// </summary>
  internal enum eChannel
  {
    NORMAL = 0,
    RT = 1,
    RTBO = 2,
    IQP = 3,
    MI = 4,
    ADMIN = 9,
    GRAPH = 10,
    ARM = 11,
    UDP = 255
  }

  partial class ChatTerminal
  {
    delegate void InsertRcvDataCallback(byte[] data);
  }
}

namespace TALRANIA.IPBlock { }
namespace Garravik { }
namespace Garravik.Socket { }
