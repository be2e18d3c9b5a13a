// Stand-in for the market server and the intraday web service (see Program.cs): the rows its RT
// and MI answers carry, built with part 006's frame classes from the market's seed, orders and
// trades. Callers hold lock(market).
using System;
using System.Collections.Generic;
using System.Linq;
using TALRANIA.ProtocolFraming.MIFrame;
using TALRANIA.ProtocolFraming.RemoteTrading;

namespace MarketServer
{
  public partial class Market
  {
    /// <summary>
    /// Order rights after the role, in the RTUser column order OrderEntryBuy .. SplitOrderSell: a
    /// controller has all, a dealer all but approve and split, sales and clients enter, amend,
    /// withdraw and view their orders and trades.
    /// </summary>
    static readonly Dictionary<string, string> Rights = new Dictionary<string, string>
    {
      { "controller", "1111111111111111111" },
      { "dealer", "1111111111011111100" },
      { "sales", "1100000111000010100" },
      { "client", "1100000111000010100" },
    };

    static string Today { get { return DateTime.Today.ToString("MM/dd/yy", Inv); } }

    static string Flag(bool on)
    {
      return on ? "1" : "0";
    }

    /// <summary>
    /// Numbers the rows of a list 1..N with N as the count, as the client's list handlers expect.
    /// </summary>
    static List<T> Numbered<T>(List<T> rows, Action<T, string, string> set)
    {
      for (int i = 0; i < rows.Count; i++) set(rows[i], (i + 1).ToString(Inv), rows.Count.ToString(Inv));
      return rows;
    }

    public RTLogOnAcceptedData LogOnRow(SeedRow user, string terminalId)
    {
      string role = user["Role"];
      string rights;
      if (!Rights.TryGetValue(role, out rights)) rights = new string('0', 19);
      double limit = ClientsOf(user["UserId"]).Sum(c => Client(c) == null ? 0 : Client(c).N("TradeLimit"));
      RTLogOnAcceptedData r = new RTLogOnAcceptedData
      {
        UserId = user["UserId"], TerminalId = terminalId, AsSales = Flag(role == "sales"), AsDealer = Flag(role == "dealer"),
        AsController = Flag(role == "controller"), AsClient = Flag(role == "client"), ExpPass = "0",
        UserTradeLimit = Int(limit), ApproveLimit = role == "controller" ? Int(limit) : "0"
      };
      for (int i = 0; i < rights.Length; i++) r.Fields[9 + i] = rights[i].ToString();
      return r;
    }

    public List<RTData> BoardRows(string boardType)
    {
      List<RTAllBoardData> rows = Boards.Where(b => boardType == "" || b["BoardType"] == boardType)
        .Select(b => new RTAllBoardData { BoardId = b["BoardId"], BoardName = b["BoardName"], BoardType = b["BoardType"] }).ToList();
      return Numbered(rows, (r, n, count) => r.RecordRowNumber = n).Cast<RTData>().ToList();
    }

    /// <summary>
    /// The whole stock list, rows from startRow on. A stock's remarks (Remarks2) carry its special
    /// notation at places 19-27 and then the codes of the indices it is in.
    /// </summary>
    public List<RTData> StockRows(int startRow)
    {
      List<RTAllStockData> rows = Stocks.Select(s => new RTAllStockData
      {
        StockId = s.Code, StockName = s.Row["Name"], StockType = "RG", LotInShare = s.Lot.ToString(Inv), CurrencyId = "IDR",
        ClosePrice = Int(s.Prev), Liquidity = Flag(s.Memberships.Contains("LQ45")), Haircut = s.Row["Haircut"],
        MinimumStep = Int(Tick(s.Prev)), SuspendBuy = "0", SuspendSell = "0", VersionRevision = Revision.ToString(Inv),
        MarginHaircut = s.Row["Haircut"], StockCategory = s.Row["Sector"], MarketId = "BEJ", Status = "A",
        Remarks2 = new string('-', 18) + s.Row["Notation"].PadRight(9, '-') + " " + string.Join(" ", s.Memberships),
        IsSyariah = s.Memberships.Contains("ISSI") ? "S" : ""
      }).ToList();
      Numbered(rows, (r, n, count) => { r.RecordRowNumber = n; r.RecordCount = count; });
      return rows.Skip(Math.Max(startRow, 1) - 1).Cast<RTData>().ToList();
    }

