// Stand-in for the market server and the intraday web service (see Program.cs): one client link.
// It parses what the client sends on the RT, Admin, MI and IQP channels with part 006's framing
// classes, answers from the market, and sends the market's changes the client sees or has
// subscribed. Frames are built with the same classes, several to a payload, each payload kept
// well under the socket's 32 KB frame.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using TALRANIA.ProtocolFraming;
using TALRANIA.ProtocolFraming.Administrator;
using TALRANIA.ProtocolFraming.IqpFraming;
using TALRANIA.ProtocolFraming.MIFrame;
using TALRANIA.ProtocolFraming.RemoteTrading;
using TALRANIA.SecureMultiSocket;

namespace MarketServer
{
  public class Session
  {
    const int PayloadLimit = 16000;

    readonly Market _market;
    readonly SecureServerSocket _socket;
    readonly RemoteTradingFraming _rt = new RemoteTradingFraming();
    readonly AdministratorFraming _admin = new AdministratorFraming();
    readonly MIFraming _mi = new MIFraming();
    readonly IqpProtocolFraming _iqp = new IqpProtocolFraming();
    int _miSequence;

    /// <summary>
    /// The user and terminal of the accepted RT logon; null until then.
    /// </summary>
    public string UserId, TerminalId;
    /// <summary>
    /// The market session last sent, and when the client last answered an MI check-connect.
    /// </summary>
    public string SentSession;
    public DateTime CheckConnectAnswered;

    // Quote codes with the fields asked for them (null: every field), book codes, ranking letters
    // and the live streams the client has subscribed.
    readonly Dictionary<string, HashSet<string>> _quoteSubs = new Dictionary<string, HashSet<string>>();
    readonly HashSet<string> _bookSubs = new HashSet<string>();
    readonly HashSet<char> _top20Subs = new HashSet<char>();
    bool _liveTrade, _liveOrder;

    public SecureServerSocket Socket
    {
      get { return _socket; }
    }

    public Session(Market market, SecureServerSocket socket)
    {
      _market = market;
      _socket = socket;
      _rt.InitStateMachine();
      _admin.InitStateMachine();
      _mi.InitStateMachine();
      _rt.OnNewFrame += (s, e) => Guard(() => OnRT((RTData)e.Data));
      _admin.OnNewFrame += (s, e) => Guard(() => OnAdmin((AdminData)e.Data));
      _mi.OnNewFrame += (s, e) => Guard(() => OnMI((MIData)e.Data));
      _iqp.OnQuoteSubscribtionFrame += (s, e) => Guard(() => SubscribeFields(e.SubscribtionData));
      _iqp.OnSubsQuote += (s, e) => Guard(() => SubscribeQuote(e.SubsQuoteData.QuoteId, e.SubsQuoteData.Status == "1"));
      _iqp.OnSubsOrderBook += (s, e) => Guard(() => SubscribeBook(e.SubsOrderBookData.StockId, e.SubsOrderBookData.Status == "1"));
      _iqp.OnRequestBestQuoteOrderBook += (s, e) => Guard(() => SendIqp(BookFrames(e.RequestData.StockCode)));
      _iqp.OnRequestTop20Frame += (s, e) => Guard(() => SendIqp(new IFramingData[] { Top20Frame((char)e.RequestType.Top20Type) }));
      _iqp.OnSubsTop20 += (s, e) => Guard(() => SubscribeTop20(e.SubsTop20Data.Top20Id, e.SubsTop20Data.Status == "1"));
      _iqp.OnSubsLiveTrade += (s, e) => Guard(() => _liveTrade = e.SubsLiveTradeData.Status == "1");
      _iqp.OnSubsLiveOrder += (s, e) => Guard(() => _liveOrder = e.SubsLiveOrderData.Status == "1");
      socket.OnReceiveDataRT += (s, e) => Feed(_rt, e);
      socket.OnReceiveDataAdmin += (s, e) => Feed(_admin, e);
      socket.OnReceiveDataMI += (s, e) => Feed(_mi, e);
      socket.OnReceiveDataIqp += (s, e) => Feed(_iqp, e);
    }

    /// <summary>
    /// Each received byte is one char to the framing, as the client's receivers do.
    /// </summary>
    static void Feed(IFraming framing, ReceiveEventArgs e)
    {
      foreach (byte b in e.ReceivedData) framing.ProcessStream((char)b);
    }

