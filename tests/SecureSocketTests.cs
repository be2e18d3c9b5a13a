/*
 * Supplies SocketPair, a loopback SecureServer with one SecureClientSocket joined to it, which the
 * other test classes reuse. It also tests the secure sockets themselves. SocketPair records every
 * RT and IQP payload each side receives as tagged hex strings in AtServer and AtClient, and queues
 * each accepted session in Sessions. WaitFor and Take give tests bounded waits. The tests cover
 * the handshake and both channels in both directions, redialing after a dropped link, packet ids
 * that wrap, server shutdown, and the drop report for a pooled socket.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using TALRANIA.SecureMultiSocket;
using Xunit;

namespace TALRANIA.Tests
{
  /// <summary>
  /// A SecureServer on loopback with a client joined to it, the way the program's Main joins its SecureClientSocket.
  /// </summary>
  public sealed class SocketPair : IDisposable
  {
    public readonly SecureServer Server;
    public readonly SecureClientSocket Client;
    public readonly BlockingCollection<SecureServerSocket> Sessions = new BlockingCollection<SecureServerSocket>();
    public readonly BlockingCollection<string> AtServer = new BlockingCollection<string>();
    public readonly BlockingCollection<string> AtClient = new BlockingCollection<string>();
    public readonly int Port = FreePort();

    public SocketPair()
    {
      // A fresh client holds no subscriptions; the program keeps them in one static list.
      TALRANIA.Net.Communication.SubscribtionSemaphore.Clear();
      Server = new SecureServer(IPAddress.Loopback, Port);
      // Handlers are attached before the session is queued, so a test taking it from Sessions
      // finds all its received data recorded.
      Server.OnNewClient += (s, e) =>
      {
        SecureServerSocket session = (SecureServerSocket)e.Client;
        session.OnReceiveDataRT += (o, d) => AtServer.Add("RT:" + Text(d));
        session.OnReceiveDataIqp += (o, d) => AtServer.Add("IQP:" + Text(d));
        Sessions.Add(session);
      };
      Server.Start();
      // Connection id 1; the tests expect the server session to report the same id.
      Client = new SecureClientSocket(1, false, false);
      Client.OnReceiveDataRT += (o, d) => AtClient.Add("RT:" + Text(d));
      Client.OnReceiveDataIqp += (o, d) => AtClient.Add("IQP:" + Text(d));
      // A socket is added before Connect is called.
      Client.AddSocket();
      Client.Connect("127.0.0.1", Port);
    }

    public static int FreePort()
    {
      // Port 0 lets the system choose; the listener stops at once, and only the number is
      // returned.
      TcpListener l = new TcpListener(IPAddress.Loopback, 0);
      l.Start();
      int port = ((IPEndPoint)l.LocalEndpoint).Port;
      l.Stop();
      return port;
    }

    public static string Text(ReceiveEventArgs e)
    {
      // Bytes 0x53, 0x32 become "53-32".
      return BitConverter.ToString(e.ReceivedData.ToArray());
    }

    public static void WaitFor(Func<bool> condition)
    {
      // Deadline 20 s, polled every 20 ms; an expired deadline fails with "timed out".
      DateTime end = DateTime.Now.AddSeconds(20);
      while (!Holds(condition))
      {
        Assert.True(DateTime.Now < end, "timed out");
        Thread.Sleep(20);
      }
    }

    // A grid reads a row replaced since its last refetch only until its refetch has run.
    static bool Holds(Func<bool> condition)
    {
      // A RowNotInTableException counts as "not yet", and the wait goes on.
      try { return condition(); } catch (System.Data.RowNotInTableException) { return false; }
    }

    public static string Take(BlockingCollection<string> from)
    {
      string item;
      // Waits up to 20 s for one item and fails with "nothing arrived".
      Assert.True(from.TryTake(out item, 20000), "nothing arrived");
      return item;
    }

    public void Dispose()
    {
      // The client is disposed before the server.
      Client.Dispose();
      Server.Dispose();
    }
  }

  public class SecureSocketTests
  {
    // DLE (0x10), SYN and ETX bytes inside the payload must survive the framing.
    static readonly byte[] Payload = { 0x53, 0x32, 0x31, 0x10, 0x16, 0x10, 0x03, 0x00, 0xFF };

    static void Exchange(SocketPair pair, SecureServerSocket session)
    {
      string expected = BitConverter.ToString(Payload);
      // Each send gets its own clone, so Payload stays the expected value whatever the send does
      // with its buffer. Every arrival is awaited before the next send.
      pair.Client.SendDataRT((byte[])Payload.Clone());
      Assert.Equal("RT:" + expected, SocketPair.Take(pair.AtServer));
      pair.Client.SendDataIqp((byte[])Payload.Clone());
      Assert.Equal("IQP:" + expected, SocketPair.Take(pair.AtServer));
      session.SendDataRT((byte[])Payload.Clone());
      Assert.Equal("RT:" + expected, SocketPair.Take(pair.AtClient));
      session.SendDataIqp((byte[])Payload.Clone());
      Assert.Equal("IQP:" + expected, SocketPair.Take(pair.AtClient));
    }

    [Fact]
    public void ClientCompletesTheHandshakeAndChannelsCarryDataBothWays()
    {
      using (SocketPair pair = new SocketPair())
      {
        SecureServerSocket session;
        Assert.True(pair.Sessions.TryTake(out session, 20000));
        SocketPair.WaitFor(() => pair.Client.Connected);
        // The session is known by the id the client was given.
        Assert.Equal(1, session.ConnectionId);
        // Both ends agree on the connection id.
        Assert.Equal(session.ConnectionId, pair.Client.ConnectionId);
        Exchange(pair, session);
      }
    }

    [Fact]
    public void ClientRedialsAfterTheServerDropsTheLink()
    {
      using (SocketPair pair = new SocketPair())
      {
        SecureServerSocket first;
        Assert.True(pair.Sessions.TryTake(out first, 20000));
        SocketPair.WaitFor(() => pair.Client.Connected);
        // Counts disconnects reported by the server after the first session is up.
        int dropped = 0;
        pair.Server.OnDisconnected += (s, e) => Interlocked.Increment(ref dropped);
        // The server drops the link; within 30 s the client must dial again and show up as a new
        // session.
        first.Disconnect();
        SecureServerSocket second;
        Assert.True(pair.Sessions.TryTake(out second, 30000), "the client did not come back");
        // A new session, under the id the client keeps.
        Assert.NotSame(first, second);
        Assert.Equal(1, second.ConnectionId);
        // Connected alone is not enough; the client must also hold the new session's id.
        SocketPair.WaitFor(() => pair.Client.Connected && pair.Client.ConnectionId == second.ConnectionId);
        Exchange(pair, second);
        // Exactly one disconnect was reported, for the dropped session.
        Assert.Equal(1, dropped);
      }
    }

    [Fact]
    public void APacketIdUsedAgainAfterTheCounterWrapsStillArrives()
    {
      using (SocketPair pair = new SocketPair())
      {
        SocketPair.WaitFor(() => pair.Client.Connected);
        // The private counter is set by reflection to make the ids repeat.
        FieldInfo counter = typeof(SecureClientSocket).GetField("_packet_ctr", BindingFlags.NonPublic | BindingFlags.Instance);
        // Ids 0 and 32768, then 0 again as after 65,536 packets.
        foreach (short next in new short[] { 0, -32768, 0 })
        {
          // As a 16-bit value, -32768 is 0x8000, id 32768 when read unsigned. Sending ids 0, 32768
          // and 0 again must deliver each payload.
          counter.SetValue(pair.Client, next);
          pair.Client.SendDataRT((byte[])Payload.Clone());
          Assert.Equal("RT:" + BitConverter.ToString(Payload), SocketPair.Take(pair.AtServer));
        }
      }
    }

    [Fact]
    public void StoppingTheServerEndsEverySession()
    {
      using (SocketPair pair = new SocketPair())
      using (SecureClientSocket other = new SecureClientSocket(2, false, false))
      {
        // A second client, id 2, joins the same server.
        other.AddSocket();
        other.Connect("127.0.0.1", pair.Port);
        // Waits until the server counts both sessions.
        SocketPair.WaitFor(() => pair.Client.Connected && other.Connected && pair.Server.CountServerSockets() == 2);
        int ended = 0;
        pair.Server.OnDisconnected += (s, e) => Interlocked.Increment(ref ended);
        pair.Server.Dispose();
        // Dispose reports each session's disconnect before it returns: 2 for 2 clients.
        Assert.Equal(2, ended);
      }
    }

    [Fact]
    public void APooledSocketThatDropsIsReported()
    {
      // A plain TcpListener provides the accepted socket the runner will own.
      TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
      listener.Start();
      var dropped = new BlockingCollection<ISocket>();
      using (var runner = new AppSocketRunner())
      using (var peer = new TcpClient("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port))
      {
        runner.OnConnectionDropped += (s, e) => dropped.Add(e.Client);
        // An accepted socket waiting for its identity, as SecureServer pools it.
        ISocket pooled = AppSocketRunner.CreateSocket(listener.AcceptTcpClient(), false);
        pooled.AuthenticateAsServer();
        runner.AddSocket(pooled);
        // Closing the peer end drops the pooled connection.
        peer.Close();
        ISocket gone;
        Assert.True(dropped.TryTake(out gone, 20000), "no drop reported");
        // The reported socket is the pooled one, and the runner holds no connections afterwards.
        Assert.Same(pooled, gone);
        Assert.Equal(0, runner.ConnectionCount);
      }
      listener.Stop();
    }
  }
}
