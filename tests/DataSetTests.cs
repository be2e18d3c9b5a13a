/*
 * Exercises S21DSet the way the program feeds it. Replies are built and parsed by the real RT or
 * IQP framing classes and pushed into the data set's queues. They change the tables only when the
 * test calls ProcessCommandRT, ProcessQueueQuote or ProcessQueueTop20. Each test starts from
 * NewDataSet, drives one kind of reply through, and then checks the typed tables, the static
 * S21DSet.Helper lookups, the counters and the events raised. Queuing and applying are separate
 * steps, so every push in these tests is followed by the matching Process call before anything is
 * asserted.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using TALRANIA.Net.Common;
using TALRANIA.Net.Data;
using TALRANIA.ProtocolFraming;
using TALRANIA.ProtocolFraming.IqpFraming;
using TALRANIA.ProtocolFraming.RemoteTrading;
using Xunit;

namespace TALRANIA.Tests
{
  public class DataSetTests
  {
    // As Program.loadStaticObjects builds it.
    static S21DSet NewDataSet()
    {
      var ds = new S21DSet();
      ds.InitHelper();
      return ds;
    }

    // As RTCommunication: the received bytes run through the RT framing and each frame is pushed
    // as a copy; the server builds its replies with the same classes.
    static void PushRT(IS21NetQueueData queue, params RTData[] replies)
    {
      // Each RT reply is encoded by its own RemoteTradingFraming and decoded by this one. The
      // parser needs InitStateMachine and then ResetStateMachine before it is given any bytes.
      var framing = new RemoteTradingFraming();
      framing.InitStateMachine();
      framing.ResetStateMachine();
      framing.OnNewFrame += (s, e) => queue.PushCommand(new RTData((RTData)e.Data));
      // All replies are concatenated into one byte stream, each byte widened to a char. The parser
      // therefore has to find frame boundaries itself, and OnNewFrame fires once per reply in
      // order.
      foreach (RTData reply in replies)
        foreach (byte b in new RemoteTradingFraming().CreateFrame(reply, 0))
          framing.ProcessStream((char)b);
    }

    // As IqpCommunication: the typed frame events push into their queues.
    static void PushIqp(IS21NetQueueData queue, params IFramingData[] frames)
    {
      // Unlike the RT parser, the IQP parser is used as constructed. Its typed events are wired
      // only for quote and Top20 frames, so frames of other kinds never reach the queue.
      var iqp = new IqpProtocolFraming();
      iqp.OnQuoteFrame += (s, e) => queue.PushQueueQuote(e.QuoteData);
      iqp.OnTop20Frame += (s, e) => queue.PushQueueTop20(e.Top20Data);
      // IQP CreateFrame returns a string, so it is UTF-8 encoded and then fed byte by byte.
      foreach (IFramingData frame in frames)
        foreach (byte b in Encoding.UTF8.GetBytes(iqp.CreateFrame(frame)))
          iqp.ProcessStream((char)b);
    }

    [Fact]
    public void QuoteFramePushedOnAnotherThreadIsAppliedByFieldIdOnProcessQueueQuote()
    {
      S21DSet ds = NewDataSet();
      int changed = 0;
      ds.OnQuoteDataChanged += (s, e) => changed++;
      var quote = new QuoteFrameData { Code = "BBCA" };
      quote.QuoteData.Add(new QuoteUnitData { FieldId = "1", FieldValue = "Bank Central Asia" });
      quote.QuoteData.Add(new QuoteUnitData { FieldId = "56", FieldValue = "9000" });

      // The push runs on a separate thread and is joined before the checks. This mirrors a socket
      // thread filling the queue while the caller applies it later.
      var socket = new Thread(() => PushIqp(ds, quote));
      socket.Start();
      socket.Join();
      // No Quote row exists yet, which shows that pushing only queues the frame.
      Assert.Equal(0, ds.Quote.Count);

      // Applying the queue sets fields by their id. Field 1 lands in Name and field 56 in
      // LastTradedPrice. The first quote gets ArrivalSequence 1, and one change event is raised
      // for the whole two-field frame.
      ds.ProcessQueueQuote();
      S21DSet.QuoteRow row = ds.Quote.FindByCode("BBCA");
      Assert.Equal("Bank Central Asia", row.Name);
      Assert.Equal(9000, row.LastTradedPrice);
      Assert.Equal(1, row.ArrivalSequence);
      Assert.Equal(1, changed);
    }

    [Fact]
    public void LogOnReplyFillsLoginDataAndRTUserAndADenialRaisesTheDenialEvent()
    {
      S21DSet ds = NewDataSet();
      RTLogOnEventArgs accepted = null;
      RTLogOnDeniedEventArgs denied = null;
      ds.OnLoginData += (s, e) => accepted = e;
      ds.OnLoginDenied += (s, e) => denied = e;

      PushRT(ds, new RTLogOnAcceptedData { UserId = "ani", TerminalId = "T07", AsController = "1" });
      ds.ProcessCommandRT();
      Assert.Equal("T07", accepted.LogOnData.TerminalId);
      Assert.Equal(new[] { "ani", "T07" }, new[] { ds.LoginData.UserId, ds.LoginData.TerminalId });
      // DataTable.Select returns DataRow[], which is cast to the typed row array. The filter must
      // match exactly one RTUser row for the accepted user.
      var user = (S21DSet.RTUserRow[])ds.RTUser.Select("UserID = 'ani'");
      Assert.Equal("1", Assert.Single(user).AsController);
      Assert.Null(denied);

      PushRT(ds, new RTLogOnDeniedData { UserId = "budi", Reason = "Login DENIED" });
      ds.ProcessCommandRT();
      Assert.Equal("Login DENIED", denied.LogOnDeniedData.Reason);
      Assert.Equal("ani", ds.LoginData.UserId);
    }

    [Fact]
    public void AllStockAndAllClientRepliesFillTheirTablesForLotSizeAndTheHelperLookups()
    {
      S21DSet ds = NewDataSet();
      int lastClient = 0;
      ds.OnAllClientLastData += (s, e) => lastClient++;

      // Three replies arrive in one stream: two stock records, numbered 1 and 2 of a RecordCount
      // of 2, and a single client record. They are applied in a single ProcessCommandRT.
      PushRT(ds,
        new RTAllStockData { StockId = "BBCA", StockName = "Bank Central Asia", LotInShare = "100", ClosePrice = "9000", RecordRowNumber = "1", RecordCount = "2" },
        new RTAllStockData { StockId = "TLKM", StockName = "Telkom", LotInShare = "500", ClosePrice = "3,500", VersionRevision = "7", RecordRowNumber = "2", RecordCount = "2" },
        new RTAllClientData { ClientId = "C001", ClientName = "Ani", RecordCount = "1" });
      ds.ProcessCommandRT();

      Assert.Equal(2, ds.Stock.Count);
      // Both stock counters read 2 after record 2 of 2: the progress follows RecordRowNumber and
      // the total follows RecordCount.
      Assert.Equal(new[] { 2, 2 }, new[] { ds.ProgressSendStock, ds.TotalSendStock });
      Assert.Equal(7, ds.Stock.FindByStockID("TLKM").VersionRevision);
      // A stock reply also fills the Quote table. The close price text "3,500" with a thousands
      // separator becomes 3500.
      Assert.Equal(3500f, ds.Quote.FindByCode("TLKM").ClosePrice);
      Assert.Equal("Bank Central Asia", ds.Quote.FindByCode("BBCA").Name);
      Assert.Equal(100, ds.getLotSize("BBCA"));
      // getLotSize gives 0 for a code with no Stock row. The helper lookups on the next lines give
      // null for unknown ids.
      Assert.Equal(0, ds.getLotSize("ASII"));
      Assert.Equal("Telkom", S21DSet.Helper.Stock.GetByStockID("TLKM").StockName);
      Assert.Null(S21DSet.Helper.Stock.GetByStockID("ASII"));
      Assert.Equal("Ani", S21DSet.Helper.Client.GetByClientID("C001").ClientName);
      Assert.Null(S21DSet.Helper.Client.GetByClientID("C002"));
      // The client list sent one record with RecordCount 1, so the last-record event fired exactly
      // once.
      Assert.Equal(1, lastClient);
    }

    [Fact]
    public void OrderSaveReplyAddsTheOrderAndTheOrderListRowUpdatesIt()
    {
      S21DSet ds = NewDataSet();
      RTOrderSaveEventArgs saved = null;
      int lastOrder = 0;
      ds.OnOrderSaveData += (s, e) => saved = e;
      ds.OnAllOrderLastData += (s, e) => lastOrder++;

      // An order-save reply carrying OrderId "0" adds one Order row with status "o". That row is
      // not yet findable by the server id 501.
      PushRT(ds, new RTOrderSaveData { OrderId = "0", ClientOrderId = "33330250", StockId = "BBCA", BuySell = "B", OrderStatus = "o" });
      ds.ProcessCommandRT();
      Assert.Equal("33330250", saved.OrderSaveData.ClientOrderId);
      Assert.Equal(1, ds.Order.Count);
      Assert.Equal("o", ds.Order[0].OrderStatus);
      Assert.Null(S21DSet.Helper.Order.GetSingleByOrderID("501"));

      // The all-order record has the same ClientOrderId, 33330250. It updates the existing row
      // instead of adding one, so OrderID becomes 501 and the status becomes "O".
      PushRT(ds, new RTAllOrderData { OrderId = "501", ClientOrderId = "33330250", StockId = "BBCA", BuySell = "B", OrderStatus = "O", RecordRowNumber = "1", RecordCount = "1" });
      ds.ProcessCommandRT();
      Assert.Equal(1, ds.Order.Count);
      S21DSet.OrderRow order = ds.Order[0];
      Assert.Equal(new object[] { 501L, "O" }, new object[] { order.OrderID, order.OrderStatus });
      Assert.Same(order, S21DSet.Helper.Order.GetSingleByOrderID("501"));
      // The helper lookup is by order id, so a stock code such as "BBCA" finds no order.
      Assert.Null(S21DSet.Helper.Order.GetSingleByOrderID("BBCA"));
      Assert.Equal(1, lastOrder);
    }

    /// <summary>
    /// Builds a Top20 ranking frame: Clear resets it, then the type, status "L" and the first one
    /// or two codes are set. codes must hold at least one entry.
    /// </summary>
    static Top20FrameData Ranking(string type, params string[] codes)
    {
      var frame = new Top20FrameData();
      frame.Clear();
      frame.Top20Type = type;
      frame.Top20Status = "L";
      frame.Top1 = codes[0];
      if (codes.Length > 1) frame.Top2 = codes[1];
      return frame;
    }

    [Fact]
    public void Top20FramesReplaceTheRowsOfTheirTypeOnly()
    {
      S21DSet ds = NewDataSet();
      int changed = 0;
      ds.OnTop20DataChanged += (s, e) => changed++;

      // Three frames arrive in this order: type A with BBCA and TLKM, type D with ASII, then type
      // A again with only TLKM. They are applied in one ProcessQueueTop20.
      PushIqp(ds, Ranking("A", "BBCA", "TLKM"), Ranking("D", "ASII"), Ranking("A", "TLKM"));
      ds.ProcessQueueTop20();

      // The forms filter on the type letter, as BaseFormTop20 does.
      var volume = (S21DSet.Top20Row[])ds.Top20.Select("Top20Type = '" + Convert.ToChar(64 + 1) + "'");
      // Only the last type-A frame survives, leaving TLKM at rank 1. The earlier BBCA and TLKM
      // rows of that type are replaced.
      Assert.Equal(new object[] { 1, "TLKM" }, new object[] { Assert.Single(volume).Rank, volume[0].StockCode });
      var gainer = (S21DSet.Top20Row[])ds.Top20.Select("Top20Type = 'D'");
      Assert.Equal("ASII", Assert.Single(gainer).StockCode);
      // One change event for three frames: the event is raised per ProcessQueueTop20 call, not per
      // frame.
      Assert.Equal(1, changed);
    }

    [Fact]
    public void DoubleTryParseReadsThousandsAndGivesZeroForEmptyOrText()
    {
      S21DSet ds = NewDataSet();
      // doubletryparse is passed as a method group. "1,250" reads as 1250 with the separator,
      // while the empty string and "n/a" both give 0 instead of throwing.
      Assert.Equal(new[] { 1250d, 0, 0 }, new[] { "1,250", "", "n/a" }.Select(ds.doubletryparse));
    }
  }
}
