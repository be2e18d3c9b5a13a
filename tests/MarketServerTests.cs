/*
 * Runs one end-to-end test that launches the MarketServer executable under mono as a separate
 * process on two free ports. It wires the program's static communication objects to a single
 * SecureClientSocket, then performs a logon, a board and stock download, a quote subscription, two
 * crossing orders and a daily-bar read over HTTP. The S21DSet is not updated by arrival alone:
 * every wait first calls ProcessCommandRT and ProcessQueueQuote so queued frames are applied
 * before the condition is checked. The try/finally disposes the client and kills the server
 * process whether the test passes or fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using TALRANIA.Net;
using TALRANIA.Net.Communication;
using TALRANIA.Net.Data;
using TALRANIA.ProtocolFraming.RemoteTrading;
using TALRANIA.SecureMultiSocket;
using Xunit;

namespace TALRANIA.Tests
{
  /// <summary>
  /// The program's own communication classes against the stand-in market server, started as README says.
  /// </summary>
  public class MarketServerTests
  {
    /// <summary>
    /// Locates the executable four directories above the test output directory and passes the two
    /// ports as arguments. It returns only after a TCP connect to the market port succeeds; a
    /// SocketException means nothing is listening yet, so WaitFor polls again.
    /// </summary>
    static Process StartServer(int marketPort, int webPort)
    {
      string exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "MarketServer", "bin", "Debug", "net48", "MarketServer.exe"));
      var server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + marketPort + " " + webPort) { UseShellExecute = false });
      SocketPair.WaitFor(() => { try { new System.Net.Sockets.TcpClient("127.0.0.1", marketPort).Close(); return true; } catch (System.Net.Sockets.SocketException) { return false; } });
      return server;
    }

    /// <summary>
    /// Sends a limit order for BMRT on board RG as user ctl01. The ClientOrderId is read from the
    /// data set's counter and then incremented, so successive calls get distinct ids.
    /// </summary>
    static void Order(string buySell, string clientId, string price, string lot)
    {
      Program.AllComm.SendDataRT(Program.RTradeComm.RTFraming.CreateFrame(new RTOrderSaveDataRequest
      {
        ClientOrderId = (Program.DSetTALRANIA.ClientOrderId++).ToString(), BoardId = "RG", BuySell = buySell, OrderType = "LO",
        StockId = "BMRT", ClientId = clientId, OrderPrice = price, OrderLot = lot, OrderStatus = "O", UserId = "ctl01"
      }, 0));
    }

    [Fact]
    public void LogsOnReadsTheMarketSubscribesTradesAndReadsTheDailyBars()
    {
      int marketPort = SocketPair.FreePort(), webPort = SocketPair.FreePort();
      Process server = StartServer(marketPort, webPort);
      var client = new SecureClientSocket(1, false, false);
      // SubscribtionSemaphore is reached through its type name, so the call is static; it is
      // cleared before this test subscribes.
      SubscribtionSemaphore.Clear();
      try
      {
        // Both channels share the one client socket and queue into the same S21DSet, and they are
        // assigned before the socket is connected.
        Program.AllComm = client;
        Program.DSetTALRANIA = new S21DSet();
        Program.RTradeComm = new RTCommunication();
        Program.RTradeComm.Initialize(client);
        Program.RTradeComm.DataQueue = Program.DSetTALRANIA;
        Program.IqpInfoComm = new IqpCommunication();
        Program.IqpInfoComm.Initialize(client);
        Program.IqpInfoComm.DataQueue = Program.DSetTALRANIA;
        client.AddSocket();
        client.Connect("127.0.0.1", marketPort);
        SocketPair.WaitFor(() => client.Connected);
        S21DSet data = Program.DSetTALRANIA;
        // Always returns true so it can stand first in each && condition, draining both queues on
        // every poll.
        Func<bool> pump = () => { data.ProcessCommandRT(); data.ProcessQueueQuote(); return true; };

        client.SendDataRT(Program.RTradeComm.RTFraming.CreateFrame(new RTLogOnData { UserId = "ctl01", Password = "ctl01pass", TerminalId = "T1" }, 0));
        SocketPair.WaitFor(() => pump() && data.LoginData.UserId == "ctl01");

        Program.RTradeComm.RequestAllBoard();
        Program.RTradeComm.RequestAllStock(0);
        // Waits for three boards and a finished stock download: the progress counter has reached
        // the announced total and the Stock table holds that many rows.
        SocketPair.WaitFor(() => pump() && data.Board.Rows.Count == 3 && data.TotalSendStock > 0 && data.ProgressSendStock == data.TotalSendStock && data.Stock.Rows.Count == data.TotalSendStock);

        Program.IqpInfoComm.InterestingOnQuote("BMRT");
        SocketPair.WaitFor(() => pump() && data.Quote.FindByCode("BMRT") != null && data.Quote.FindByCode("BMRT").ClosePrice == 9000);

        // The buy of 4 lots at 9125 crosses the resting sell of 10 at 9100, filling the buy and
        // only part of the sell; the test expects one order with status M and one with P.
        Order("S", "C001", "9100", "10");
        Order("B", "C002", "9125", "4");
        SocketPair.WaitFor(() => pump() && data.Order.Select("OrderStatus='M'").Length == 1 && data.Order.Select("OrderStatus='P'").Length == 1);
        // The trade prints at the resting sell's price, 9100.
        SocketPair.WaitFor(() => pump() && data.Quote.FindByCode("BMRT").LastTradedPrice == 9100);

        // Daily bars come over HTTP from the web port, for today only; the last bar's close must
        // equal the trade price.
        Intraday.Server = "http://127.0.0.1:" + webPort + "/";
        string today = DateTime.Today.ToString("yyyy-MM-dd");
        Intraday.Ohlc bar = Intraday.GetOHLCDaily("BMRT", today, today).Last();
        Assert.Equal(9100, bar.Close);
      }
      finally
      {
        client.Dispose();
        server.Kill();
      }
    }
  }
}
