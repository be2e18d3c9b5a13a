// Stand-in for the market server and the intraday web service (see Program.cs): the market it
// keeps. It holds the seed (users, clients, positions, boards, brokers, stocks, indices, price
// fractions, market sessions, earlier trades, news), the orders clients send and the trades they
// make, and computes quotes, order books and rankings from them. Callers hold lock(market).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using TALRANIA.ProtocolFraming.IqpFraming;
using TALRANIA.ProtocolFraming.RemoteTrading;

namespace MarketServer
{
  public class Stock
  {
    public SeedRow Row;
    public string Code;
    public int Lot;
    public double Prev;
    public double Shares;
    /// <summary>
    /// The index codes the stock counts in: COMPOSITE, its listing board's index, its sector and
    /// the indices its seed row names.
    /// </summary>
    public List<string> Memberships = new List<string>();
  }

  /// <summary>
  /// The running figures of one quote code: a stock on a board (the bare code on RG, the code and
  /// board elsewhere, e.g. BMRTNG), an index, forex or regional code, or a broker.
  /// </summary>
  public class Quote
  {
    public string Code, Kind, Name = "";
    public Stock Stock;
    public string Board;
    public double Prev, Open, High, Low, Last, Volume, Value, Frequency, LastVolume;
    public double BoughtValue, SoldValue, BoughtFrequency, SoldFrequency;
    public string LastBuyer = "", LastSeller = "";

    public double Change { get { return Last == 0 ? 0 : Last - Prev; } }
    public double Percent { get { return Prev == 0 ? 0 : Change * 100 / Prev; } }
  }

  public class Order
  {
    public RTOrderSaveDataRequest Request;
    public long Id, Lot, DoneLot, PrevId, NextId;
    public string UserId, ClientId, Stock, Board, Side, Status, Note = "", MarketOrderId = "", AmendBy = "", WithdrawBy = "";
    public double Price;
    public int LotSize;
    public DateTime Entry, MatchTime;

    public long OpenLot { get { return Lot - DoneLot; } }
    /// <summary>
    /// Open (O) and partly matched (P) orders rest in the book; stored orders (o) wait for their
    /// send; M matched, W withdrawn, A amended and R refused orders are done.
    /// </summary>
    public bool InBook { get { return Status == "O" || Status == "P"; } }
    public string QuoteCode { get { return Market.QuoteCode(Stock, Board); } }
  }

  public class Trade
  {
    public long Id;
    public DateTime Time;
    public string Stock, Board, Buyer, BuyerType, Seller, SellerType, Command;
    public double Price, Volume;
    public long Lot;
    public Order Buy, Sell;

    public double Value { get { return Price * Volume; } }
  }

  /// <summary>
  /// An index level after a trade, with that trade's volume and value; the intraday chart of an
  /// index is drawn from these.
  /// </summary>
  public class IndexTick
  {
    public DateTime Time;
    public string Code;
    public double Level, Volume, Value;
  }

  public partial class Market
  {
    public static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    public readonly List<SeedRow> Boards, Brokers, Users, Clients, Positions, Fraksi, MarketSessions, News;
    public readonly List<Stock> Stocks = new List<Stock>();
    public readonly List<Quote> QuoteList = new List<Quote>();
    public readonly Dictionary<string, Quote> Quotes = new Dictionary<string, Quote>();
    public readonly List<Order> Orders = new List<Order>();
    public readonly List<Trade> Trades = new List<Trade>();
    public readonly List<IndexTick> Ticks = new List<IndexTick>();
    public readonly List<Session> Sessions = new List<Session>();
    /// <summary>
    /// The seed file's date as yyyyMMdd, sent as the stock and broker lists' VersionRevision.
    /// </summary>
    public readonly int Revision;

    private long _orderId, _tradeId;
    // What the request being handled changed; Flush hands it to the sessions.
    private readonly List<Order> _orders = new List<Order>();
    private readonly List<Trade> _trades = new List<Trade>();
    private readonly HashSet<string> _quotes = new HashSet<string>();
    private readonly HashSet<string> _books = new HashSet<string>();