    /// <summary>
    /// Handles a request under the market's lock; a failing request is logged and dropped.
    /// </summary>
    void Guard(Action handle)
    {
      lock (_market)
      {
        try
        {
          handle();
        }
        catch (Exception ex)
        {
          Console.WriteLine("[session {0}] {1}", _socket.ConnectionId, ex);
        }
      }
    }

    #region Sending

    static void Send(IEnumerable<byte[]> frames, Action<byte[]> send)
    {
      MemoryStream payload = new MemoryStream();
      foreach (byte[] frame in frames)
      {
        if (payload.Length > 0 && payload.Length + frame.Length > PayloadLimit)
        {
          send(payload.ToArray());
          payload.SetLength(0);
        }
        payload.Write(frame, 0, frame.Length);
      }
      if (payload.Length > 0) send(payload.ToArray());
    }

    public void SendRT(IEnumerable<RTData> frames)
    {
      Send(frames.Select(f => _rt.CreateFrame(f, 0)), _socket.SendDataRT);
    }

    void SendRT(RTData frame)
    {
      SendRT(new RTData[] { frame });
    }

    public void SendIqp(IEnumerable<IFramingData> frames)
    {
      Send(frames.Select(f => _iqp.CreateFrame(f, 0)), _socket.SendDataIqp);
    }

    /// <summary>
    /// MI frames carry consecutive sequence numbers from 1, as the client checks.
    /// </summary>
    public void SendMI(IEnumerable<MIData> frames)
    {
      Send(frames.Select(f =>
      {
        f.SequenceNumber = (++_miSequence).ToString(CultureInfo.InvariantCulture);
        return _mi.CreateFrame(f, 0);
      }), _socket.SendDataMI);
    }

    #endregion

    #region RT

    void OnRT(RTData d)
    {
      List<string> clients = _market.ClientsOf(UserId);
      switch ((EnumRemoteTradingFrame)(int)Market.Num(d.PacketType))
      {
        case EnumRemoteTradingFrame.LogOn:
          LogOn(new RTLogOnData(d));
          break;
        case EnumRemoteTradingFrame.LogOnPin:
          {
            RTLogOnPin r = new RTLogOnPin(d);
            SeedRow user = _market.User(r.UserId);
            if (user != null && user["PIN"] == r.PIN) SendRT(new RTLogOnPinAccepted { UserId = r.UserId, Reason = "PIN accepted", DataCreatedTime = DateTime.Now.ToString("HH:mm:ss", Market.Inv) });
            else SendRT(new RTLogOnPinDenied { UserId = r.UserId, Reason = "Login DENIED" });
            break;
          }
        case EnumRemoteTradingFrame.ChangePin:
          {
            RTChangePINDataRequest r = new RTChangePINDataRequest(d);
            SeedRow user = _market.User(r.UserId);
            bool ok = user != null && user["PIN"] == r.OldPIN && r.NewPIN != "";
            if (ok) user["PIN"] = r.NewPIN;
            SendRT(_market.Message(ok ? "PIN of " + r.UserId + " changed" : "PIN of " + r.UserId + " not changed: old PIN does not match"));
            break;
          }
        case EnumRemoteTradingFrame.CheckConnect:
          {
            RTCheckConnectDataRequest r = new RTCheckConnectDataRequest(d);
            SendRT(new RTCheckConnectStatusData { UserId = r.UserId, TerminalId = r.TerminalId, Status = r.UserId == UserId ? "1" : "0" });
            break;
          }
        case EnumRemoteTradingFrame.AllBoard:
          SendRT(_market.BoardRows(new RTAllBoardDataRequest(d).BoardType));
          break;
        case EnumRemoteTradingFrame.AllStock:
          {
            // "revision" or "revision;start row": the whole list goes back, from the start row on.
            string[] rev = new RTAllStockDataRequest(d).VersionRevision.Split(';');
            SendRT(_market.StockRows(rev.Length > 1 ? (int)Market.Num(rev[1]) : 1));
            break;
          }
        case EnumRemoteTradingFrame.AllBroker:
          SendRT(_market.BrokerRows());
          break;
        case EnumRemoteTradingFrame.InitBrokerInterface:
          SendRT(new RTInitBrokerInterfaceDataRequest());
          break;
        case EnumRemoteTradingFrame.AllClient:
          SendRT(_market.ClientRows(UserId));
          break;
        case EnumRemoteTradingFrame.PriceFraksi:
          SendRT(_market.FraksiRows());
          break;
        case EnumRemoteTradingFrame.ClientCash:
          SendRT(_market.CashRows(clients));
          break;
        case EnumRemoteTradingFrame.TradeLimit:
          SendRT(_market.CashRows(clients.Where(c => c == new RTTradeLimitDataRequest(d).ClientId)));
          break;
        case EnumRemoteTradingFrame.ClientPortfolioDetail:
          {
            RTClientPortfolioDetailDataRequest r = new RTClientPortfolioDetailDataRequest(d);
            if (clients.Contains(r.ClientId)) SendRT(_market.PortfolioRows(r.ClientId, ""));
            break;
          }
        case EnumRemoteTradingFrame.StockBalance:
          {
            RTStockBalanceDataRequest r = new RTStockBalanceDataRequest(d);
            if (clients.Contains(r.ClientId)) SendRT(_market.PortfolioRows(r.ClientId, r.StockId));
            break;
          }
        case EnumRemoteTradingFrame.ClientPositionPortfolio:
          {
            // A header per client (one client, or all the user serves), each followed by its rows.
            string client = new RTClientPositionPortfolioDataRequest(d).ClientId;
            foreach (string c in clients.Where(c => client == "" || c == client))
            {
              SendRT(new RTData[] { new RTClientPortfolioHeaderData { Date = DateTime.Today.ToString("MM/dd/yy", Market.Inv), ClientId = c } }
                .Concat(_market.PortfolioRows(c, "")));
            }
            break;
          }
        case EnumRemoteTradingFrame.AllOrder:
          SendRT(_market.OrderRows(UserId, new RTAllOrderDataRequest(d)));
          break;
        case EnumRemoteTradingFrame.OrderSave:
          _market.Save(this, new RTOrderSaveDataRequest(d));
          _market.Flush(this);
          break;
        case EnumRemoteTradingFrame.SendOrder:
          _market.Send(this, new RTSendOrderData(d));
          _market.Flush(this);
          break;
        case EnumRemoteTradingFrame.OrderWithdraw:
          _market.Withdraw(this, new RTOrderWithdrawData(d));
          _market.Flush(this);
          break;
      }
    }