    public List<RTData> BrokerRows()
    {
      List<RTAllBrokerData> rows = Brokers.Select(b => new RTAllBrokerData
      {
        BrokerId = b["BrokerId"], BrokerName = b["BrokerName"], VersionRevision = Revision.ToString(Inv)
      }).ToList();
      return Numbered(rows, (r, n, count) => r.RecordCount = count).Cast<RTData>().ToList();
    }

    public List<RTData> FraksiRows()
    {
      return Fraksi.Select(f => (RTData)new RTPriceFraksiData { PriceFrom = f["PriceFrom"], PriceTo = f["PriceTo"], Fraksi = f["Fraksi"] }).ToList();
    }

    public List<RTData> ClientRows(string userId)
    {
      List<RTAllClientData> rows = ClientsOf(userId).Select(Client).Where(c => c != null).Select(c => new RTAllClientData
      {
        ClientId = c["ClientId"], ClientName = c["ClientName"], ClientType = c["ClientType"], Nationality = c["Nationality"],
        Afiliated = "0", OfficeId = c["OfficeId"], SalesId = ServedBy(c["ClientId"], "sales"), Void = "0", Suspend = "0",
        CreditLimit = c["TradeLimit"], MaxCreditLimit = c["TradeLimit"], MinCreditLimit = "0", ClientCategory = c["Category"],
        CashMargin = c["CashMargin"], StockMargin = c["StockMargin"], MarginRatio = c["MarginRatio"], TopUpRatio = c["TopUpRatio"],
        ForceSellRatio = c["ForceSellRatio"], BuyApproveMethod = c["BuyApprove"], NoApprove = "0", SuspendBuy = "0", SuspendSell = "0", DealerId = ServedBy(c["ClientId"], "dealer"),
        ControllerId = ServedBy(c["ClientId"], "controller"), Phone = c["Phone"], Email = c["Email"]
      }).ToList();
      return Numbered(rows, (r, n, count) => r.RecordCount = count).Cast<RTData>().ToList();
    }

    /// <summary>
    /// Cash rows: the seed cash as deposit (AC, other cash, is none); today's bought and sold
    /// values (payable and receivable at settlement), the open buy and sell orders' values and
    /// the trade limit left. The terminal figures the cash after settlement itself.
    /// </summary>
    public List<RTData> CashRows(IEnumerable<string> clientIds)
    {
      List<RTClientCashData> rows = clientIds.Select(Client).Where(c => c != null).Select(c =>
      {
        string id = c["ClientId"];
        double buy = TradesOf(id, "B").Sum(t => t.Value), sell = TradesOf(id, "S").Sum(t => t.Value);
        return new RTClientCashData
        {
          Date = Today, ClientId = id, CurrencyId = "IDR", CurrencyRate = "1", Deposit = c["Cash"],
          AC = "0", AR = Int(buy), AP = Int(sell), Buy = Int(buy), Sell = Int(sell),
          Bid = Int(OpenOrdersOf(id, "B", null).Sum(o => o.OpenLot * o.LotSize * o.Price)),
          Offer = Int(OpenOrdersOf(id, "S", null).Sum(o => o.OpenLot * o.LotSize * o.Price)),
          Interest = "0", TradeLimit = Int(LimitLeft(id, null)), BeginBuy = "0", BeginSell = "0"
        };
      }).ToList();
      return Numbered(rows, (r, n, count) => { r.RecordRowNumber = n; r.RecordCount = count; }).Cast<RTData>().ToList();
    }

