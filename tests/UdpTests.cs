/*
 * Tests the UDP debug sender and the UDP discovery exchange between UdpServer and the client-side
 * searcher. Request builds the 17-byte discovery packet, with service id, trial counter and trial
 * total as 4-byte integers in machine byte order between fixed leading and trailing bytes. Ask
 * resends a request until the server answers, since the server may not be listening yet. Search
 * drives the searcher's private ServerFinder by reflection against a server offering a chosen
 * service.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using TALRANIA.SecureMultiSocket;
using Xunit;

namespace TALRANIA.Tests
{
  public class UdpTests
  {
    [Fact]
    public void DebugMessageReachesALoopbackListener()
    {
      using (UdpClient listener = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
      using (UdpDebugSender sender = new UdpDebugSender(((IPEndPoint)listener.Client.LocalEndPoint).Port))
      {
        // A receive timeout makes a lost message fail the test instead of hanging it.
        listener.Client.ReceiveTimeout = 10000;
        sender.SendDebug("order sent");
        IPEndPoint from = null;
        string text = Encoding.UTF8.GetString(listener.Receive(ref from));
        Assert.EndsWith(" > order sent", text);
        // ParseExact throws if the first 19 characters are not a timestamp in that format, failing
        // the test.
        DateTime.ParseExact(text.Substring(0, 19), "dd/MM/yyyy HH:mm:ss", null);
      }
    }

    static byte[] Request(int serviceId, int trialCounter, int trialTotal)
    {
      // Bytes 3-6 hold the service id, 7-10 the trial counter and 11-14 the trial total.
      byte[] packet = new byte[17];
      packet[0] = 22; packet[1] = 16; packet[2] = 9; packet[15] = 16; packet[16] = 3;
      BitConverter.GetBytes(serviceId).CopyTo(packet, 3);
      BitConverter.GetBytes(trialCounter).CopyTo(packet, 7);
      BitConverter.GetBytes(trialTotal).CopyTo(packet, 11);
      return packet;
    }

    // Sends the request until the server, once it listens, answers it.
    static byte[] Ask(UdpClient client, byte[] request, int port)
    {
      IPEndPoint from = null;
      // At most 21 sends: the timeout on attempt 20 fails the assert.
      for (int attempt = 0; ; attempt++)
      {
        client.Send(request, request.Length, new IPEndPoint(IPAddress.Loopback, port));
        // This sets the client's timeout to 500 ms, replacing any longer timeout set by the
        // caller.
        try { client.Client.ReceiveTimeout = 500; return client.Receive(ref from); }
        catch (SocketException) { Assert.True(attempt < 20, "no reply"); }
      }
    }

    [Fact]
    public void ServerAnswersEachTrialAndStopsAtTheLast()
    {
      int port = SocketPair.FreePort();
      using (UdpServer server = new UdpServer())
      using (UdpClient client = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
      {
        // FindMe blocks until the last trial, so it runs on a pool thread.
        Task<bool> found = Task.Run(() => server.FindMe(99, port));
        client.Client.ReceiveTimeout = 10000;
        for (int trial = 1; trial <= 2; trial++)
        {
          byte[] reply = Ask(client, Request(5, trial, 2), port);
          // The reply is the request with the server's own service id, 99, in place of 5.
          Assert.Equal(Request(99, trial, 2), reply);
          // After trial 1 of 2 FindMe is still running, so a 200 ms wait returns false; after
          // trial 2 it must finish within 10 seconds.
          Assert.Equal(trial == 2, found.Wait(trial == 2 ? 10000 : 200));
        }
        Assert.True(found.Result);
        Assert.Equal(((IPEndPoint)client.Client.LocalEndPoint).Port, server.ClientPort);
      }
    }

    // The client's search (SecureClientSocket.ProcessUdp) for service 99, against a server offering the given one.
    static bool Search(int offeredService)
    {
      int port = SocketPair.FreePort();
      using (UdpServer server = new UdpServer())
      using (UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
      {
        // Not awaited: the server keeps listening until it is disposed.
        Task.Run(() => server.FindMe(offeredService, port));
        // A first trial of three, so the server goes on listening.
        Ask(probe, Request(5, 1, 3), port);
        Type searcherType = typeof(UdpServer).Assembly.GetType("TALRANIA.SecureMultiSocket.UdpSearcher");
        using (IDisposable searcher = (IDisposable)Activator.CreateInstance(searcherType, true))
        {
          // Points the searcher at the test server's port.
          searcherType.GetField("multicastPort").SetValue(searcher, port);
          return (bool)searcherType.GetMethod("ServerFinder").Invoke(searcher, new object[] { IPAddress.Loopback, 99 });
        }
      }
    }

    [Fact]
    public void TheSearchFindsOnlyAServerOfTheRequestedService()
    {
      Assert.False(Search(42));
      Assert.True(Search(99));
    }
  }
}