    void LogOn(RTLogOnData r)
    {
      SeedRow user = _market.User(r.UserId);
      string reason = user == null ? "unknown user " + r.UserId : user["Password"] != r.Password ? "wrong password" : "";
      if (reason != "")
      {
        SendRT(new RTLogOnDeniedData { UserId = r.UserId, Reason = reason });
        return;
      }
      UserId = r.UserId;
      TerminalId = r.TerminalId;
      SendRT(_market.LogOnRow(user, r.TerminalId));
    }

    #endregion

    #region Admin

    /// <summary>
    /// The admin logon checks the PIN; the password change checks the logon password; the
    /// authentication code is stored and compared. Results are "1" accepted, "0" refused.
    /// </summary>
    void OnAdmin(AdminData d)
    {
      SeedRow user = d.DataLength > 0 ? _market.User(d.Fields[0]) : null;
      AdminData reply;
      switch ((AdminDataType)(int)Market.Num(d.PacketType))
      {
        case AdminDataType.LogOn:
          {
            AdminLogOn r = new AdminLogOn(d);
            reply = new AdminLogOnReply { UserId = r.UserId, Result = user != null && user["PIN"] == r.Password ? "1" : "0" };
            break;
          }
        case AdminDataType.SetLogOnPassword:
          {
            AdminSetLogOnPassword r = new AdminSetLogOnPassword(d);
            bool ok = user != null && user["Password"] == r.Password && r.NewPassword != "";
            if (ok) user["Password"] = r.NewPassword;
            reply = new AdminSetLogOnPasswordReply { UserId = r.UserId, Result = ok ? "1" : "0" };
            break;
          }
        case AdminDataType.Authenticate:
          {
            AdminAuthenticate r = new AdminAuthenticate(d);
            reply = new AdminAuthenticateResult { UserId = r.UserId, Result = user != null && user["AuthCode"] != "" && user["AuthCode"] == r.AuthCode ? "1" : "0" };
            break;
          }
        case AdminDataType.GetAuthenticationCode:
          reply = new AdminGetAuthenticationReply { UserId = d.Fields[0], AuthCode = user == null ? "" : user["AuthCode"] };
          break;
        case AdminDataType.SetAuthenticationCode:
          {
            AdminSetAuthentication r = new AdminSetAuthentication(d);
            if (user != null) user["AuthCode"] = r.AuthCode;
            reply = new AdminSetAuthenticationReply { UserId = r.UserId, Result = user != null ? "1" : "0" };
            break;
          }
        default:
          return;
      }
      Send(new byte[][] { _admin.CreateFrame(reply, 0) }, _socket.SendDataAdmin);
    }