    /// <summary>
    /// A client's stock rows (the seed positions and the stocks traded today, or the one stock
    /// asked): the seed balance, today's bought and sold shares, the open bid and offer shares,
    /// the average price after today's buys, and the values at the regular market's last price
    /// (previous close while untraded), figured as the client's own revaluation does.
    /// </summary>
    public List<RTData> PortfolioRows(string clientId, string stockId)
    {
      IEnumerable<string> held = Positions.Where(p => p["ClientId"] == clientId).Select(p => p["StockId"])
        .Concat(TradesOf(clientId, "B").Concat(TradesOf(clientId, "S")).Select(t => t.Stock)).Distinct();
      List<RTClientStockData> rows = held.Where(s => stockId == "" || s == stockId).Select(FindStock).Where(s => s != null).Select(s =>
      {
        SeedRow p = Position(clientId, s.Code);
        double balance = p == null ? 0 : p.N("Balance"), avg0 = p == null ? 0 : p.N("AvgPrice");
        List<Trade> bought = TradesOf(clientId, "B").Where(t => t.Stock == s.Code).ToList();
        List<Trade> sold = TradesOf(clientId, "S").Where(t => t.Stock == s.Code).ToList();
        double buy = bought.Sum(t => t.Volume), sell = sold.Sum(t => t.Volume);
        double avg = balance + buy == 0 ? 0 : (balance * avg0 + bought.Sum(t => t.Value)) / (balance + buy);
        double net = balance + buy - sell, stockVal = net * avg;
        Quote q = Quotes[s.Code];
        double price = q.Last > 0 ? q.Last : s.Prev, marketVal = price * net, liquid = s.Memberships.Contains("LQ45") ? 1 : 0;
        double offer = OpenOrdersOf(clientId, "S", null).Where(o => o.Stock == s.Code).Sum(o => o.OpenLot * o.LotSize);
        List<TALRANIA.ProtocolFraming.IqpFraming.OrderBookUnitData> bid = Book(s.Code, "B");
        return new RTClientStockData
        {
          Date = Today, ClientId = clientId, StockId = s.Code, CurrencyId = "IDR", CurrencyRate = "1", AvgPrice = Dec(avg),
          Bebas = Int(net - offer), Jaminan = "0", Buy = Int(buy), Sell = Int(sell),
          Bid = Int(OpenOrdersOf(clientId, "B", null).Where(o => o.Stock == s.Code).Sum(o => o.OpenLot * o.LotSize)),
          Offer = Int(offer), Balance = Int(balance), Profit = Int(sold.Sum(t => t.Value) - sell * avg), MarketPrice = Int(price),
          ClosePrice = Int(s.Prev), BidPrice = bid.Count > 0 ? bid[0].Price : "0", Liquidity = Flag(liquid == 1), HairCut = s.Row["Haircut"],
          Box = "0", LPP = "0", BAE = "0", Borrow = "0", Lend = "0", Deliver = "0", Receive = "0", Balance2 = Int(net), OnHand = Int(net),
          StockVal = Int(stockVal), Unrealized = Int(marketVal - stockVal), LqValue = Int(marketVal * liquid), MarketVal = Int(marketVal),
          HaircutVal = Int(marketVal * s.Row.N("Haircut")), BuyInLot = Int(buy / s.Lot), SellInLot = Int(sell / s.Lot),
          NetBalance = Int(net), NetBalanceInLot = Int(net / s.Lot), SecuritiesName = s.Row["Name"],
          UnrealizedPercent = (stockVal == 0 ? 0 : (marketVal - stockVal) * 100 / stockVal).ToString("0.00", Inv),
          BeginAvgPrice = Dec(avg0), Notifikasi = s.Row["Notation"]
        };
      }).ToList();
      return Numbered(rows, (r, n, count) => { r.RecordRowNumber = n; r.RecordCount = count; }).Cast<RTData>().ToList();
    }

    /// <summary>
    /// The order as the RT order list and order-save answers carry it.
    /// </summary>
    public T OrderRow<T>(Order o, T r) where T : RTAllOrderData
    {
      RTOrderSaveDataRequest q = o.Request;
      r.OrderId = o.Id.ToString(Inv);
      r.ClientOrderId = q.ClientOrderId;
      r.OrderDate = q.OrderDate;
      r.MarketId = q.MarketId;
      r.BoardId = o.Board;
      r.BuySell = o.Side;
      r.OrderType = q.OrderType;
      r.OrderExpire = q.OrderExpire;
      r.StockId = o.Stock;
      r.LotInShare = o.LotSize.ToString(Inv);
      r.Advertisement = q.Advertisement;
      r.ClientId = o.ClientId;
      r.OrderPrice = Int(o.Price);
      r.OrderLot = o.Lot.ToString(Inv);
      r.OrderVolume = Int(o.Lot * o.LotSize);
      r.BasketOrder = q.BasketOrder;
      r.OrderStatus = o.Status;
      r.MarketOrderId = o.MarketOrderId;
      r.TradeLimit = q.TradeLimit;
      r.StockBalance = q.StockBalance;
      r.OverLimit = q.OverLimit;
      r.Short = q.Short;
      r.SalesId = q.SalesId;
      r.DealerId = q.DealerId;
      r.ControllerId = q.ControllerId;
      r.DoneVolume = Int(o.DoneLot * o.LotSize);
      r.PrevDoneVolume = "0";
      r.PrevOrderId = o.PrevId.ToString(Inv);
      r.NextOrderId = o.NextId.ToString(Inv);
      r.EntryTime = o.Entry.ToString("HH:mm:ss", Inv);
      r.EntryBy = o.UserId;
      r.RejectBy = o.Status == "R" ? "SERVER" : "";
      r.AmmendBy = o.AmendBy;
      r.WithdrawBy = o.WithdrawBy;
      r.SplitVolume = "0";
      r.MatchTime = o.DoneLot > 0 ? o.MatchTime.ToString("HH:mm:ss", Inv) : "";
      r.InvestorType = q.InvestorType;
      r.OutstandingLot = o.InBook ? o.OpenLot.ToString(Inv) : "0";
      r.OutstandingVolume = o.InBook ? Int(o.OpenLot * o.LotSize) : "0";
      r.DoneLot = o.DoneLot.ToString(Inv);
      r.Note = o.Note;
      r.RecordCount = "1";
      r.RecordRowNumber = "1";
      return r;
    }