    public Market(string seedPath)
    {
      Dictionary<string, List<SeedRow>> seed = SeedRow.Read(seedPath);
      Revision = int.Parse(File.GetLastWriteTime(seedPath).ToString("yyyyMMdd", Inv), Inv);
      Boards = SeedRow.Section(seed, "boards");
      Brokers = SeedRow.Section(seed, "brokers");
      Users = SeedRow.Section(seed, "users");
      Clients = SeedRow.Section(seed, "clients");
      Positions = SeedRow.Section(seed, "positions");
      Fraksi = SeedRow.Section(seed, "fraksi");
      MarketSessions = SeedRow.Section(seed, "sessions");
      News = SeedRow.Section(seed, "news");
      foreach (SeedRow r in SeedRow.Section(seed, "stocks"))
      {
        Stock s = new Stock { Row = r, Code = r["Code"], Lot = (int)r.N("Lot"), Prev = r.N("PrevClose"), Shares = r.N("ListedShares") };
        s.Memberships.Add("COMPOSITE");
        s.Memberships.Add(r["Board"]);
        s.Memberships.Add(r["Sector"]);
        s.Memberships.AddRange(r["Indices"].Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries));
        Stocks.Add(s);
        foreach (SeedRow b in Boards)
        {
          AddQuote(new Quote { Code = QuoteCode(s.Code, b["BoardId"]), Kind = "stock", Name = r["Name"], Stock = s, Board = b["BoardId"], Prev = s.Prev });
        }
      }
      foreach (SeedRow r in SeedRow.Section(seed, "indices"))
      {
        // Computed indices open at their previous close; forex and regional codes keep the seed's
        // figures, each defaulting to the previous close.
        Quote q = new Quote { Code = r["Code"], Kind = r["Kind"], Prev = r.N("PrevClose") };
        bool given = q.Kind != "index";
        q.Last = given && r.N("Last") != 0 ? r.N("Last") : q.Prev;
        q.Open = given && r.N("Open") != 0 ? r.N("Open") : q.Prev;
        q.High = given && r.N("High") != 0 ? r.N("High") : Math.Max(q.Open, q.Last);
        q.Low = given && r.N("Low") != 0 ? r.N("Low") : Math.Min(q.Open, q.Last);
        AddQuote(q);
      }
      foreach (SeedRow b in Brokers)
      {
        AddQuote(new Quote { Code = b["BrokerId"], Kind = "broker", Name = b["BrokerName"] });
      }
      // Earlier trades: Day 0 is today, -1 the day before; today's make today's quotes.
      foreach (SeedRow r in SeedRow.Section(seed, "trades"))
      {
        Stock s = FindStock(r["StockId"]);
        Record(new Trade
        {
          Time = DateTime.Today.AddDays(r.N("Day")) + TimeSpan.Parse(r["Time"], Inv),
          Stock = r["StockId"], Board = r["BoardId"], Price = r.N("Price"), Lot = (long)r.N("Lot"),
          Volume = r.N("Lot") * s.Lot, Buyer = r["Buyer"], BuyerType = r["BuyerType"],
          Seller = r["Seller"], SellerType = r["SellerType"], Command = r["Command"]
        });
      }
      _trades.Clear();
      _quotes.Clear();
    }

    void AddQuote(Quote q)
    {
      QuoteList.Add(q);
      Quotes[q.Code] = q;
    }

    /// <summary>
    /// The regular board quotes under the bare stock code, any other board under code and board.
    /// </summary>
    public static string QuoteCode(string stock, string board)
    {
      return board == "RG" ? stock : stock + board;
    }

    public static string Int(double v)
    {
      return Math.Round(v).ToString("0", Inv);
    }

    public static string Dec(double v)
    {
      return v.ToString("0.####", Inv);
    }