    #endregion

    #region MI

    /// <summary>
    /// The all-order (10), all-trade (11) and negotiated-deal (12) lists; a check-connect (21) is
    /// the client's answer to ours and is only noted.
    /// </summary>
    void OnMI(MIData d)
    {
      switch (d.PacketType)
      {
        case "10":
          SendMI(_market.MIOrderRows(UserId, new MIDataAllRTOrderRequest(d)));
          break;
        case "11":
          SendMI(_market.MITradeRows(UserId, new MIDataAllRTTradeRequest(d)));
          break;
        case "12":
          SendMI(_market.MINegDealRows(UserId, new MIDataAllRTNegDealRequest(d)));
          break;
        case "21":
          CheckConnectAnswered = DateTime.Now;
          break;
      }
    }

    /// <summary>
    /// The server's MI check-connect, with the logged-on user and terminal.
    /// </summary>
    public void CheckConnect()
    {
      SendMI(new MIData[] { new MIDataCheckConnect { UserId = UserId, TerminalId = TerminalId } });
    }

    #endregion

    #region IQP

    public void SendMarketSession(string session)
    {
      SentSession = session;
      SendIqp(new IFramingData[] { new ControlFrameData { Data = session } });
    }

    /// <summary>
    /// The quote frame of a code with the fields asked (null: every field); none for an unknown
    /// code or when no asked field applies.
    /// </summary>
    QuoteFrameData QuoteFrame(string code, HashSet<string> fields)
    {
      Quote q;
      if (!_market.Quotes.TryGetValue(code, out q)) return null;
      QuoteFrameData frame = new QuoteFrameData { Code = code };
      foreach (QuoteUnitData u in _market.Fields(q).Where(u => u.FieldId == "0" || fields == null || fields.Contains(u.FieldId)))
      {
        frame.QuoteData.Add(u);
      }
      return frame.QuoteData.Count > 1 ? frame : null;
    }

    /// <summary>
    /// A field subscription (IQP|1 S): the fields join those already asked for each code, and
    /// the asked fields are sent at once.
    /// </summary>
    void SubscribeFields(SubscribtionFrameData d)
    {
      List<IFramingData> frames = new List<IFramingData>();
      HashSet<string> asked = new HashSet<string>(d.Fields);
      foreach (string code in d.Stocks)
      {
        HashSet<string> fields;
        if (!_quoteSubs.TryGetValue(code, out fields)) _quoteSubs[code] = fields = new HashSet<string>();
        if (fields != null) fields.UnionWith(asked);
        QuoteFrameData f = QuoteFrame(code, asked);
        if (f != null) frames.Add(f);
      }
      SendIqp(frames);
    }

    /// <summary>
    /// A quote subscription (IQP|7): every field of the code now and after each change; "0" ends it.
    /// </summary>
    void SubscribeQuote(string code, bool on)
    {
      if (!on)
      {
        _quoteSubs.Remove(code);
        return;
      }
      _quoteSubs[code] = null;
      QuoteFrameData f = QuoteFrame(code, null);
      if (f != null) SendIqp(new IFramingData[] { f });
    }

    List<IFramingData> BookFrames(string code)
    {
      return new string[] { "B", "S" }.Select(side =>
      {
        BestQuoteOrderBookFrameData f = new BestQuoteOrderBookFrameData { Status = "1", Code = code, OrderBookType = side };
        foreach (OrderBookUnitData level in _market.Book(code, side)) f.BestQuoteOrderBookData.Add(level);
        return (IFramingData)f;
      }).ToList();
    }

    void SubscribeBook(string code, bool on)
    {
      if (!on)
      {
        _bookSubs.Remove(code);
        return;
      }
      _bookSubs.Add(code);
      SendIqp(BookFrames(code));
    }

    /// <summary>
    /// The ranking of a letter as one frame (status L, the last); unknown letters rank nothing.
    /// </summary>
    IFramingData Top20Frame(char type)
    {
      List<string> codes = type >= 'A' && type <= 'Q' ? _market.Top20(type) : new List<string>();
      Top20FrameData f = new Top20FrameData { Top20Type = type.ToString(), Top20Status = "L" };
      string[] tops = codes.Concat(Enumerable.Repeat("", 20)).Take(20).ToArray();
      f.Top1 = tops[0]; f.Top2 = tops[1]; f.Top3 = tops[2]; f.Top4 = tops[3]; f.Top5 = tops[4];
      f.Top6 = tops[5]; f.Top7 = tops[6]; f.Top8 = tops[7]; f.Top9 = tops[8]; f.Top10 = tops[9];
      f.Top11 = tops[10]; f.Top12 = tops[11]; f.Top13 = tops[12]; f.Top14 = tops[13]; f.Top15 = tops[14];
      f.Top16 = tops[15]; f.Top17 = tops[16]; f.Top18 = tops[17]; f.Top19 = tops[18]; f.Top20 = tops[19];
      return f;
    }

