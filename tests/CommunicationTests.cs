/*
 * Tests each client channel against a server that parses with the same framing classes over a
 * loopback socket pair. A test starts a client communication object on the pair's client socket,
 * has it send a request, and checks the fields the server side decodes. It then sends a framed
 * reply from the server session and checks that it lands in the S21DSet tables or in a
 * QueueRecorder. Each wait gives up after 20 seconds, so a lost frame fails the test instead of
 * hanging it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TALRANIA.Net.Common;
using TALRANIA.Net.Communication;
using TALRANIA.Net.Data;
using TALRANIA.ProtocolFraming;
using TALRANIA.ProtocolFraming.Administrator;
using TALRANIA.ProtocolFraming.BackOffice;
using TALRANIA.ProtocolFraming.IqpFraming;
using TALRANIA.ProtocolFraming.RemoteTrading;
using TALRANIA.SecureMultiSocket;
using Xunit;

namespace TALRANIA.Tests
{
  public class CommunicationTests
  {
    static SecureServerSocket Session(SocketPair pair)
    {
      SecureServerSocket session;
      // Takes the server side of the connection, then waits until the client also reports
      // connected.
      Assert.True(pair.Sessions.TryTake(out session, 20000));
      SocketPair.WaitFor(() => pair.Client.Connected);
      return session;
    }

    // The server side of a channel reads with the same 006 framing, as the stand-in server does.
    static BlockingCollection<IFramingData> Frames(IFraming framing, Action<EventHandler<ReceiveEventArgs>> hook)
    {
      var got = new BlockingCollection<IFramingData>();
      // The state machine is set up and reset before the first byte is fed in, so it starts on a
      // frame boundary.
      framing.InitStateMachine();
      framing.ResetStateMachine();
      framing.OnNewFrame += (s, e) => got.Add(e.Data);
      // Each byte is passed to ProcessStream on its own; a complete frame raises OnNewFrame and is
      // added to got.
      hook((o, d) => { foreach (byte b in d.ReceivedData) framing.ProcessStream((char)b); });
      return got;
    }

    static T Next<T>(BlockingCollection<T> from)
    {
      T item;
      Assert.True(from.TryTake(out item, 20000), "nothing arrived");
      return item;
    }

    static string[] Wire(string packetType, IEnumerable<string> fields)
    {
      // Puts the packet type in front of the fields, so one array comparison checks a whole frame.
      return new[] { packetType }.Concat(fields).ToArray();
    }

    // Stands for the data set where its queue cannot be seen (graph blocks) or has no reader (back office).
    class QueueRecorder : IS21NetQueueData
    {
      /// <summary>
      /// One collection records every push, whatever its kind, in arrival order.
      /// </summary>
      public readonly BlockingCollection<object> Pushed = new BlockingCollection<object>();
      public void PushCommand(IFramingData data) { Pushed.Add(data); }
      public void PushQueueQuote(IFramingData data) { Pushed.Add(data); }
      public void PushQueueTrade(IFramingData data) { Pushed.Add(data); }
      public void PushQueueOrder(IFramingData data) { Pushed.Add(data); }
      public void PushQueueTop20(IFramingData data) { Pushed.Add(data); }
      public void PushQueueBestQuoteOrderBook(IFramingData data) { Pushed.Add(data); }
      public void SetMarketSession(string session) { Pushed.Add(session); }
      public void PushDataGraph(byte[] data) { Pushed.Add(data); }
    }

    [Fact]
    public void AllBoardAndAllStockRequestsGoOutOnRTAndTheRepliesFillBoardAndStock()
    {
      using (var pair = new SocketPair())
      {
        SecureServerSocket session = Session(pair);
        var atServer = Frames(new RemoteTradingFraming(), h => session.OnReceiveDataRT += h);
        var ds = new S21DSet();
        var rt = new RTCommunication();
        rt.Initialize(pair.Client);
        rt.DataQueue = ds;

        rt.RequestAllBoard();
        rt.RequestAllStock(7, 300);
        RTData board = (RTData)Next(atServer), stock = (RTData)Next(atServer);
        // The all-board request goes out as type 31 with one empty field, and the all-stock
        // request as type 30 with its two arguments joined by a semicolon.
        Assert.Equal(new[] { "31", "" }, Wire(board.PacketType, board.Fields));
        Assert.Equal(new[] { "30", "7;300" }, Wire(stock.PacketType, stock.Fields));

        var framing = new RemoteTradingFraming();
        session.SendDataRT(framing.CreateFrame(new RTAllBoardData { BoardId = "RG", BoardName = "Regular", BoardType = "1", RecordRowNumber = "1" }, 0));
        session.SendDataRT(framing.CreateFrame(new RTAllStockData { StockId = "BBCA", StockName = "Bank Central Asia", ClosePrice = "9000", VersionRevision = "8", RecordRowNumber = "1", RecordCount = "1" }, 0));
        // Replies only queue in the data set, so ProcessCommandRT is called on each poll until
        // both tables hold their row.
        SocketPair.WaitFor(() => { ds.ProcessCommandRT(); return ds.Board.Count == 1 && ds.Stock.Count == 1; });
        Assert.Equal("Regular", ds.Board.FindByBoardID("RG").BoardName);
        // The text "8" in the reply ends up as the number 8 in the stock table.
        Assert.Equal(8, ds.Stock.FindByStockID("BBCA").VersionRevision);
      }
    }

    [Fact]
    public void InterestingOnQuoteSubscribesBookAndQuoteOnceAndAQuoteFrameLandsInQuote()
    {
      using (var pair = new SocketPair())
      {
        SecureServerSocket session = Session(pair);
        var server = new IqpProtocolFraming();
        var subs = new BlockingCollection<string>();
        server.OnSubsOrderBook += (s, e) => subs.Add("book " + e.SubsOrderBookData.StockId + " " + e.SubsOrderBookData.Status);
        server.OnSubsQuote += (s, e) => subs.Add("quote " + e.SubsQuoteData.QuoteId + " " + e.SubsQuoteData.Status);
        server.OnSubsTop20 += (s, e) => subs.Add("top20 " + e.SubsTop20Data.Top20Id + " " + e.SubsTop20Data.Status);
        session.OnReceiveDataIqp += (o, d) => { foreach (byte b in d.ReceivedData) server.ProcessStream((char)b); };
        var ds = new S21DSet();
        var iqp = new IqpCommunication();
        iqp.Initialize(pair.Client);
        iqp.DataQueue = ds;

        iqp.InterestingOnQuote("TLKM");
        iqp.InterestingOnQuote("TLKM");
        iqp.DeinterestingOnQuote("TLKM");
        // Two interests and one withdrawal send a single book-then-quote subscription; the repeat
        // sends nothing, and the assertion below shows the withdrawal sent no unsubscribe while
        // one interest remains.
        Assert.Equal(new[] { "book TLKM 1", "quote TLKM 1" }, new[] { Next(subs), Next(subs) });

        var quote = new QuoteFrameData { Code = "TLKM" };
        quote.QuoteData.Add(new QuoteUnitData { FieldId = "56", FieldValue = "3500" });
        // The IQP frame is built as a string and sent as UTF-8 bytes.
        session.SendDataIqp(Encoding.UTF8.GetBytes(server.CreateFrame(quote)));
        SocketPair.WaitFor(() => { ds.ProcessQueueQuote(); return ds.Quote.FindByCode("TLKM") != null; });
        Assert.Equal(3500, ds.Quote.FindByCode("TLKM").LastTradedPrice);
        Assert.Empty(subs);

        // After a reconnect every held name is asked for again, a ranking as a ranking.
        iqp.InterestingOnTop20(EnumTop20Type.VolumeRegular);
        // The regular-volume ranking goes out as top20 id A.
        Assert.Equal("top20 A 1", Next(subs));
        iqp.ResendAllInterestingInfo();
        // A resend repeats the book and quote for TLKM and then the ranking, each with its own
        // request type.
        Assert.Equal(new[] { "book TLKM 1", "quote TLKM 1", "top20 A 1" }, new[] { Next(subs), Next(subs), Next(subs) });
        iqp.ClearInterestingOnQuote();
      }
    }

    [Fact]
    public void PinDialogLogsOnOverAdminAndEachReplyRaisesItsCallsEvent()
    {
      using (var pair = new SocketPair())
      {
        SecureServerSocket session = Session(pair);
        var atServer = new BlockingCollection<AdminData>();
        var server = new AdministratorFraming();
        server.InitStateMachine();
        server.ResetStateMachine();
        // The server answers each request with its reply type.
        server.OnNewFrame += (s, e) =>
        {
          var req = (AdminData)e.Data;
          atServer.Add(req);
          // Logon requests get a logon reply with result 1; any other request gets a password
          // reply with result 0.
          AdminData reply = req.TypedPacketType == AdminDataType.LogOn
            ? (AdminData)new AdminLogOnReply { UserId = req.Fields[0], Result = "1" }
            : new AdminSetLogOnPasswordReply { UserId = req.Fields[0], Result = "0" };
          session.SendDataAdmin(new AdministratorFraming().CreateFrame(reply, 0));
        };
        session.OnReceiveDataAdmin += (o, d) => { foreach (byte b in d.ReceivedData) server.ProcessStream((char)b); };
        ClientPasswordManager.Instance.Initialize(pair.Client);
        var replies = new BlockingCollection<string>();
        // Each event carries the raw reply, which is rebuilt into its typed form to read Result.
        ClientPasswordManager.Instance.OnLogOnReplied += (s, e) => replies.Add("logon " + new AdminLogOnReply(e.Result).Result);
        ClientPasswordManager.Instance.OnSetLogOnReplied += (s, e) => replies.Add("password " + new AdminSetLogOnPasswordReply(e.Result).Result);
        ClientPasswordManager.Instance.OnSetAuthenticationReplied += (s, e) => replies.Add("set authentication");

        // The user types the PIN and presses OK; the dialog closes on the logon reply.
        var user = new Timer { Interval = 100 };
        // ticks counts only the ticks while the dialog is visible: the first enters the PIN, and
        // about 20 seconds later the dialog is aborted so a missing reply fails the test rather
        // than hanging it.
        int ticks = 0;
        user.Tick += (s, e) =>
        {
          Form pin = Application.OpenForms["FormPin"];
          if (pin == null || !pin.Visible) return;
          if (++ticks == 1)
          {
            pin.Controls["txtPassword"].Text = "123456";
            ((Button)pin.Controls["btnOK"]).PerformClick();
          }
          else if (ticks == 200) pin.DialogResult = DialogResult.Abort;
        };
        user.Start();
        // ShowDialog returns OK only after the logon reply has come back.
        Assert.Equal(DialogResult.OK, FormPin.ShowDialog("ani", "T07"));
        user.Dispose();
        AdminData logOn = Next(atServer);
        // The logon goes out as type 0 with user, PIN and terminal; the password change below is
        // type 2 with old and new.
        Assert.Equal(new[] { "0", "ani", "123456", "T07" }, Wire(logOn.PacketType, logOn.Fields));
        Assert.Equal("logon 1", Next(replies));

        ClientPasswordManager.Instance.SetLogOnPassword("ani", "123456", "654321", "T07");
        AdminData change = Next(atServer);
        Assert.Equal(new[] { "2", "ani", "123456", "654321", "T07" }, Wire(change.PacketType, change.Fields));
        Assert.Equal("password 0", Next(replies));
      }
    }

    [Fact]
    public void GraphAndBackOfficeRequestsGoOutOnTheirChannelsAndTheirRepliesReachTheDataQueue()
    {
      using (var pair = new SocketPair())
      {
        SecureServerSocket session = Session(pair);
        var graphAtServer = new BlockingCollection<byte[]>();
        // The graph channel carries raw bytes with no framing, so the server just collects each
        // received block.
        session.OnReceiveDataGraph += (o, d) => graphAtServer.Add(d.ReceivedData.ToArray());
        var rtboAtServer = Frames(new BackOfficeFraming(), h => session.OnReceiveDataRtbo += h);
        var queue = new QueueRecorder();
        var graph = new GraphManager();
        graph.Initialize(pair.Client);
        graph.DataQueue = queue;
        var rtbo = new RtboCommunication();
        rtbo.Initialize(pair.Client);
        rtbo.DataQueue = queue;

        graph.RequestPriceHistory("BBCA", new DateTime(2024, 1, 2), new DateTime(2024, 3, 4));
        // The request is read as a message name, the stock, and the from and to dates as Int64
        // ticks, in that order.
        var read = new BinaryReader(new MemoryStream(Next(graphAtServer)), Encoding.UTF8);
        Assert.Equal(new object[] { "MsgS21RequestHistoryPrice", "BBCA", new DateTime(2024, 1, 2).Ticks, new DateTime(2024, 3, 4).Ticks },
          new object[] { read.ReadString(), read.ReadString(), read.ReadInt64(), read.ReadInt64() });
        session.SendDataGraph(new byte[] { 1, 2, 3 });
        // A graph reply reaches the queue as the same bytes that were sent.
        Assert.Equal(new byte[] { 1, 2, 3 }, (byte[])Next(queue.Pushed));

        var request = new BackOfficeData { PacketType = "7" };
        request.AddField("C001");
        // The back-office request is framed with rtbo's own framing and sent straight on its
        // socket.
        rtbo.ClientSocket.SendDataRtbo(rtbo.RtboFraming.CreateFrame(request, 0));
        var atServer = (BackOfficeData)Next(rtboAtServer);
        Assert.Equal(new[] { "7", "C001" }, Wire(atServer.PacketType, atServer.Fields));
        // The server answers by echoing the request with one more field, which then reaches the
        // recorder unchanged.
        atServer.AddField("done");
        session.SendDataRtbo(new BackOfficeFraming().CreateFrame(atServer, 0));
        var reply = (BackOfficeData)Next(queue.Pushed);
        Assert.Equal(new[] { "7", "C001", "done" }, Wire(reply.PacketType, reply.Fields));
      }
    }
  }
}
