/*
 * Round-trip tests for the four wire framings: remote trading (RT), MI, Administrator and IQP. A
 * frame is built by one framing instance and its bytes, widened to chars, are fed to a separate
 * parser. The parsed data is then compared with the original, usually by rebuilding the frame from
 * it. The RT, MI and Administrator parsers are prepared by Ready and report every frame through
 * OnNewFrame. The IQP parser is used as constructed and raises a typed event per frame kind. The
 * split-frame theory covers partial reads and unknown packet types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TALRANIA.ProtocolFraming;
using TALRANIA.ProtocolFraming.Administrator;
using TALRANIA.ProtocolFraming.IqpFraming;
using TALRANIA.ProtocolFraming.MIFrame;
using TALRANIA.ProtocolFraming.RemoteTrading;
using Xunit;

namespace TALRANIA.Tests
{
  public class FramingTests
  {
    // Feeds the reads the way the channel handlers do: every byte widened to a char.
    static List<IFramingData> Feed(IFraming framing, params byte[][] reads)
    {
      var got = new List<IFramingData>();
      // The handler is attached before any byte is fed. Frames completed in any read, including
      // one finished across two reads, are collected in arrival order.
      framing.OnNewFrame += (s, e) => got.Add(e.Data);
      // Reads are fed one after another into the same parser, so its state carries a partial frame
      // from one read into the next.
      foreach (byte[] read in reads)
        foreach (byte b in read)
          framing.ProcessStream((char)b);
      return got;
    }

    static IFraming Ready(IFraming framing)
    {
      // Both calls are needed, in this order, before the RT-style parsers accept bytes.
      framing.InitStateMachine();
      framing.ResetStateMachine();
      return framing;
    }

    [Fact]
    public void RT_OrderSaveRequestBuiltByTheClientParsesBackFieldForField()
    {
      var req = new RTOrderSaveDataRequest { OrderId = "0", StockId = "BBCA", BuySell = "S", OrderPrice = "1,250", OrderLot = "10", ComplianceID = "C7" };
      byte[] frame = new RemoteTradingFraming().CreateFrame(req, 0);

      List<IFramingData> got = Feed(Ready(new RemoteTradingFraming()), frame);

      // The parser yields a generic RTData; wrapping it back in the typed request gives access to
      // the fields by name.
      var back = new RTOrderSaveDataRequest((RTData)Assert.Single(got));
      // PacketType holds the decimal text of the enum value.
      Assert.Equal(((int)EnumRemoteTradingFrame.OrderSave).ToString(), back.PacketType);
      Assert.Equal(52, back.DataLength);
      // Comparing the whole Fields lists checks that field order and count survive as well as the
      // values.
      Assert.Equal(req.Fields, back.Fields);
      // Prices stay text on the wire, so "1,250" comes back unparsed.
      Assert.Equal("1,250", back.OrderPrice);
      Assert.Equal("C7", back.ComplianceID);
    }

    [Fact]
    public void MI_AllTradeListParsesToTheTypeTheDataSetDispatchesOn()
    {
      var trade = new MIDataAllRTTrade { StockId = "TLKM", TradePrice = "3500", TradeLot = "4" };
      trade.SequenceNumber = "17";

      List<IFramingData> got = Feed(Ready(new MIFraming()), new MIFraming().CreateFrame(trade, 0));

      var mi = (MIData)Assert.Single(got);
      Assert.Equal("17", mi.SequenceNumber);
      // The MI PacketType text is converted to int and then to the enum that the data set switches
      // on.
      Assert.Equal(EnumMIframe.PT_MIFRAME_DATA_ALLTRADELIST, (EnumMIframe)Convert.ToInt32(mi.PacketType));
      var back = new MIDataAllRTTrade(mi);
      Assert.Equal("TLKM", back.StockId);
      Assert.Equal("3500", back.TradePrice);
      Assert.Equal("4", back.TradeLot);
    }

    [Fact]
    public void Admin_LogOnReplyArrivesAsAdminLogOnTypeWithItsResult()
    {
      var reply = new AdminLogOnReply { UserId = "u1", Result = "1" };
      byte[] frame = new AdministratorFraming().CreateFrame(reply, 0);

      List<IFramingData> got = Feed(Ready(new AdministratorFraming()), frame);

      // The Administrator parser hands out AdminData whose TypedPacketType identifies the log-on
      // reply.
      var data = Assert.IsType<AdminData>(Assert.Single(got));
      Assert.Equal(AdminDataType.ADMIN_LOGON, data.TypedPacketType);
      Assert.Equal("u1", new AdminLogOnReply(data).UserId);
      Assert.Equal("1", new AdminLogOnReply(data).Result);
    }

    /// <summary>
    /// Returns one sample frame for each IQP frame kind, keyed by the same names the theory uses
    /// for its event labels. Any name not matched, such as "SubsLiveOrder", falls to the default
    /// SubsLiveOrder frame.
    /// </summary>
    static IFramingData IqpData(string kind)
    {
      switch (kind)
      {
        case "Control": return new ControlFrameData { Data = "SESSION1" };
        case "Quote":
          var q = new QuoteFrameData { Code = "COMPOSITE" };
          q.QuoteData.Add(new QuoteUnitData { FieldId = "73", FieldValue = "7012.5" });
          // The empty field value checks that an empty entry survives the round trip.
          q.QuoteData.Add(new QuoteUnitData { FieldId = "64", FieldValue = "" });
          return q;
        case "Subscribtion":
          var s = new SubscribtionFrameData();
          s.SubscribeStock("BBCA");
          s.SubscribeStock("TLKM");
          s.SubscribeField(EnumQuoteFieldIdCode.LastPrice);
          s.SubscribeField(EnumQuoteFieldIdCode.Code);
          return s;
        case "Trade":
          var t = new TradeFrameData();
          t.Clear();
          t.Status = "N";
          t.Code = "BBCA";
          t.TradeData.Price = "9000";
          t.TradeData.Volume = "5";
          return t;
        case "Order":
          var o = new OrderFrameData { Status = "N", Code = "ASII" };
          o.Fields.Add("09:00:01");
          o.Fields.Add("B");
          return o;
        case "Top20":
          var r = new Top20FrameData();
          r.Clear();
          r.Top20Type = "O";
          r.Top20Status = "L";
          r.Top1 = "YP";
          // Setting the first and last ranking slots checks that the frame keeps its full width.
          r.Top20 = "CC";
          return r;
        case "RequestTop20": return new RequestTop20FrameData { Top20Type = EnumTop20Type.VolumeBroker };
        case "BestQuoteOrderBook":
          var b = new BestQuoteOrderBookFrameData { Status = "1", Code = "BBCA", OrderBookType = "B" };
          b.BestQuoteOrderBookData.Add(new OrderBookUnitData { Price = "9000", Lot = "120", NumberOfOrders = "7" });
          // The empty NumberOfOrders again checks that empty values are carried through.
          b.BestQuoteOrderBookData.Add(new OrderBookUnitData { Price = "8975", Lot = "30", NumberOfOrders = "" });
          return b;
        case "RequestBestQuoteOrderBook": return new RequestBestQuoteOrderBookFrameData { StockCode = "BBCA" };
        case "SubsOrderBook": return new SubsOrderBookFrameData { StockId = "BBCA", Status = "1" };
        case "SubsQuote": return new SubsQuoteFrameData { QuoteId = "BBCA", Status = "0" };
        case "SubsTop20": return new SubsTop20FrameData { Top20Id = "A", Status = "1" };
        case "SubsLiveTrade": return new SubsLiveTradeFrameData { Status = "1" };
        default: return new SubsLiveOrderFrameData { Status = "0" };
      }
    }

    [Theory]
    [InlineData("Control")]
    [InlineData("Quote")]
    [InlineData("Subscribtion")]
    [InlineData("Trade")]
    [InlineData("Order")]
    [InlineData("Top20")]
    [InlineData("RequestTop20")]
    [InlineData("BestQuoteOrderBook")]
    [InlineData("RequestBestQuoteOrderBook")]
    [InlineData("SubsOrderBook")]
    [InlineData("SubsQuote")]
    [InlineData("SubsTop20")]
    [InlineData("SubsLiveTrade")]
    [InlineData("SubsLiveOrder")]
    public void IQP_EachFrameBuiltParsesBackWholeOnItsOwnEvent(string kind)
    {
      var iqp = new IqpProtocolFraming();
      var raised = new List<string>();
      var data = new List<IFramingData>();
      // All fourteen typed events share this recorder, which stores the event's label and data.
      // Exactly one event must fire, and it must carry the expected kind.
      Action<string, NewFrameEventArgs> on = (name, e) => { raised.Add(name); data.Add(e.Data); };
      iqp.OnControlFrame += (s, e) => on("Control", e);
      iqp.OnQuoteFrame += (s, e) => on("Quote", e);
      iqp.OnQuoteSubscribtionFrame += (s, e) => on("Subscribtion", e);
      iqp.OnTradeFrame += (s, e) => on("Trade", e);
      iqp.OnOrderFrame += (s, e) => on("Order", e);
      iqp.OnTop20Frame += (s, e) => on("Top20", e);
      iqp.OnRequestTop20Frame += (s, e) => on("RequestTop20", e);
      iqp.OnBestQuoteOrderBookFrame += (s, e) => on("BestQuoteOrderBook", e);
      iqp.OnRequestBestQuoteOrderBook += (s, e) => on("RequestBestQuoteOrderBook", e);
      iqp.OnSubsOrderBook += (s, e) => on("SubsOrderBook", e);
      iqp.OnSubsQuote += (s, e) => on("SubsQuote", e);
      iqp.OnSubsTop20 += (s, e) => on("SubsTop20", e);
      iqp.OnSubsLiveTrade += (s, e) => on("SubsLiveTrade", e);
      iqp.OnSubsLiveOrder += (s, e) => on("SubsLiveOrder", e);
      string frame = iqp.CreateFrame(IqpData(kind));

      foreach (char c in Encoding.UTF8.GetBytes(frame).Select(b => (char)b))
        iqp.ProcessStream(c);

      Assert.Equal(kind, Assert.Single(raised));
      // The frame is rebuilt from the parsed data and compared as a string. It must equal the
      // original exactly, so nothing was lost or reordered.
      Assert.Equal(frame, iqp.CreateFrame(data[0]));
    }

    // A frame split over two reads, then in the second read an unknown-type frame and a second
    // frame: the RT-wire parsers raise every frame whatever its type; IQP skips a type it has no
    // child for.
    [Theory]
    [InlineData("RT")]
    [InlineData("MI")]
    [InlineData("Admin")]
    [InlineData("IQP")]
    public void FramesSplitBackToBackAndOfUnknownTypeAreHandled(string family)
    {
      // The first frame is cut in half: for example, a 41-byte frame gives cut 20, so the first
      // read holds 20 bytes and the second the remaining 21, followed by unknown and the second
      // frame. For RT, MI and Admin, b itself carries the unrecognised PacketType "999" and
      // unknown stays empty. For IQP, b is a known Top20 frame, and unknown is a separate frame
      // that must be dropped.
      IFraming parser;
      Func<IFramingData, byte[]> build;
      IFramingData a, b;
      byte[] unknown = new byte[0];
      switch (family)
      {
        case "RT":
          parser = Ready(new RemoteTradingFraming());
          build = d => new RemoteTradingFraming().CreateFrame(d, 0);
          a = new RTAllStockData { StockId = "BBCA", RecordRowNumber = "1", RecordCount = "2" };
          b = new RTData(2, EnumRemoteTradingFrame.Message) { PacketType = "999" };
          break;
        case "MI":
          parser = Ready(new MIFraming());
          build = d => new MIFraming().CreateFrame(d, 0);
          a = new MIDataAllRTTrade { StockId = "BBCA" };
          b = new MIData(1) { SequenceNumber = "1", PacketType = "999" };
          break;
        case "Admin":
          parser = Ready(new AdministratorFraming());
          build = d => new AdministratorFraming().CreateFrame(d, 0);
          a = new AdminSetLogOnPasswordReply { UserId = "u1", Result = "1" };
          b = new AdminData(1, AdminDataType.ADMIN_ALERTLOGON) { PacketType = "999" };
          break;
        default:
          parser = new IqpProtocolFraming();
          // The two-argument CreateFrame overload returns bytes, which fits the shared build
          // delegate.
          build = d => new IqpProtocolFraming().CreateFrame(d, 0);
          a = IqpData("BestQuoteOrderBook");
          b = IqpData("Top20");
          unknown = Encoding.UTF8.GetBytes("IQP|12|BBCA|1\r\n");
          break;
      }
      byte[] fa = build(a), fb = build(b);
      int cut = fa.Length / 2;

      List<IFramingData> got = Feed(parser, fa.Take(cut).ToArray(), fa.Skip(cut).Concat(unknown).Concat(fb).ToArray());

      // Both families yield exactly two frames, and rebuilding each gives back the original bytes.
      Assert.Equal(2, got.Count);
      Assert.Equal(fa, build(got[0]));
      Assert.Equal(fb, build(got[1]));
    }

    [Fact]
    public void RT_ParserSkipsTextBeforeTheS21Prefix()
    {
      byte[] frame = new RemoteTradingFraming().CreateFrame(new RTSendOrderData { OrderId = "5", Status = "o" }, 0);
      // These bytes, placed in front of a real frame, do not start with the prefix the parser
      // looks for. The parser must skip them and still return the order frame after them.
      byte[] oldPrefix = Encoding.ASCII.GetBytes("TAL\u00020\u000252\u0002x\u0002\u0003");

      List<IFramingData> got = Feed(Ready(new RemoteTradingFraming()), oldPrefix.Concat(frame).ToArray());

      Assert.Equal("5", new RTSendOrderData((RTData)Assert.Single(got)).OrderId);
    }
  }
}