    /// <summary>
    /// Wire number text; thousands separators ("1,250") are allowed.
    /// </summary>
    public static double Num(string text)
    {
      double v;
      return double.TryParse(text, NumberStyles.Number, Inv, out v) ? v : 0;
    }

    public Stock FindStock(string code)
    {
      return Stocks.FirstOrDefault(s => s.Code == code);
    }

    public SeedRow User(string id)
    {
      return Users.FirstOrDefault(u => u["UserId"] == id);
    }

    public SeedRow Client(string id)
    {
      return Clients.FirstOrDefault(c => c["ClientId"] == id);
    }

    /// <summary>
    /// The client's investor type: its Nationality, D domestic or F foreign.
    /// </summary>
    public string InvestorType(string clientId)
    {
      SeedRow c = Client(clientId);
      return c == null ? "" : c["Nationality"];
    }

    public Order FindOrder(string id)
    {
      long n = (long)Num(id);
      return Orders.FirstOrDefault(o => o.Id == n);
    }

    /// <summary>
    /// The clients the user's seed row names; none for an unknown user.
    /// </summary>
    public List<string> ClientsOf(string userId)
    {
      SeedRow u = User(userId);
      return u == null ? new List<string>() : u["Clients"].Split(',').Select(c => c.Trim()).Where(c => c != "").ToList();
    }

    /// <summary>
    /// The user of the given role who serves the client (its sales, dealer or controller).
    /// </summary>
    public string ServedBy(string clientId, string role)
    {
      SeedRow u = Users.FirstOrDefault(x => x["Role"] == role && ClientsOf(x["UserId"]).Contains(clientId));
      return u == null ? "" : u["UserId"];
    }

    /// <summary>
    /// A user sees the orders he entered and those of the clients he serves.
    /// </summary>
    public bool Sees(string userId, Order o)
    {
      return userId != null && (o.UserId == userId || ClientsOf(userId).Contains(o.ClientId));
    }

    /// <summary>
    /// The price step of the fraction range a price falls in; 0 outside every range.
    /// </summary>
    public double Tick(double price)
    {
      SeedRow f = Fraksi.FirstOrDefault(r => r.N("PriceFrom") <= price && price <= r.N("PriceTo"));
      return f == null ? 0 : f.N("Fraksi");
    }

    /// <summary>
    /// The seed session whose minutes hold the time, or "Closed".
    /// </summary>
    public string MarketSession(DateTime now)
    {
      foreach (SeedRow r in MarketSessions)
      {
        if (TimeSpan.Parse(r["From"], Inv) <= now.TimeOfDay && now.TimeOfDay < TimeSpan.Parse(r["To"], Inv).Add(TimeSpan.FromMinutes(1)))
        {
          return r["Session"];
        }
      }
      return "Closed";
    }

    #region Client figures

    public IEnumerable<Trade> TradesOf(string clientId, string side)
    {
      return Trades.Where(t => t.Time.Date == DateTime.Today && (side == "B" ? t.Buy : t.Sell) != null && (side == "B" ? t.Buy : t.Sell).ClientId == clientId);
    }

    public IEnumerable<Order> OpenOrdersOf(string clientId, string side, Order except)
    {
      return Orders.Where(o => o.InBook && o != except && o.ClientId == clientId && o.Side == side);
    }

    public SeedRow Position(string clientId, string stock)
    {
      return Positions.FirstOrDefault(p => p["ClientId"] == clientId && p["StockId"] == stock);
    }

    /// <summary>
    /// Shares held: the seed balance plus today's bought less today's sold.
    /// </summary>
    public double Holding(string clientId, string stock)
    {
      SeedRow p = Position(clientId, stock);
      return (p == null ? 0 : p.N("Balance")) + TradesOf(clientId, "B").Where(t => t.Stock == stock).Sum(t => t.Volume)
        - TradesOf(clientId, "S").Where(t => t.Stock == stock).Sum(t => t.Volume);
    }