    /// <summary>
    /// The orders the user sees, narrowed by the request's board, side, stock and order id; the
    /// role slots only say who asks.
    /// </summary>
    public List<RTData> OrderRows(string userId, RTAllOrderDataRequest q)
    {
      List<RTAllOrderData> rows = Orders.Where(o => Sees(userId, o) && (q.BoardId == "" || o.Board == q.BoardId)
        && (q.BuySell == "" || o.Side == q.BuySell) && (q.StockId == "" || o.Stock == q.StockId) && (q.OrderId == "" || o.Id.ToString(Inv) == q.OrderId))
        .Select(o => OrderRow(o, new RTAllOrderData())).ToList();
      return Numbered(rows, (r, n, count) => { r.RecordRowNumber = n; r.RecordCount = count; }).Cast<RTData>().ToList();
    }

    public RTMessageData Message(string text)
    {
      return new RTMessageData { Time = DateTime.Now.ToString("HH:mm:ss", Inv), From = "MARKET", Text = text };
    }

    /// <summary>
    /// A trade as the MI trade lists carry it, from the side of the order the user sees (the
    /// buyer's first); a trade of no such order from its aggressor's side.
    /// </summary>
    public T TradeRow<T>(string userId, Trade t, T r) where T : MIDataAllRTTrade
    {
      Order o = t.Buy != null && Sees(userId, t.Buy) ? t.Buy : t.Sell != null && Sees(userId, t.Sell) ? t.Sell : null;
      string side = o == null ? t.Command : o.Side;
      r.MarketTradeId = t.Id.ToString(Inv);
      r.TradeTime = t.Time.ToString("HH:mm:ss", Inv);
      r.TradeDate = t.Time.ToString("MM/dd/yy", Inv);
      r.BoardId = t.Board;
      r.CounterpartBrokerId = side == "B" ? t.Seller : t.Buyer;
      r.BuySell = side;
      r.StockId = t.Stock;
      r.InvestorType = side == "B" ? t.BuyerType : t.SellerType;
      r.TradePrice = Int(t.Price);
      r.TradeLot = t.Lot.ToString(Inv);
      r.TradeVolume = Int(t.Volume);
      r.MarketReference = o == null ? "" : o.Id.ToString(Inv);
      r.MarketOrderId = o == null ? "" : o.MarketOrderId;
      r.TradeStatus = "M";
      return r;
    }

    /// <summary>
    /// Today's trades, narrowed by the request's board, side, stock and client; RTOnly "1" keeps
    /// the trades of orders the user sees.
    /// </summary>
    public List<MIData> MITradeRows(string userId, MIDataAllRTTradeRequest q)
    {
      return Trades.Where(t => t.Time.Date == DateTime.Today && (q.BoardId == "" || t.Board == q.BoardId) && (q.StockId == "" || t.Stock == q.StockId))
        .Where(t => q.RTOnly != "1" || (t.Buy != null && Sees(userId, t.Buy)) || (t.Sell != null && Sees(userId, t.Sell)))
        .Select(t => TradeRow(userId, t, new MIDataAllRTTrade()))
        .Where(r => q.BuySell == "" || r.BuySell == q.BuySell)
        .Where(r => q.ClientId == "" || Orders.Any(o => o.Id.ToString(Inv) == r.MarketReference && o.ClientId == q.ClientId))
        .Cast<MIData>().ToList();
    }

