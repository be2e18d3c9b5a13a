/*
 * End-to-end tests of the market board forms over a loopback socket pair. Market sets the Program
 * statics (AllComm, DSetTALRANIA, IqpInfoComm, LayoutsPath) anew for each test. Its server session
 * parses incoming IQP frames and records every quote subscription in Subscriptions, and it sends
 * quote frames back on request. A test opens a form and waits for the subscription the form sends.
 * It then sends quotes and polls the grid, pumping messages and applying the quote queue, until
 * the expected rows appear. Closing the form must send the matching unsubscription. Dispose clears
 * the quote interest and closes the pair.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using TALRANIA.LayoutTools;
using TALRANIA.Net;
using TALRANIA.Net.Communication;
using TALRANIA.Net.Data;
using TALRANIA.Net.FormChild;
using TALRANIA.ProtocolFraming.IqpFraming;
using TALRANIA.ProtocolFraming.RemoteTrading;
using TALRANIA.SecureMultiSocket;
using Xunit;

namespace TALRANIA.Tests
{
  public class MarketBoardsTests
  {
    /// <summary>
    /// The program's IQP side as Main builds it (Program.AllComm, Program.IqpInfoComm feeding a
    /// fresh Program.DSetTALRANIA) on a loopback link whose server end records the quote
    /// subscriptions ("code 1" / "code 0") and sends quote frames.
    /// </summary>
    sealed class Market : IDisposable
    {
      readonly SocketPair pair = new SocketPair();
      readonly SecureServerSocket session;
      public readonly BlockingCollection<string> Subscriptions = new BlockingCollection<string>();

      public Market()
      {
        // Waits up to 20000 ms for the server to accept the client's session and fails the test if
        // none arrives.
        Assert.True(pair.Sessions.TryTake(out session, 20000));
        SocketPair.WaitFor(() => pair.Client.Connected);
        var server = new IqpProtocolFraming();
        // Each subscription is recorded as "code status", for example "BBCA 1" when subscribed and
        // "BBCA 0" when released.
        server.OnSubsQuote += (s, e) => Subscriptions.Add(e.SubsQuoteData.QuoteId + " " + e.SubsQuoteData.Status);
        // Bytes arriving at the server session are widened to chars and fed to the server's IQP
        // parser.
        session.OnReceiveDataIqp += (o, d) => { foreach (byte b in d.ReceivedData) server.ProcessStream((char)b); };
        Program.AllComm = pair.Client;
        Program.DSetTALRANIA = new S21DSet();
        Program.DSetTALRANIA.InitHelper();
        Program.IqpInfoComm = new IqpCommunication();
        Program.IqpInfoComm.Initialize(pair.Client);
        // With the data set as the queue, incoming quote frames are only queued. They reach the
        // tables when ProcessQueueQuote runs in Grid.
        Program.IqpInfoComm.DataQueue = Program.DSetTALRANIA;
        Program.LayoutsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Layouts") + Path.DirectorySeparatorChar;
      }

      // Stocks as the RT stock list brings them; remarks carry the notation at places 19-27, then the indices.
      public void Stocks(params string[] codeAndRemarks)
      {
        // Arguments come in code/remarks pairs, stepping by 2, so an odd count would index past
        // the end. The pair at i = 2 becomes record 2.
        for (int i = 0; i < codeAndRemarks.Length; i += 2)
          Program.DSetTALRANIA.PushCommand(new RTAllStockData { StockId = codeAndRemarks[i], StockName = codeAndRemarks[i] + " Tbk", StockType = "RG", ClosePrice = "100", Remarks2 = codeAndRemarks[i + 1], RecordRowNumber = (i / 2 + 1).ToString(), RecordCount = "9" });
        Program.DSetTALRANIA.ProcessCommandRT();
      }

      public void Subscribed(string expected)
      {
        // Messages are pumped on each poll so the form's handlers and timers run while the
        // subscription travels to the server.
        SocketPair.WaitFor(() => { Application.DoEvents(); return Subscriptions.Contains(expected); });
      }

      public void Quote(string code, string fieldId, string value)
      {
        var quote = new QuoteFrameData { Code = code };
        quote.QuoteData.Add(new QuoteUnitData { FieldId = fieldId, FieldValue = value });
        session.SendDataIqp(Encoding.UTF8.GetBytes(new IqpProtocolFraming().CreateFrame(quote)));
      }

      // The grid's rows as "code column-value", once the form's timer has shown what the quotes brought.
      public string[] Grid(Form form, string column, Func<string[], bool> until)
      {
        GridEX grid = form.Controls.OfType<GridEXAdv>().Single().GridEXObject;
        Func<string[]> rows = () => Enumerable.Range(0, grid.RowCount).Select(i => grid.GetRow(i).Cells["Code"].Value + " " + grid.GetRow(i).Cells[column].Value).ToArray();
        // Each poll pumps messages, applies queued quotes to the data set, and then tests the
        // caller's condition on the current rows.
        SocketPair.WaitFor(() => { Application.DoEvents(); Program.DSetTALRANIA.ProcessQueueQuote(); return until(rows()); });
        return rows();
      }

      public void Dispose()
      {
        // Quote interest is cleared before the pair is closed, so the next test's Market starts
        // without the interests registered here.
        Program.IqpInfoComm.ClearInterestingOnQuote();
        pair.Dispose();
      }
    }

    [Fact]
    public void ForexShowsAQuoteOfItsCodesAndClosingReleasesThemAndSavesItsLayout()
    {
      using (var market = new Market())
      {
        Program.DSetTALRANIA.Forex.AddForexRow("USD-IDR");
        // A three-column layout is written before the form opens. After closing, the file contains
        // a TableView element, which shows the form saved its layout over this one.
        File.WriteAllText(Program.LayoutsPath + "Forex.gxl", "<GridEXLayoutData><RootTable><Column Key=\"Code\" /><Column Key=\"LastIndex\" /><Column Key=\"Name\" /></RootTable></GridEXLayoutData>");
        var form = new Form802();
        form.Show();
        market.Subscribed("USD-IDR 1");
        market.Quote("USD-IDR", "73", "15880");
        Assert.Equal(new[] { "USD-IDR 15880" }, market.Grid(form, "LastIndex", rows => rows.Length == 1));
        // A newer quote of the pair replaces the row, which keeps its name.
        market.Quote("USD-IDR", "73", "15890");
        market.Grid(form, "LastIndex", rows => rows.SequenceEqual(new[] { "USD-IDR 15890" }));
        Assert.Equal(new[] { "USD-IDR US$ - Rp" }, market.Grid(form, "Name", rows => true));

        form.Close();
        market.Subscribed("USD-IDR 0");
        Assert.Contains("<View>TableView</View>", File.ReadAllText(Program.LayoutsPath + "Forex.gxl"));
      }
    }

    [Fact]
    public void AllBrokersShowsABrokersQuoteAndClosingReleasesIt()
    {
      using (var market = new Market())
      {
        // Restored at log-on, the window comes before the brokers.
        var form = new Form805();
        form.Show();
        // The broker is added after the form is open, and the subscription for it still follows.
        Program.DSetTALRANIA.Broker.AddBrokerRow("AK", "Arta Kencana", "1", 0);
        market.Subscribed("AK 1");
        market.Quote("AK", "66", "70135000");
        Assert.Equal(new[] { "AK 70135000" }, market.Grid(form, "BoughtValue", rows => rows.Length == 1));
        form.Close();
        market.Subscribed("AK 0");
      }
    }

    [Fact]
    public void IndexDetailShowsTheQuotesOfTheChosenIndexsStocks()
    {
      using (var market = new Market())
      {
        // Of the two stocks, only BMRT's quote is awaited on the form. Its remark text ends with
        // LQ45, and AGRO's ends with JII.
        market.Stocks("BMRT", "--------------------------- MBX LQ45", "AGRO", "--------------------------- DBX JII");
        using (var form = new Form806())
        {
          form.Show();
          market.Subscribed("BMRT 1");
          market.Quote("BMRT", "56", "9050");
          Assert.Equal(new[] { "BMRT 9050" }, market.Grid(form, "LastTradedPrice", rows => rows.Any(r => r.EndsWith("9050"))));
        }
      }
    }

    [Fact]
    public void AllStocksShowsTheQuotesOfTheRegularStocks()
    {
      using (var market = new Market())
      {
        market.Stocks("BMRT", "", "AGRO", "");
        using (var form = new Form808())
        {
          form.Show();
          market.Subscribed("AGRO 1");
          market.Quote("AGRO", "56", "520");
          // After the first quotes the grid follows only its Refresh button.
          Button refresh = form.Controls.OfType<Button>().Single();
          // The condition clicks Refresh on every poll, so a later poll shows AGRO's quote.
          Assert.Contains("AGRO 520", market.Grid(form, "LastTradedPrice", rows => { refresh.PerformClick(); return rows.Contains("AGRO 520"); }));
        }
      }
    }

    [Fact]
    public void IndexBoardsShowTheirIndicesFollowEachNewQuoteAndNameTheRegionalOnes()
    {
      using (var market = new Market())
      {
        var board = new Form801();
        board.Show();
        market.Subscribed("COMPOSITE 1");
        // Two successive index quotes are sent; the grid must show only the newer value in one
        // row.
        market.Quote("COMPOSITE", "73", "7100.25");
        market.Grid(board, "LastIndex", rows => rows.Contains("COMPOSITE 7100.25"));
        market.Quote("COMPOSITE", "73", "7110.3");
        Assert.Equal(new[] { "COMPOSITE 7110.3" }, market.Grid(board, "LastIndex", rows => rows.Contains("COMPOSITE 7110.3")));
        board.Close();
        // Closing the board releases COMPOSITE before the regional form opens and subscribes it
        // again.
        market.Subscribed("COMPOSITE 0");

        using (var regional = new Form804())
        {
          regional.Show();
          market.Subscribed("-DJI 1");
          market.Quote("-DJI", "73", "38990.4");
          // COMPOSITE, the last regional code, already has its quote.
          Assert.Equal(new[] { "-DJI Dow Jones Industrial Average", "COMPOSITE IHSG, Indonesia" }, market.Grid(regional, "Name", rows => rows.Length == 2).OrderBy(r => r, StringComparer.Ordinal));
        }
      }
    }

    [Fact]
    public void SpecialNotationListsOnlyNotedStocksAndTheWatchlistOnlyThoseMarkedX()
    {
      using (var market = new Market())
      {
        // Only PROP and TEKN have text in the notation places; BMRT's are all dashes. The notation
        // form lists PROP EX and TEKN L, and the watchlist lists only PROP, whose notation
        // contains X.
        market.Stocks("BMRT", "------------------------------ MBX", "PROP", "------------------EX------- DBX", "TEKN", "------------------L-------- ACX");
        using (var notation = new Form308())
        using (var watchlist = new Form309())
        {
          notation.Show();
          watchlist.Show();
          market.Subscribed("TEKN 1");
          foreach (string code in new[] { "BMRT", "PROP", "TEKN" }) market.Quote(code, "56", "98");
          Assert.Equal(new[] { "PROP EX", "TEKN L" }, market.Grid(notation, "Remark", rows => rows.Length == 2));
          Assert.Equal(new[] { "PROP EX" }, market.Grid(watchlist, "Remark", rows => rows.Length == 1));
          // BMRT has no notation, so neither form ever subscribes it.
          Assert.DoesNotContain("BMRT 1", market.Subscriptions);
        }
      }
    }
  }
}
