/*
 * Drives the market windows end to end. Each test either gives the local HTTP listener an answer
 * per endpoint or sends IQP frames from a loopback session. It then pumps the data set's queues
 * and the Windows message loop until a grid, chart or combo box shows the expected text. The
 * constructor sets the statics the forms read before any form exists: the layouts and temps
 * folder, a data set with two stocks, a FormMain with filled lists, and the intraday server
 * address; Dispose undoes them. Serve answers every request from answers and records it in asked,
 * so tests can check what each form requested. Helpers reach private handlers by reflection and
 * build quote, book, trade and summary payloads.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AxSTOCKCHARTXLib;
using Janus.Windows.GridEX;
using TALRANIA.LayoutTools;
using TALRANIA.Net;
using TALRANIA.Net.Communication;
using TALRANIA.Net.CustomizedControl;
using TALRANIA.Net.Data;
using TALRANIA.Net.FormChild;
using TALRANIA.ProtocolFraming;
using TALRANIA.ProtocolFraming.IqpFraming;
using TALRANIA.SecureMultiSocket;
using Xunit;

namespace TALRANIA.Tests
{
  /// <summary>
  /// The market windows as the main window opens them: layouts in a folder of their own,
  /// the stock lists of a FormMain, the IQP channel on a loopback server and the intraday web
  /// service on a local listener that answers each endpoint with the JSON a test gives it.
  /// </summary>
  public class MarketFormsTests : IDisposable
  {
    /// <summary>
    /// Each test instance gets its own folder with a fresh GUID in its name. Dispose deletes it
    /// recursively.
    /// </summary>
    readonly string folder = Path.Combine(Path.GetTempPath(), "market-" + Guid.NewGuid().ToString("N"));
    readonly HttpListener web = new HttpListener();
    /// <summary>
    /// Keyed by the request path without slashes, e.g. "TradeList". Tests replace entries midway
    /// while the Serve thread reads them, hence the concurrent map.
    /// </summary>
    readonly ConcurrentDictionary<string, string> answers = new ConcurrentDictionary<string, string>();
    /// <summary>
    /// Each entry is the endpoint name, a space, then the raw request body, in arrival order; tests
    /// inspect it with Contains or Last.
    /// </summary>
    readonly BlockingCollection<string> asked = new BlockingCollection<string>();

    public MarketFormsTests()
    {
      Directory.CreateDirectory(folder);
      // Both the layout and temp paths then point at a private copy of every shipped .gxl file.
      foreach (string layout in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Layouts"), "*.gxl"))
        File.Copy(layout, Path.Combine(folder, Path.GetFileName(layout)));
      Program.LayoutsPath = Program.TempsPath = folder + Path.DirectorySeparatorChar;
      // The data set holds exactly BMRT and TAMB, in that order. Tests rely on index 0 being BMRT
      // and index 1 TAMB in the stock combo boxes.
      Program.DSetTALRANIA = new S21DSet();
      foreach (string code in new[] { "BMRT", "TAMB" })
      {
        S21DSet.StockRow stock = Program.DSetTALRANIA.Stock.NewStockRow();
        stock.StockID = code;
        stock.StockName = code + " Tbk";
        Program.DSetTALRANIA.Stock.AddStockRow(stock);
      }
      Program.AppFrmMain = new FormMain();
      // fillLists is private, so it is invoked by reflection with null sender and event args, as
      // an event handler. It runs after the stock rows exist, because the windows' stock and name
      // boxes show these rows (the Form301 test expects both names).
      typeof(FormMain).GetMethod("fillLists", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Program.AppFrmMain, new object[] { null, null });
      // The port is free at this moment; the same string is the listener prefix, which must end
      // with "/".
      Intraday.Server = "http://127.0.0.1:" + SocketPair.FreePort() + "/";
      web.Prefixes.Add(Intraday.Server);
      web.Start();
      // Background thread, so a GetContext still waiting does not keep the process alive.
      new Thread(Serve) { IsBackground = true }.Start();
    }

    void Serve()
    {
      // web.Close in Dispose makes GetContext throw, and the catch ends the loop.
      while (web.IsListening)
      {
        HttpListenerContext c;
        try { c = web.GetContext(); } catch (Exception) { return; }
        // "/TradeList" becomes "TradeList", the key used in answers.
        string name = c.Request.Url.AbsolutePath.Trim('/'), json;
        // The request is recorded before the reply is written, so by the time a form has its
        // answer, the request is already in asked.
        asked.Add(name + " " + new StreamReader(c.Request.InputStream).ReadToEnd());
        // An endpoint without an answer gets an empty JSON array, not an error.
        byte[] body = Encoding.UTF8.GetBytes(answers.TryGetValue(name, out json) ? json : "[]");
        c.Response.OutputStream.Write(body, 0, body.Length);
        c.Response.Close();
      }
    }

    public void Dispose()
    {
      web.Close();
      Program.AppFrmMain.Dispose();
      Directory.Delete(folder, true);
    }

    /// <summary>
    /// The IQP channel as Main joins it, to a loopback session that the test speaks for.
    /// </summary>
    static SecureServerSocket Join(SocketPair pair)
    {
      // Waits up to 20 s for the server side, then until the client is Connected. It then wires
      // the program statics as Main does: AllComm, an IqpCommunication bound to the client, and
      // the data set as its queue.
      SecureServerSocket session;
      Assert.True(pair.Sessions.TryTake(out session, 20000));
      SocketPair.WaitFor(() => pair.Client.Connected);
      Program.AllComm = pair.Client;
      Program.IqpInfoComm = new IqpCommunication();
      Program.IqpInfoComm.Initialize(pair.Client);
      Program.IqpInfoComm.DataQueue = Program.DSetTALRANIA;
      return session;
    }

    static void Send(SecureServerSocket session, IFramingData frame)
    {
      // The frame is serialized to text, UTF-8 encoded and pushed from the server session down the
      // IQP channel to the client.
      session.SendDataIqp(Encoding.UTF8.GetBytes(new IqpProtocolFraming().CreateFrame(frame)));
    }

    /// <summary>
    /// What the client sent the server so far, as text.
    /// </summary>
    static string Sent(SocketPair pair)
    {
      StringBuilder text = new StringBuilder();
      string item;
      // Items look like "IQP:41-42": a channel tag, a colon, then dash-separated hex. Everything
      // after the first colon becomes bytes again and is decoded, so that item adds "AB". The loop
      // stops once 200 ms pass with nothing new, draining both channels into one string.
      while (pair.AtServer.TryTake(out item, 200))
        text.Append(Encoding.UTF8.GetString(item.Substring(item.IndexOf(':') + 1).Split('-').Select(h => Convert.ToByte(h, 16)).ToArray()));
      return text.ToString();
    }

    /// <summary>
    /// Main's run loop: the queues, then the windows' messages and timers.
    /// </summary>
    static void Pump(Func<bool> until)
    {
      // Each pass drains the quote, trade, order and best-quote book queues into the data set,
      // lets the forms handle messages and timers, and only then checks until. WaitFor repeats
      // this every 20 ms for up to 20 s.
      SocketPair.WaitFor(() =>
      {
        Program.DSetTALRANIA.ProcessQueueQuote();
        Program.DSetTALRANIA.ProcessQueueTrade();
        Program.DSetTALRANIA.ProcessQueueOrder();
        Program.DSetTALRANIA.ProcessQueueBestQuoteOrderBook();
        Application.DoEvents();
        return until();
      });
    }

    static T Find<T>(Form form, string name) where T : Control
    {
      // Searches children recursively and takes the first match; a missing name throws
      // IndexOutOfRangeException rather than returning null.
      return (T)form.Controls.Find(name, true)[0];
    }

    static void Call(object target, string method, params object[] args)
    {
      // Only non-public instance methods are found; any other name yields null and a
      // NullReferenceException on Invoke.
      target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
    }

    static string Cell(GridEX grid, int row, string column)
    {
      // Text is the displayed text, so numbers come back formatted, e.g. 9075 as "9,075".
      return grid.GetRow(row).Cells[column].Text;
    }

    static QuoteFrameData Quote(string code, params string[] fieldAndValue)
    {
      QuoteFrameData quote = new QuoteFrameData { Code = code };
      // Arguments are read as id/value pairs; an odd count throws on the missing value.
      for (int i = 0; i < fieldAndValue.Length; i += 2)
        quote.QuoteData.Add(new QuoteUnitData { FieldId = fieldAndValue[i], FieldValue = fieldAndValue[i + 1] });
      return quote;
    }

    [Fact]
    public void FavouritesAreSubscribedGetTheirQuoteFramesMoveTheChartAndComeBackInTheNextSession()
    {
      using (var pair = new SocketPair())
      {
        // The list built next is BMRT and TAMB plus ST03 to ST20 (Range(3, 18) yields 3 through
        // 20): twenty codes.
        SecureServerSocket session = Join(pair);
        // A full list: twenty favourites.
        string[] stocks = new[] { "BMRT", "TAMB" }.Concat(Enumerable.Range(3, 18).Select(i => "ST" + i.ToString("00"))).ToArray();
        // Adds an empty quote row for each code; it runs again for the fresh data set of the next
        // session.
        Action quotes = () =>
        {
          foreach (string stock in stocks)
          {
            S21DSet.QuoteRow row = Program.DSetTALRANIA.Quote.NewQuoteRow();
            row.Code = stock;
            Program.DSetTALRANIA.Quote.AddQuoteRow(row);
          }
        };
        quotes();
        // An MDI child, as the main window opens it (closing one drops its grid's handle first).
        using (Form main = new Form { IsMdiContainer = true })
        using (Form302 chart = new Form302())
        using (Form000 favourites = new Form000 { MdiParent = main })
        {
          main.Show();
          chart.Show();
          favourites.Show();
          // The rows live in the GridEX inside the GridEXAdv wrapper.
          GridEX grid = Find<GridEXAdv>(favourites, "grdxStockView").GridEXObject;
          Assert.Equal(0, grid.RowCount);
          // Delete and a double-click on the empty grid do nothing.
          Call(favourites, "grdxStockView_KeyDown", grid, new KeyEventArgs(Keys.Delete));
          Call(favourites, "grdxStockView_DoubleClick", grid, EventArgs.Empty);

          TextBox code = Find<TextBox>(favourites, "txtStockID");
          foreach (string stock in stocks)
          {
            // Codes are typed in lower case and confirmed with Enter ('\r'). Row 0 later shows
            // BMRT's price, so the entry is matched to the upper-case code.
            code.Text = stock.ToLowerInvariant();
            Call(favourites, "txtStockID_KeyPress", code, new KeyPressEventArgs('\r'));
          }
          // TAMB in the drained text shows that adding a code also subscribes it.
          Assert.Contains("TAMB", Sent(pair));
          Send(session, Quote("BMRT", "56", "9075", "82", "75"));
          // Waits until all twenty rows are listed and row 0, BMRT, shows the quoted price
          // formatted as "9,075".
          Pump(() => grid.RowCount == 20 && Cell(grid, 0, "LastTradedPrice") == "9,075");

          // Selects BMRT's row, so the double-click hands it to the open chart window, whose stock
          // box must then read BMRT.
          grid.CurrentCell = grid[0, 0];
          Call(favourites, "grdxStockView_DoubleClick", grid, EventArgs.Empty);
          Assert.Equal("BMRT", Find<ComboBox>(chart, "comboBoxStock").Text);
          favourites.Close();
          chart.Close();
        }
        // The next session lists them again.
        Program.DSetTALRANIA = new S21DSet();
        quotes();
        using (Form000 again = new Form000())
        {
          again.Show();
          Assert.Equal(20, Find<GridEXAdv>(again, "grdxStockView").GridEXObject.RowCount);
          again.Close();
        }
      }
    }

    static BestQuoteOrderBookFrameData Book(string code, string side, params string[] priceAndLot)
    {
      // Status "1" and one order per level. Book("BMRT", "B", "9025", "8", …) gives a bid level at
      // 9025 for 8 lots.
      BestQuoteOrderBookFrameData book = new BestQuoteOrderBookFrameData { Status = "1", Code = code, OrderBookType = side };
      for (int i = 0; i < priceAndLot.Length; i += 2)
        book.BestQuoteOrderBookData.Add(new OrderBookUnitData { Price = priceAndLot[i], Lot = priceAndLot[i + 1], NumberOfOrders = "1" });
      return book;
    }

    [Fact]
    public void TheOrderBookOfTheChosenStockFollowsItsBookFramesAndTrades()
    {
      // The window's by-price grid is filled from this endpoint.
      answers["TotalTradeByPrice"] = "[{\"Price\":9075,\"Volume\":500,\"Frequency\":2,\"Lot\":5}]";
      using (var pair = new SocketPair())
      {
        SecureServerSocket session = Join(pair);
        using (Form600 book = new Form600())
        {
          book.Show();
          // Index 0 is BMRT; choosing it subscribes the stock, which Sent then finds.
          Find<ComboBox>(book, "cboStockID").SelectedIndex = 0;
          Assert.Contains("BMRT", Sent(pair));
          Send(session, Book("BMRT", "B", "9025", "8", "9000", "3"));
          Send(session, Book("BMRT", "S", "9075", "3", "9100", "7"));
          Send(session, Quote("BMRT", "56", "9050", "70", "3"));
          GridEX levels = ((OrderBook)Find<OrderBook>(book, "cOrderBook")).GridEXAdvOrderBook.GridEXObject;
          GridEX quote = ((OrderBook)Find<OrderBook>(book, "cOrderBook")).GridEXQuote.GridEXObject;
          // Waits for two level rows, 9,100 as the second offer, and one quote row.
          Pump(() => levels.RowCount == 2 && Cell(levels, 1, "OfferPrice") == "9,100" && quote.RowCount == 1);
          // Row 0 holds the best of each side: the higher bid 9025 over 9000 and the lower offer
          // 9075 under 9100.
          Assert.Equal(new[] { "9,025", "9,075" }, new[] { Cell(levels, 0, "BidPrice"), Cell(levels, 0, "OfferPrice") });

          // A trade takes the best offer away: the book has one offer left and the last price moves.
          var trade = new TradeFrameData { Status = "RG", Code = "BMRT" };
          trade.TradeData.Price = "9075";
          trade.TradeData.Volume = "300";
          Send(session, trade);
          // The offer side arrives again without 9075 and replaces that side's levels. Row 1 keeps
          // its bid, but its offer cell is empty.
          Send(session, Book("BMRT", "S", "9100", "7"));
          Pump(() => Cell(levels, 0, "OfferPrice") == "9,100" && Cell(quote, 0, "LastTradedPrice") == "9,075");
          Assert.Equal("", Cell(levels, 1, "OfferPrice"));

          GridEX byPrice = Find<GridEXAdv>(book, "gridEXAdvGraph").GridEXObject;
          // The web answer may land after the book updates, so the grid gets its own wait.
          Pump(() => byPrice.RowCount == 1);
          Assert.Equal("9,075", Cell(byPrice, 0, "Price"));
          // The last request names BMRT in a JSON body.
          Assert.StartsWith("TotalTradeByPrice {\"stockId\": \"BMRT\"", asked.Last());
          book.Close();
        }
      }
    }

    [Fact]
    public void TheVolumeByPriceOfTheStockPickedByNameFillsTheGrid()
    {
      // Value is not in the JSON; the grid shows Price × Volume, 2440 × 1000 = "2,440,000".
      answers["TotalTradeByPrice"] = "[{\"Price\":2440,\"Volume\":1000,\"Frequency\":1,\"BFreq\":1,\"BuyLot\":10,\"Lot\":10}]";
      using (Form301 summary = new Form301())
      {
        summary.Show();
        ComboBox name = Find<ComboBox>(summary, "cboStockName");
        // Names are the "code Tbk" rows from the constructor, in data-set order.
        Assert.Equal(new object[] { "BMRT Tbk", "TAMB Tbk" }, name.Items.Cast<object>());
        // Choosing the second name selects TAMB in the code box. The grid is filled without
        // pumping, so the request is made synchronously.
        name.SelectedIndex = 1;
        Assert.Equal("TAMB", Find<ComboBox>(summary, "comboBoxStock").Text);
        GridEX grid = Find<GridEXAdv>(summary, "gridEXAdvGraph").GridEXObject;
        Assert.Equal(new[] { "2,440", "10", "2,440,000" }, new[] { Cell(grid, 0, "Price"), Cell(grid, 0, "BuyLot"), Cell(grid, 0, "Value") });
        summary.Close();
      }
    }

    static string Trade(int seq, int price)
    {
      // seq is the single minute digit after "09:0", so seq 2 gives "09:02:00"; a seq above 9
      // would give an invalid time.
      return "{\"SeqNumber\":" + seq + ",\"TradeHour\":\"2024-05-02T09:0" + seq + ":00\",\"Price\":" + price + ",\"Volume\":100,\"Buyer\":\"AK\",\"Seller\":\"BM\"}";
    }

    [Fact]
    public void TheTradeListShowsTheStocksTradesNewestFirstAndAsksOnlyForLaterOnes()
    {
      answers["TradeList"] = "[" + Trade(1, 9025) + "," + Trade(2, 9050) + "]";
      using (Form300 trades = new Form300())
      {
        trades.Show();
        Find<ComboBox>(trades, "comboBoxStock").SelectedIndex = 0;
        GridEX grid = Find<GridEXAdv>(trades, "grdxTradeList").GridEXObject;
        // Newest first: seq 2 at 9050 comes out on top.
        Pump(() => grid.RowCount == 2);
        Assert.Equal(new[] { "09:02:00", "9,050" }, new[] { Cell(grid, 0, "TradeHour"), Cell(grid, 0, "Price") });

        // The next answer repeats seq 2 and adds seq 3. The grid ends with three rows, so the
        // overlapping trade is not added twice.
        answers["TradeList"] = "[" + Trade(2, 9050) + "," + Trade(3, 9075) + "]";
        // No control is touched; the next request comes from the form itself while pumping.
        Pump(() => grid.RowCount == 3);
        Assert.Equal(new[] { "9,075", "9,050", "9,025" }, Enumerable.Range(0, 3).Select(r => Cell(grid, r, "Price")));
        // The follow-up request asks from seq 2, the highest sequence already held.
        Assert.Contains("TradeList {\"stock\": \"BMRT\",\"seq\": 2,\"count\": 0}", asked);
        trades.Close();
      }
    }

    static string Summary(string stamp, string broker, double buyValue, double sellValue)
    {
      // NetValue is buy minus sell, so Summary(…, "AK", 100, 900) has NetValue -800.
      return "{\"Stamp\":\"" + stamp + "\",\"BrokerCode\":\"" + broker + "\",\"SecurityCode\":\"BMRT\",\"BuyValue\":" + buyValue + ",\"SellValue\":" + sellValue + ",\"NetValue\":" + (buyValue - sellValue) + "}";
    }

    [Fact]
    public void NetBuySellRanksTheBrokersOfAStockByNetValueTodayAndOverEarlierDays()
    {
      // Net values: AK −800, BM 900, CP 0.
      answers["TradeSummaryDaily"] = "[" + Summary("2024-05-02", "AK", 100, 900) + "," + Summary("2024-05-02", "BM", 900, 0) + "," + Summary("2024-05-02", "CP", 50, 50) + "]";
      using (Form303 netBuySell = new Form303())
      {
        netBuySell.Show();
        Find<ComboBox>(netBuySell, "cboCode").SelectedIndex = 0;
        GridEX grid = Find<GridEXAdv>(netBuySell, "grdxNetBuySell").GridEXObject;
        // Sorted by net value descending: BM 900, CP 0, AK −800.
        Assert.Equal(new[] { "BM", "CP", "AK" }, Enumerable.Range(0, 3).Select(r => Cell(grid, r, "BrokerCode")));
        Assert.Equal("-800", Cell(grid, 2, "NetValue"));
        Assert.Contains("TradeSummaryDaily {\"By\": \"Stock\",\"Code\": \"BMRT\",\"Type\": \"All\"}", asked);

        // The history has a row per day; days come in order, each ranked by net value.
        answers["TradeSummaryDaily"] = "[" + Summary("2024-05-02", "AK", 0, 10) + "," + Summary("2024-05-01", "AK", 5, 0) + "," + Summary("2024-05-02", "BM", 10, 0) + "]";
        // Moving the start date back three days makes the form ask again with a DateFrom. The rows
        // come by day ascending, and on the later day BM (+10) ranks above AK (−10).
        Find<DateTimePicker>(netBuySell, "dtpFrom").Value = DateTime.Today.AddDays(-3);
        Assert.Equal(new[] { "2024-05-01 AK", "2024-05-02 BM", "2024-05-02 AK" }, Enumerable.Range(0, 3).Select(r => Cell(grid, r, "Stamp") + " " + Cell(grid, r, "BrokerCode")));
        Assert.Contains("TradeSummaryDaily {\"By\": \"Stock\",\"Code\": \"BMRT\",\"Type\": \"All\",\"DateFrom\": \"" + DateTime.Today.AddDays(-3).ToString("yyyy-MM-dd") + "\"", asked.Last());
        netBuySell.Close();
      }
    }

    [Fact]
    public void PriceHistoryDrawsTheStocksDailySeries()
    {
      // Two daily bars for TAMB; the second closes at 2430.
      answers["GetOHLCDaily"] = "[{\"Stamp\":\"2024-05-01T00:00:00\",\"StockCode\":\"TAMB\",\"Open\":2470,\"High\":2480,\"Low\":2440,\"Close\":2450,\"Volume\":14000},"
        + "{\"Stamp\":\"2024-05-02T00:00:00\",\"StockCode\":\"TAMB\",\"Open\":2450,\"High\":2450,\"Low\":2420,\"Close\":2430,\"Volume\":10000}]";
      using (Form304 history = new Form304())
      {
        history.Show();
        // Index 1 is TAMB.
        Find<ComboBox>(history, "comboBoxStock").SelectedIndex = 1;
        AxStockChartX chart = Find<AxStockChartX>(history, "chart1");
        // The close series is named "<code>.close" and its records are read at 1 and 2 for the two
        // bars.
        Assert.Equal(new double[] { 2450, 2430 }, new[] { chart.GetValue("TAMB.close", 1), chart.GetValue("TAMB.close", 2) });
        // Bar dates are kept as Julian dates, compared through BarData.ToJulianDate.
        Assert.Equal(BarData.ToJulianDate(new DateTime(2024, 5, 2)), chart.GetJDate("TAMB.close", 2));
        Assert.Equal(2, chart.PanelCount);
        Assert.StartsWith("GetOHLCDaily {\"stockId\": \"TAMB\"", asked.Last());

        // Below, the stock's closes are compared in percent with the code picked in the second box.
        Find<ComboBox>(history, "comboBoxCompare").SelectedIndex = 0;
        ChartComparison comparison = Find<ChartComparison>(history, "comparison");
        // The comparison lists the main stock first, then the code picked at index 0 of the
        // compare box.
        Assert.Equal(new[] { "TAMB", (string)Find<ComboBox>(history, "comboBoxCompare").Items[0] }, comparison.GetChartCompareCodeList().Select(d => d.StockId));
        history.Close();
      }
    }

    [Fact]
    public void LiveOrderAndTradeLinesReachTheirWindowsNewestFirst()
    {
      using (var pair = new SocketPair())
      {
        SecureServerSocket session = Join(pair);
        using (Form700 orders = new Form700())
        using (Form704 trades = new Form704())
        {
          orders.Show();
          trades.Show();
          // Opening each window sends its live subscription header with flag 1; closing sends flag
          // 0, checked at the end.
          string sent = Sent(pair);
          Assert.Contains(SubsLiveOrderFrameData.Header + "|1", sent);
          Assert.Contains(SubsLiveTradeFrameData.Header + "|1", sent);
          // The second price already has a separator and still shows as "9,100", just as "9075"
          // shows as "9,075".
          foreach (string price in new[] { "9075", "9,100" })
          {
            OrderFrameData order = new OrderFrameData { Status = "O", Code = "BMRT" };
            // Ten positional fields per order; of these the test reads back price, side "S" and
            // board "RG".
            foreach (string field in new[] { "05/02/24", "09:01:00", "100001", "S", price, "500", "TL", "D", "500", "RG" }) order.Fields.Add(field);
            Send(session, order);
          }
          var trade = new TradeFrameData { Status = "RG", Code = "TAMB" };
          trade.TradeData.Time = "09:02:00";
          trade.TradeData.Price = "2440";
          trade.TradeData.Buyer = "AK";
          Send(session, trade);
          GridEX orderGrid = Find<GridEXAdv>(orders, "grdxLiveOrder").GridEXObject, tradeGrid = Find<GridEXAdv>(trades, "grdxLiveTrade").GridEXObject;
          Pump(() => orderGrid.RowCount == 2 && tradeGrid.RowCount == 1);
          // Newest first: the second order, 9,100, sits above 9,075.
          Assert.Equal(new[] { "9,100", "9,075", "S", "RG" }, new[] { Cell(orderGrid, 0, "Price"), Cell(orderGrid, 1, "Price"), Cell(orderGrid, 0, "Side"), Cell(orderGrid, 0, "Board") });
          Assert.Equal(new[] { "TAMB", "2,440", "AK" }, new[] { Cell(tradeGrid, 0, "Code"), Cell(tradeGrid, 0, "Price"), Cell(tradeGrid, 0, "Buyer") });
          orders.Close();
          trades.Close();
          sent = Sent(pair);
          Assert.Contains(SubsLiveOrderFrameData.Header + "|0", sent);
          Assert.Contains(SubsLiveTradeFrameData.Header + "|0", sent);
        }
      }
    }
  }
}