    void SubscribeTop20(string letter, bool on)
    {
      if (letter.Length != 1) return;
      if (!on)
      {
        _top20Subs.Remove(letter[0]);
        return;
      }
      _top20Subs.Add(letter[0]);
      SendIqp(new IFramingData[] { Top20Frame(letter[0]) });
    }

    #endregion

    /// <summary>
    /// Sends what a request changed: the changed orders the user sees as order-save rows (the
    /// requester gets its own even before logon), the new trades of those orders as MI trade-list
    /// rows and RT messages, and to its subscriptions the changed quotes, books and rankings and
    /// the live trade and order lines.
    /// </summary>
    public void Publish(List<Order> orders, List<Trade> trades, HashSet<string> quotes, HashSet<string> books, bool requester)
    {
      List<Order> seen = orders.Where(o => _market.Sees(UserId, o) || (requester && UserId == null)).ToList();
      SendRT(seen.Select(o => (RTData)_market.OrderRow(o, new RTOrderSaveData())));
      List<Trade> own = trades.Where(t => (t.Buy != null && _market.Sees(UserId, t.Buy)) || (t.Sell != null && _market.Sees(UserId, t.Sell))).ToList();
      SendMI(own.Select(t => (MIData)_market.TradeRow(UserId, t, new MIDataTradeList())));
      SendRT(own.Select(t => (RTData)_market.Message(string.Format(Market.Inv, "Trade {0}: {1} {2} {3} lot at {4:#,##0} on {5}",
        t.Id, t.Stock, t.Board, t.Lot, t.Price, t.Buy != null && _market.Sees(UserId, t.Buy) ? "buy order " + t.Buy.Id : "sell order " + t.Sell.Id))));
      List<IFramingData> frames = new List<IFramingData>();
      frames.AddRange(quotes.Where(_quoteSubs.ContainsKey).Select(c => QuoteFrame(c, _quoteSubs[c])).Where(f => f != null));
      frames.AddRange(books.Where(_bookSubs.Contains).SelectMany(BookFrames));
      if (trades.Count > 0) frames.AddRange(_top20Subs.Select(Top20Frame));
      if (_liveTrade)
      {
        frames.AddRange(trades.Select(t => new TradeFrameData
        {
          Status = t.Board, Code = Market.QuoteCode(t.Stock, t.Board),
          TradeData = new TradeUnitData
          {
            Date = t.Time.ToString("MM/dd/yy", Market.Inv), Time = t.Time.ToString("HH:mm:ss", Market.Inv), TradeNumber = t.Id.ToString(Market.Inv),
            TradeCommand = t.Command, Price = Market.Int(t.Price), Volume = Market.Int(t.Volume), Buyer = t.Buyer, BuyerType = t.BuyerType,
            Seller = t.Seller, SellerType = t.SellerType, Change = Market.Int(t.Price - _market.FindStock(t.Stock).Prev),
            AveragePrice = Market.Dec(_market.Quotes[Market.QuoteCode(t.Stock, t.Board)].Value / _market.Quotes[Market.QuoteCode(t.Stock, t.Board)].Volume)
          }
        }));
      }
      if (_liveOrder)
      {
        frames.AddRange(orders.Where(o => o.MarketOrderId != "").Select(o =>
        {
          OrderFrameData f = new OrderFrameData { Status = o.Status, Code = o.QuoteCode };
          foreach (string v in new string[] { o.Entry.ToString("MM/dd/yy", Market.Inv), o.Entry.ToString("HH:mm:ss", Market.Inv), o.MarketOrderId,
            o.Side, Market.Int(o.Price), Market.Int(o.Lot * o.LotSize), _market.Brokers[0]["BrokerId"], _market.InvestorType(o.ClientId),
            Market.Int(o.InBook ? o.OpenLot * o.LotSize : 0), o.Board })
          {
            f.Fields.Add(v);
          }
          return (IFramingData)f;
        }));
      }
      SendIqp(frames);
    }
  }
}