    /// <summary>
    /// The trade limit left: the seed limit less today's buys and the open buy orders.
    /// </summary>
    public double LimitLeft(string clientId, Order except)
    {
      SeedRow c = Client(clientId);
      return (c == null ? 0 : c.N("TradeLimit")) - TradesOf(clientId, "B").Sum(t => t.Value)
        - OpenOrdersOf(clientId, "B", except).Sum(o => o.OpenLot * o.LotSize * o.Price);
    }

    #endregion

    #region Orders and matching

    /// <summary>
    /// Why an order is refused, or "" when it is accepted. A sell may not exceed the shares held
    /// less those already offered (a controller may sell short); a buy may not exceed the client's
    /// trade limit left. An amend is checked without the order it replaces.
    /// </summary>
    string Refusal(Session s, Order o, Order replaced)
    {
      Stock st = FindStock(o.Stock);
      if (s.UserId == null) return "not logged on";
      if (st == null) return "unknown stock " + o.Stock;
      if (!Boards.Any(b => b["BoardId"] == o.Board)) return "unknown board " + o.Board;
      if (o.Side != "B" && o.Side != "S") return "unknown side " + o.Side;
      if (!ClientsOf(s.UserId).Contains(o.ClientId)) return "client " + o.ClientId + " is not served by " + s.UserId;
      if (replaced != null && !(replaced.InBook || replaced.Status == "o")) return "order " + replaced.Id + " is no longer open";
      if (o.Price <= 0 || o.Lot <= 0) return "price and lot must be above 0";
      double tick = Tick(o.Price);
      if (tick == 0 || o.Price % tick != 0) return "price " + Int(o.Price) + " is off the price step " + Int(tick);
      double volume = o.Lot * st.Lot;
      if (o.Side == "S")
      {
        double free = Holding(o.ClientId, o.Stock) - OpenOrdersOf(o.ClientId, "S", replaced).Where(x => x.Stock == o.Stock).Sum(x => x.OpenLot * x.LotSize);
        if (volume > free && User(s.UserId)["Role"] != "controller") return "short sell: " + Int(free) + " shares free";
      }
      else if (volume * o.Price > LimitLeft(o.ClientId, replaced))
      {
        return "over trade limit: " + Int(LimitLeft(o.ClientId, replaced)) + " left";
      }
      return "";
    }

    /// <summary>
    /// OrderSave: a new order, or the amend of the order OrderId names (the old one turns A and
    /// the new one takes its place). Status "o" stores the order until it is sent; any other
    /// status puts it into the market at once.
    /// </summary>
    public void Save(Session s, RTOrderSaveDataRequest r)
    {
      Order replaced = FindOrder(r.OrderId);
      if (replaced != null && !Sees(s.UserId, replaced)) replaced = null;
      Stock st = FindStock(r.StockId);
      Order o = new Order
      {
        Request = r, Id = ++_orderId, UserId = s.UserId ?? r.UserId, ClientId = r.ClientId, Stock = r.StockId,
        Board = r.BoardId, Side = r.BuySell, Price = Num(r.OrderPrice), Lot = (long)Num(r.OrderLot),
        LotSize = st == null ? 0 : st.Lot, Entry = DateTime.Now, Status = r.OrderStatus == "o" ? "o" : "O"
      };
      o.Note = Refusal(s, o, replaced);
      Orders.Add(o);
      if (o.Note != "")
      {
        o.Status = "R";
        Changed(o);
        return;
      }
      if (replaced != null)
      {
        replaced.Status = "A";
        replaced.NextId = o.Id;
        replaced.AmendBy = s.UserId;
        o.PrevId = replaced.Id;
        Changed(replaced);
      }
      Changed(o);
      if (o.Status == "O") Enter(o);
    }

