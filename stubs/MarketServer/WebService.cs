// Stand-in for the market server and the intraday web service (see Program.cs): the intraday web
// service. Each endpoint Intraday.cs and the windows call is a POST of a JSON object answered by a
// JSON array in the shape of Intraday.cs's classes, computed from the market's trades and seed;
// any other GET path gets a plain HTML page.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MarketServer
{
  public class WebService
  {
    readonly Market _market;
    readonly HttpListener _listener = new HttpListener();
    readonly string _address;

    public WebService(Market market, int port)
    {
      _market = market;
      _address = "http://127.0.0.1:" + port.ToString(Market.Inv) + "/";
      _listener.Prefixes.Add(_address);
    }

    public void Start()
    {
      _listener.Start();
      new Thread(Serve) { IsBackground = true, Name = "web" }.Start();
    }

    public void Stop()
    {
      _listener.Close();
    }

    void Serve()
    {
      while (_listener.IsListening)
      {
        HttpListenerContext c;
        try
        {
          c = _listener.GetContext();
        }
        catch (Exception)
        {
          return;
        }
        ThreadPool.QueueUserWorkItem(x => Answer(c));
      }
    }

    void Answer(HttpListenerContext c)
    {
      try
      {
        string name = c.Request.Url.AbsolutePath.Trim('/');
        string body = new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd();
        JObject q = new JObject();
        if (body.TrimStart().StartsWith("{"))
        {
          q = JObject.Load(new JsonTextReader(new StringReader(body)) { DateParseHandling = DateParseHandling.None });
        }
        string text = null, type = "application/json";
        lock (_market)
        {
          object result = Endpoint(name, q);
          if (result != null) text = JsonConvert.SerializeObject(result);
          else if (c.Request.HttpMethod == "GET")
          {
            text = Page(name);
            type = "text/html; charset=utf-8";
          }
        }
        c.Response.StatusCode = text == null ? 404 : 200;
        c.Response.ContentType = type;
        byte[] bytes = Encoding.UTF8.GetBytes(text ?? "");
        c.Response.OutputStream.Write(bytes, 0, bytes.Length);
      }
      catch (Exception ex)
      {
        // A request the listener already answered (411 for a body without length) is closed.
        Console.WriteLine("[web] " + ex.Message);
        try
        {
          c.Response.StatusCode = 500;
        }
        catch (ObjectDisposedException)
        {
          return;
        }
      }
      c.Response.Close();
    }

    static string S(JObject q, string name)
    {
      JToken t = q.GetValue(name, StringComparison.OrdinalIgnoreCase);
      return t == null ? "" : t.ToString();
    }

    static DateTime Day(JObject q, string name, DateTime otherwise)
    {
      DateTime d;
      return DateTime.TryParse(S(q, name), Market.Inv, DateTimeStyles.None, out d) ? d.Date : otherwise;
    }

    IEnumerable<Trade> TradesIn(DateTime from, DateTime to)
    {
      return _market.Trades.Where(t => t.Time.Date >= from && t.Time.Date <= to);
    }

    object Endpoint(string name, JObject q)
    {
      DateTime today = DateTime.Today;
      switch (name.ToLowerInvariant())
      {
        case "minuteohlclist": return MinuteOHLCList(S(q, "stock"), Day(q, "dateFrom", today), Day(q, "dateTo", today));
        case "tradesummarydaily":
          return TradeSummary(S(q, "By"), S(q, "Code"), S(q, "Type"), S(q, "DateFrom") != "", Day(q, "DateFrom", today), Day(q, "DateTo", today));
        case "allstockmarketsummary":
          return _market.Boards.Select(b =>
          {
            List<Trade> ts = TradesIn(today, today).Where(t => t.Board == b["BoardId"]).ToList();
            return new { BoardCode = b["BoardId"], BoardName = b["BoardName"], Frequency = ts.Count, Volume = ts.Sum(t => t.Volume), Value = ts.Sum(t => t.Value) };
          }).ToList();
        case "stockmarketsummaryhistory":
          return TradesIn(Day(q, "from", today), Day(q, "to", today)).Where(t => t.Stock == S(q, "stockId")).GroupBy(t => t.Time.Date).OrderBy(g => g.Key)
            .Select(g => new
            {
              Stamp = g.Key,
              FrequencyRG = g.Count(t => t.Board == "RG"), VolumeRG = g.Where(t => t.Board == "RG").Sum(t => t.Volume), ValueRG = g.Where(t => t.Board == "RG").Sum(t => t.Value),
              FrequencyNG = g.Count(t => t.Board == "NG"), VolumeNG = g.Where(t => t.Board == "NG").Sum(t => t.Volume), ValueNG = g.Where(t => t.Board == "NG").Sum(t => t.Value),
              FrequencyTN = g.Count(t => t.Board == "TN"), VolumeTN = g.Where(t => t.Board == "TN").Sum(t => t.Volume), ValueTN = g.Where(t => t.Board == "TN").Sum(t => t.Value)
            }).ToList();
        case "getohlcdaily":
          return TradesIn(Day(q, "from", today.AddYears(-1)), Day(q, "to", today)).Where(t => t.Stock == S(q, "stockId") && t.Board == "RG")
            .GroupBy(t => t.Time.Date).OrderBy(g => g.Key).Select(g => new
            {
              Stamp = g.Key, StockCode = S(q, "stockId"), Open = g.First().Price, High = g.Max(t => t.Price), Low = g.Min(t => t.Price),
              Close = g.Last().Price, Volume = g.Sum(t => t.Volume), Value = g.Sum(t => t.Value), Frequency = g.Count()
            }).ToList();
        case "getbrokerlist":
          return _market.Brokers.Select(b => new { Code = b["BrokerId"], Name = b["BrokerName"], Status = b["Status"] }).ToList();
        case "totaltradebyprice": return TotalTradeByPrice(S(q, "stockId"));
        case "tradelist": return TradeList(S(q, "stock"), (int)Market.Num(S(q, "seq")), (int)Market.Num(S(q, "count")));
        case "news": return News(S(q, "sectorid"), Day(q, "DateFrom", DateTime.MinValue), Day(q, "DateTo", today));
      }
      return null;
    }

    /// <summary>
    /// One bar per minute of a code's trades (a stock on a board, by its quote code) or of an
    /// index's levels after each trade.
    /// </summary>
    object MinuteOHLCList(string code, DateTime from, DateTime to)
    {
      Quote quote;
      if (!_market.Quotes.TryGetValue(code, out quote)) return new object[0];
      IEnumerable<IndexTick> ticks = quote.Kind == "stock"
        ? TradesIn(from, to).Where(t => t.Stock == quote.Stock.Code && t.Board == quote.Board)
          .Select(t => new IndexTick { Time = t.Time, Level = t.Price, Volume = t.Volume, Value = t.Value })
        : _market.Ticks.Where(t => t.Code == code && t.Time.Date >= from && t.Time.Date <= to);
      return ticks.GroupBy(t => t.Time.Date.AddHours(t.Time.Hour).AddMinutes(t.Time.Minute)).OrderBy(g => g.Key).Select(g => new
      {
        AtHour = g.Key.Hour, AtMinute = g.Key.Minute, Open = g.First().Level, High = g.Max(t => t.Level), Low = g.Min(t => t.Level),
        Close = g.Last().Level, Vol = g.Sum(t => t.Volume), Freq = g.Count(), Val = g.Sum(t => t.Value)
      }).ToList();
    }

    /// <summary>
    /// Buy and sell sides of trades summed: By "Broker" gives a row per stock the broker Code
    /// traded, otherwise a row per broker that traded the stock Code (every stock when empty).
    /// Type D or F keeps that investor type's sides. The history (DateFrom given) has a row per day.
    /// </summary>
    object TradeSummary(string by, string code, string type, bool history, DateTime from, DateTime to)
    {
      bool byBroker = by.StartsWith("B", StringComparison.OrdinalIgnoreCase);
      var sides = TradesIn(from, to).SelectMany(t => new[]
      {
        new { Trade = t, Buy = true, Broker = t.Buyer, Type = t.BuyerType },
        new { Trade = t, Buy = false, Broker = t.Seller, Type = t.SellerType }
      }).Where(x => (type != "D" && type != "F") || x.Type == type)
        .Where(x => byBroker ? x.Broker == code : (code == "" || x.Trade.Stock == code));
      return sides.GroupBy(x => new { Day = history ? x.Trade.Time.Date : to, Key = byBroker ? x.Trade.Stock : x.Broker })
        .OrderBy(g => g.Key.Day).ThenBy(g => g.Key.Key).Select(g =>
        {
          var buys = g.Where(x => x.Buy).Select(x => x.Trade).ToList();
          var sells = g.Where(x => !x.Buy).Select(x => x.Trade).ToList();
          double bv = buys.Sum(t => t.Volume), bval = buys.Sum(t => t.Value), sv = sells.Sum(t => t.Volume), sval = sells.Sum(t => t.Value);
          return new
          {
            Stamp = g.Key.Day.ToString("yyyy-MM-dd", Market.Inv), BrokerCode = byBroker ? code : g.Key.Key, SecurityCode = byBroker ? g.Key.Key : code,
            BuyFrequency = buys.Count, BuyVolume = bv, BuyValue = bval, BuyAverage = bv == 0 ? 0 : bval / bv,
            SellFrequency = sells.Count, SellVolume = sv, SellValue = sval, SellAverage = sv == 0 ? 0 : sval / sv,
            NetVolume = bv - sv, NetValue = bval - sval, NetAverage = bv == sv ? 0 : (bval - sval) / (bv - sv), Type = type,
            BuyBoard = string.Join(",", buys.Select(t => t.Board).Distinct()), SellBoard = string.Join(",", sells.Select(t => t.Board).Distinct())
          };
        }).ToList();
    }

    /// <summary>
    /// Today's regular-market trades of a stock by price; buy volume is what buy orders took
    /// (trade command B), sell volume what sell orders took. The version is the trade count.
    /// </summary>
    object TotalTradeByPrice(string stock)
    {
      Stock s = _market.FindStock(stock);
      if (s == null) return new object[0];
      List<Trade> ts = TradesIn(DateTime.Today, DateTime.Today).Where(t => t.Stock == stock && t.Board == "RG").ToList();
      Quote q = _market.Quotes[stock];
      return ts.GroupBy(t => t.Price).OrderByDescending(g => g.Key).Select(g => new
      {
        Price = g.Key, Volume = g.Sum(t => t.Volume), Frequency = g.Count(),
        BuyVolume = g.Where(t => t.Command == "B").Sum(t => t.Volume), SellVolume = g.Where(t => t.Command != "B").Sum(t => t.Volume),
        BFreq = g.Count(t => t.Command == "B"), Lot = g.Sum(t => t.Lot), BuyLot = g.Where(t => t.Command == "B").Sum(t => t.Lot),
        SellLot = g.Where(t => t.Command != "B").Sum(t => t.Lot), Close = q.Last > 0 ? q.Last : q.Prev, version = ts.Count
      }).ToList();
    }

    /// <summary>
    /// Today's regular-market trades of a stock numbered from 1, those after seq, at most count
    /// of them (all when count is 0).
    /// </summary>
    object TradeList(string stock, int seq, int count)
    {
      List<Trade> ts = TradesIn(DateTime.Today, DateTime.Today).Where(t => t.Stock == stock && t.Board == "RG").ToList();
      Stock s = _market.FindStock(stock);
      return ts.Select((t, i) => new
      {
        SeqNumber = i + 1, TradeHour = t.Time, TradeMinute = t.Time.Minute, TradeSecond = t.Time.Second, TradeId = t.Id, Price = t.Price,
        Volume = t.Volume, Buyer = t.Buyer, Seller = t.Seller, BuyerType = t.BuyerType, SellerType = t.SellerType,
        buyerOrderNumber = t.Buy == null ? 0 : t.Buy.Id, SellerOrderNumber = t.Sell == null ? 0 : t.Sell.Id, version = ts.Count, Close = s.Prev
      }).Where(x => x.SeqNumber > seq).Take(count > 0 ? count : ts.Count).ToList();
    }

    /// <summary>
    /// The seed news (Day 0 today, -1 the day before) of a sector (all for an empty sector or
    /// ALL) within the dates, newest first; each links to its page here.
    /// </summary>
    object News(string sector, DateTime from, DateTime to)
    {
      return _market.News.Select((n, i) => new { Row = n, Index = i, Date = DateTime.Today.AddDays(n.N("Day")) })
        .Where(x => x.Date >= from && x.Date <= to && (sector == "" || sector.Equals("ALL", StringComparison.OrdinalIgnoreCase) || x.Row["SectorId"] == sector))
        .OrderByDescending(x => x.Date).Select(x => new
        {
          SectorId = x.Row["SectorId"], StockCode = x.Row["StockCode"], Headline = x.Row["Headline"], Story = x.Row["Story"],
          Category = x.Row["Category"], Date = x.Date.ToString("yyyy-MM-dd", Market.Inv), Link = _address + "news/" + x.Index.ToString(Market.Inv)
        }).ToList();
    }

    /// <summary>
    /// A plain page: a news item's story for news/N, otherwise the path as its title over today's
    /// board summary and stock list.
    /// </summary>
    string Page(string path)
    {
      StringBuilder html = new StringBuilder("<html><head><title>" + WebUtility.HtmlEncode(path) + "</title></head><body>");
      int n;
      if (path.StartsWith("news/") && int.TryParse(path.Substring(5), out n) && n >= 0 && n < _market.News.Count)
      {
        SeedRow news = _market.News[n];
        html.Append("<h1>" + WebUtility.HtmlEncode(news["Headline"]) + "</h1><p>" + WebUtility.HtmlEncode(news["Story"]) + "</p>");
      }
      else
      {
        html.Append("<h1>" + WebUtility.HtmlEncode(path == "" ? "Market" : path) + "</h1><table border=\"1\"><tr><th>Board</th><th>Frequency</th><th>Volume</th><th>Value</th></tr>");
        foreach (SeedRow b in _market.Boards)
        {
          List<Trade> ts = TradesIn(DateTime.Today, DateTime.Today).Where(t => t.Board == b["BoardId"]).ToList();
          html.AppendFormat(Market.Inv, "<tr><td>{0}</td><td>{1}</td><td>{2:#,##0}</td><td>{3:#,##0}</td></tr>", WebUtility.HtmlEncode(b["BoardName"]), ts.Count, ts.Sum(t => t.Volume), ts.Sum(t => t.Value));
        }
        html.Append("</table><table border=\"1\"><tr><th>Stock</th><th>Name</th><th>Last</th><th>Change</th><th>Volume</th></tr>");
        foreach (Stock s in _market.Stocks)
        {
          Quote q = _market.Quotes[s.Code];
          html.AppendFormat(Market.Inv, "<tr><td>{0}</td><td>{1}</td><td>{2:#,##0}</td><td>{3:#,##0}</td><td>{4:#,##0}</td></tr>", s.Code, WebUtility.HtmlEncode(q.Name), q.Last, q.Change, q.Volume);
        }
        html.Append("</table>");
      }
      return html.Append("</body></html>").ToString();
    }
  }
}