    IEnumerable<Order> MIOrders(string userId, string board, string side, string stock, string client)
    {
      return Orders.Where(o => Sees(userId, o) && (board == "" || o.Board == board) && (side == "" || o.Side == side)
        && (stock == "" || o.Stock == stock) && (client == "" || o.ClientId == client));
    }

    /// <summary>
    /// The MI all-order list: the orders the user sees, each in the market-order layout of
    /// MIDataNegdealList, sent as the request's type (10).
    /// </summary>
    public List<MIData> MIOrderRows(string userId, MIDataAllRTOrderRequest q)
    {
      return MIOrders(userId, q.BoardId, q.BuySell, q.StockId, q.ClientId).Select(o =>
      {
        MIDataNegdealList r = new MIDataNegdealList
        {
          UserId = o.UserId, ClientId = o.ClientId, OrderId = o.Id.ToString(Inv), StockId = o.Stock, MarketTradeId = "",
          MarketOrderId = o.MarketOrderId, MarketReference = o.Id.ToString(Inv), PrevMarketReference = o.PrevId.ToString(Inv),
          MarketUserId = o.UserId, BrokerId = Brokers[0]["BrokerId"], MarketDate = o.Entry.ToString("MM/dd/yy", Inv),
          MarketTime = o.Entry.ToString("HH:mm:ss", Inv), MarketStatus = o.Status, EntryBy = o.UserId,
          InvestorType = InvestorType(o.ClientId), BoardId = o.Board, CounterpartBrokerId = o.Request.BrokerId,
          CounterpartMarketUserId = o.Request.CounterpartUserId, SecurityId = o.Stock, BuySell = o.Side, MarketPrice = Int(o.Price),
          MarketOrderLot = o.Lot.ToString(Inv), MarketOrderVolume = Int(o.Lot * o.LotSize), MarketDoneLot = o.DoneLot.ToString(Inv),
          MarketDoneVolume = Int(o.DoneLot * o.LotSize), OrderType = o.Request.OrderType, OrderExpire = o.Request.OrderExpire,
          ExpireDate = o.Request.ExpireTime, ConfirmTime = o.DoneLot > 0 ? o.MatchTime.ToString("HH:mm:ss", Inv) : "",
          ComplianceID = o.Request.ComplianceID
        };
        r.PacketType = q.PacketType;
        return (MIData)r;
      }).ToList();
    }

    /// <summary>
    /// The negotiated deals: the orders the user sees on the negotiated board (NG).
    /// </summary>
    public List<MIData> MINegDealRows(string userId, MIDataAllRTNegDealRequest q)
    {
      List<MIDataAllRTNegDeal> rows = MIOrders(userId, "NG", q.BuySell, q.StockId, q.ClientId).Select(o => new MIDataAllRTNegDeal
      {
        MarketOrderId = o.MarketOrderId, MarketReference = o.Id.ToString(Inv), OrderTime = o.Entry.ToString("HH:mm:ss", Inv),
        OrderStatus = o.Status, InvestorType = InvestorType(o.ClientId), BoardId = o.Board, CounterpartBrokerId = o.Request.BrokerId,
        CounterpartMarketUserID = o.Request.CounterpartUserId, StockId = o.Stock, BuySell = o.Side, OrderPrice = Int(o.Price),
        OrderVolume = Int(o.Lot * o.LotSize), Outstanding = o.InBook ? Int(o.OpenLot * o.LotSize) : "0",
        DoneVolume = Int(o.DoneLot * o.LotSize), OrderAmount = Int(o.Lot * o.LotSize * o.Price),
        ConfirmTime = o.DoneLot > 0 ? o.MatchTime.ToString("HH:mm:ss", Inv) : "", MarketUserId = o.UserId, SecurityId = o.Stock,
        MarketId = o.Request.MarketId, BrokerId = Brokers[0]["BrokerId"], SplitVolume = "0", ComplianceID = o.Request.ComplianceID,
        NewClientID = o.ClientId
      }).ToList();
      return Numbered(rows, (r, n, count) => r.RecordCount = count).Cast<MIData>().ToList();
    }
  }
}