    /// <summary>
    /// SendOrder: a stored order goes into the market, or is withdrawn when sent with status w.
    /// </summary>
    public void Send(Session s, RTSendOrderData r)
    {
      Order o = FindOrder(r.OrderId);
      if (o == null || !Sees(s.UserId, o)) return;
      if (o.Status == "o" && r.Status == "w") Withdraw(o, s.UserId);
      else if (o.Status == "o") Enter(o);
      Changed(o);
    }

    /// <summary>
    /// OrderWithdraw: an open, partly matched or stored order is withdrawn (W); any other order
    /// is answered as it stands.
    /// </summary>
    public void Withdraw(Session s, RTOrderWithdrawData r)
    {
      Order o = FindOrder(r.OrderId);
      if (o == null || !Sees(s.UserId, o)) return;
      if (o.InBook || o.Status == "o") Withdraw(o, s.UserId);
      Changed(o);
    }

    void Withdraw(Order o, string userId)
    {
      o.Status = "W";
      o.WithdrawBy = userId;
      _books.Add(o.QuoteCode);
    }

    void Enter(Order o)
    {
      o.Status = "O";
      o.MarketOrderId = (100000 + o.Id).ToString(Inv);
      _books.Add(o.QuoteCode);
      Match(o);
    }

    /// <summary>
    /// The matching rule: while the order has lots open and the best opposite order of the same
    /// stock and board crosses it (an offer at or below the bid), they trade at the resting
    /// order's price for the smaller open lot. Best is the highest bid or lowest offer, the
    /// earlier order first at one price.
    /// </summary>
    void Match(Order o)
    {
      while (o.OpenLot > 0)
      {
        Order best = Orders.Where(x => x.InBook && x != o && x.Stock == o.Stock && x.Board == o.Board && x.Side != o.Side)
          .OrderBy(x => o.Side == "B" ? x.Price : -x.Price).ThenBy(x => x.Id).FirstOrDefault();
        if (best == null || (o.Side == "B" ? best.Price > o.Price : best.Price < o.Price)) break;
        long lot = Math.Min(o.OpenLot, best.OpenLot);
        Fill(o, lot);
        Fill(best, lot);
        Order buy = o.Side == "B" ? o : best;
        Order sell = o.Side == "B" ? best : o;
        Record(new Trade
        {
          Time = DateTime.Now, Stock = o.Stock, Board = o.Board, Price = best.Price, Lot = lot, Volume = lot * o.LotSize,
          Buyer = Brokers[0]["BrokerId"], BuyerType = InvestorType(buy.ClientId),
          Seller = Brokers[0]["BrokerId"], SellerType = InvestorType(sell.ClientId),
          Command = o.Side, Buy = buy, Sell = sell
        });
      }
    }

    void Fill(Order o, long lot)
    {
      o.DoneLot += lot;
      o.Status = o.OpenLot == 0 ? "M" : "P";
      o.MatchTime = DateTime.Now;
      Changed(o);
    }

    void Changed(Order o)
    {
      if (!_orders.Contains(o)) _orders.Add(o);
    }

    /// <summary>
    /// Keeps a trade. One of today changes its stock's quote (last, change, open, high, low,
    /// volume, value, frequency), its brokers' figures and those of the indices the stock is in;
    /// a regular-market trade moves their levels.
    /// </summary>
    void Record(Trade t)
    {
      t.Id = ++_tradeId;
      Trades.Add(t);
      _trades.Add(t);
      if (t.Time.Date != DateTime.Today) return;
      Quote q = Quotes[QuoteCode(t.Stock, t.Board)];
      if (q.Frequency == 0) q.Open = q.High = q.Low = t.Price;
      q.High = Math.Max(q.High, t.Price);
      q.Low = Math.Min(q.Low, t.Price);
      q.Last = t.Price;
      q.LastVolume = t.Volume;
      q.LastBuyer = t.Buyer;
      q.LastSeller = t.Seller;
      Count(q, t);
      Quote buyer = Quotes[t.Buyer], seller = Quotes[t.Seller];
      buyer.BoughtValue += t.Value;
      buyer.BoughtFrequency++;
      seller.SoldValue += t.Value;
      seller.SoldFrequency++;
      Count(buyer, t);
      Count(seller, t);
      foreach (string code in FindStock(t.Stock).Memberships)
      {
        Quote i;
        if (!Quotes.TryGetValue(code, out i) || i.Kind != "index") continue;
        if (t.Board == "RG")
        {
          i.Last = IndexLevel(code, i.Prev);
          i.High = Math.Max(i.High, i.Last);
          i.Low = Math.Min(i.Low, i.Last);
        }
        Count(i, t);
        Ticks.Add(new IndexTick { Time = t.Time, Code = code, Level = i.Last, Volume = t.Volume, Value = t.Value });
      }
    }

    void Count(Quote q, Trade t)
    {
      q.Volume += t.Volume;
      q.Value += t.Value;
      q.Frequency++;
      _quotes.Add(q.Code);
    }

    /// <summary>
    /// The previous close scaled by the members' market value now (regular-market last price, or
    /// previous close while untraded) over their value at previous close.
    /// </summary>
    double IndexLevel(string code, double prev)
    {
      double now = 0, before = 0;
      foreach (Stock s in Stocks.Where(x => x.Memberships.Contains(code)))
      {
        double last = Quotes[s.Code].Last;
        now += (last > 0 ? last : s.Prev) * s.Shares;
        before += s.Prev * s.Shares;
      }
      return before == 0 ? prev : Math.Round(prev * now / before, 3);
    }

    /// <summary>
    /// Hands what the last request changed to every session (each sends what its user sees and
    /// has subscribed), then forgets it.
    /// </summary>
    public void Flush(Session requester)
    {
      // A changed order changes its book, and the book the quote's best bid and offer.
      foreach (string code in _orders.Select(o => o.QuoteCode)) _books.Add(code);
      _quotes.UnionWith(_books);
      foreach (Session s in Sessions)
      {
        s.Publish(_orders, _trades, _quotes, _books, s == requester);
      }
      _orders.Clear();
      _trades.Clear();
      _quotes.Clear();
      _books.Clear();
    }

    #endregion

    #region Quotes, books, rankings

    /// <summary>
    /// Every field of a quote code, by Quote table column (EnumQuoteFieldIdCode): stocks their
    /// prices, totals and best quotes, indices, forex and regional codes their index columns,
    /// brokers their bought and sold figures.
    /// </summary>
    public List<QuoteUnitData> Fields(Quote q)
    {
      List<QuoteUnitData> f = new List<QuoteUnitData>();
      Action<int, string> add = (id, v) => f.Add(new QuoteUnitData { FieldId = id.ToString(Inv), FieldValue = v });
      add(0, q.Code);
      if (q.Kind == "stock")
      {
        List<OrderBookUnitData> bid = Book(q.Code, "B"), offer = Book(q.Code, "S");
        add(1, q.Name);
        add(7, Int(q.Stock.Shares));
        add(89, q.Board);
        add(95, q.Stock.Lot.ToString(Inv));
        add(61, Int(q.Prev));
        add(98, Int(q.Prev));
        add(54, Int(q.Open));
        add(56, Int(q.Last));
        add(57, Int(q.High));
        add(59, Int(q.Low));
        add(64, Int(q.Volume));
        add(65, Int(q.Value));
        add(70, Int(q.Frequency));
        add(114, Int(q.Volume / q.Stock.Lot));
        add(82, Int(q.Change));
        add(117, q.Percent.ToString("0.00", Inv));
        add(116, Dec(q.Volume == 0 ? 0 : q.Value / q.Volume));
        add(90, Int(q.LastVolume));
        add(100, q.LastBuyer);
        add(101, q.LastSeller);
        add(24, bid.Count > 0 ? bid[0].Price : "0");
        add(106, bid.Count > 0 ? bid[0].Lot : "0");
        add(31, bid.Count > 0 ? Int(Num(bid[0].Lot) * q.Stock.Lot) : "0");
        add(53, bid.Count > 0 ? bid[0].NumberOfOrders : "0");
        add(39, offer.Count > 0 ? offer[0].Price : "0");
        add(110, offer.Count > 0 ? offer[0].Lot : "0");
        add(46, offer.Count > 0 ? Int(Num(offer[0].Lot) * q.Stock.Lot) : "0");
        add(38, offer.Count > 0 ? offer[0].NumberOfOrders : "0");
      }
      else if (q.Kind == "broker")
      {
        add(1, q.Name);
        add(66, Int(q.BoughtValue));
        add(67, Int(q.SoldValue));
        add(68, Int(q.BoughtFrequency));
        add(69, Int(q.SoldFrequency));
        add(64, Int(q.Volume));
        add(65, Int(q.Value));
        add(70, Int(q.Frequency));
        // The Top-20 broker windows show value as average price times volume.
        add(116, Dec(q.Volume == 0 ? 0 : q.Value / q.Volume));
      }
      else
      {
        add(73, Dec(q.Last));
        add(74, Dec(q.Open));
        add(76, Dec(q.High));
        add(78, Dec(q.Low));
        add(80, Dec(q.Prev));
        add(83, Dec(q.Last - q.Prev));
        add(117, (q.Prev == 0 ? 0 : (q.Last - q.Prev) * 100 / q.Prev).ToString("0.00", Inv));
        if (q.Kind == "index")
        {
          add(64, Int(q.Volume));
          add(65, Int(q.Value));
          add(70, Int(q.Frequency));
        }
      }
      return f;
    }

    /// <summary>
    /// One side (B bids, S offers) of a quote code's book from its open orders: up to ten price
    /// levels, best first, each with its open lots and number of orders.
    /// </summary>
    public List<OrderBookUnitData> Book(string quoteCode, string side)
    {
      return Orders.Where(o => o.InBook && o.Side == side && o.QuoteCode == quoteCode)
        .GroupBy(o => o.Price).OrderBy(g => side == "B" ? -g.Key : g.Key).Take(10)
        .Select(g => new OrderBookUnitData { Price = Int(g.Key), Lot = g.Sum(o => o.OpenLot).ToString(Inv), NumberOfOrders = g.Count().ToString(Inv) })
        .ToList();
    }

    /// <summary>
    /// A ranking by its letter (EnumTop20Type): A-G the regular market's stocks by volume, value,
    /// frequency, gain, loss, percentage gain, percentage loss; H-N the same on the other boards;
    /// O-Q the brokers by volume, value and frequency. Only codes traded today rank; gainers and
    /// losers need a change of that sign.
    /// </summary>
    public List<string> Top20(char type)
    {
      IEnumerable<Quote> traded = QuoteList.Where(q => q.Frequency > 0);
      Func<Quote, double> key;
      if (type >= 'O')
      {
        traded = traded.Where(q => q.Kind == "broker");
        key = type == 'O' ? (Func<Quote, double>)(q => q.Volume) : type == 'P' ? (Func<Quote, double>)(q => q.Value) : (q => q.Frequency);
      }
      else
      {
        bool regular = type <= 'G';
        traded = traded.Where(q => q.Kind == "stock" && (q.Board == "RG") == regular);
        switch (type - (regular ? 'A' : 'H'))
        {
          case 0: key = q => q.Volume; break;
          case 1: key = q => q.Value; break;
          case 2: key = q => q.Frequency; break;
          case 3: key = q => q.Change; traded = traded.Where(q => q.Change > 0); break;
          case 4: key = q => -q.Change; traded = traded.Where(q => q.Change < 0); break;
          case 5: key = q => q.Percent; traded = traded.Where(q => q.Change > 0); break;
          default: key = q => -q.Percent; traded = traded.Where(q => q.Change < 0); break;
        }
      }
      return traded.OrderByDescending(key).Take(20).Select(q => q.Code).ToList();
    }

    #endregion
  }
}
