/*
 * Tests the order entry, amend, basket send, withdraw, order book and order list forms against a
 * MarketServer.Market run in this process. StandIn takes the server end of a SocketPair and
 * registers it as a market session. It also parses every byte the client writes with its own
 * RemoteTradingFraming, so each outgoing RT frame lands in Sent. Its constructor logs on as dlr01,
 * loads boards, stocks and clients, and drains Sent up to a mark so each test sees only its own
 * frames. Tests drive forms by control name and poll with Pump, which runs the message loop and
 * applies received frames; the Program fields replaced here are static and shared by all tests.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using TALRANIA.Net;
using TALRANIA.Net.Communication;
using TALRANIA.Net.CustomizedControl;
using TALRANIA.Net.Data;
using TALRANIA.Net.FormChild;
using TALRANIA.ProtocolFraming.RemoteTrading;
using TALRANIA.SecureMultiSocket;
using Xunit;

namespace TALRANIA.Tests
{
  /// <summary>
  /// The program's data and channels against the stand-in market server (in this process, on a
  /// loopback link), logged on as dlr01 (dealer of C001 and C002) with stocks, boards and clients
  /// loaded; every RT frame the terminal sends is also kept in Sent.
  /// </summary>
  sealed class StandIn : IDisposable
  {
    /// <summary>
    /// Filled from the socket's receive callback, drained by SentUpToHere on the test thread.
    /// </summary>
    readonly SocketPair pair = new SocketPair();
    /// <summary>
    /// Saved so Dispose can put the static path back.
    /// </summary>
    readonly string layouts = Program.LayoutsPath;
    public readonly BlockingCollection<RTData> Sent = new BlockingCollection<RTData>();

    public StandIn()
    {
      // The invariant culture keeps price formatting fixed whatever the machine's locale, so
      // outgoing frames carry prices such as "9,000".
      Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
      var market = new MarketServer.Market(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Seed.txt"));
      SecureServerSocket socket;
      // Waits up to 20 seconds for the server end of the pair's connection; a timeout fails the
      // test.
      Assert.True(pair.Sessions.TryTake(out socket, 20000));
      // The session list is changed under the market's lock.
      lock (market) market.Sessions.Add(new MarketServer.Session(market, socket));
      var framing = new RemoteTradingFraming();
      framing.InitStateMachine();
      framing.OnNewFrame += (s, e) => Sent.Add((RTData)e.Data);
      // Each received byte is fed to the state machine as a char; a completed frame raises
      // OnNewFrame and is added to Sent.
      socket.OnReceiveDataRT += (o, d) => { foreach (byte b in d.ReceivedData) framing.ProcessStream((char)b); };
      SocketPair.WaitFor(() => pair.Client.Connected);

      // A trailing separator is kept because forms append file names directly to this path, as the
      // order book test does with "OrderBook.gxl".
      Program.LayoutsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Layouts") + Path.DirectorySeparatorChar;
      Program.AllComm = pair.Client;
      Program.DSetTALRANIA = new S21DSet();
      Program.DSetTALRANIA.InitHelper();
      Program.DSetTALRANIA.ClientSocket = pair.Client;
      Program.RTradeComm = new RTCommunication();
      Program.RTradeComm.Initialize(pair.Client);
      Program.RTradeComm.DataQueue = Program.DSetTALRANIA;
      Program.IqpInfoComm = new IqpCommunication();
      Program.IqpInfoComm.Initialize(pair.Client);
      pair.Client.SendDataRT(new RemoteTradingFraming().CreateFrame(new RTLogOnData { UserId = "dlr01", Password = "dlr01pass", TerminalId = "T1" }, 0));
      Program.RTradeComm.RequestAllBoard();
      Program.RTradeComm.RequestAllStock(0);
      Program.RTradeComm.RequestAllClient("dlr01");
      // Setup is complete when both of dlr01's clients, the full stock list and the login data
      // have arrived.
      Pump(() => Program.DSetTALRANIA.Client.Rows.Count == 2 && Program.DSetTALRANIA.TotalSendStock > 0 && Program.DSetTALRANIA.Stock.Rows.Count == Program.DSetTALRANIA.TotalSendStock && Program.DSetTALRANIA.LoginData.UserId == "dlr01");
      // Called only to discard the setup frames, including the logon.
      SentUpToHere(EnumRemoteTradingFrame.LogOn);
    }

    /// <summary>
    /// DoEvents lets form handlers and timers run, and ProcessCommandRT applies received frames;
    /// the condition is tested after both on every poll.
    /// </summary>
    public static void Pump(Func<bool> until)
    {
      SocketPair.WaitFor(() => { Application.DoEvents(); Program.DSetTALRANIA.ProcessCommandRT(); return until(); });
    }

    /// <summary>
    /// The frames of one kind sent since the last call, up to a check-connect sent now as a mark.
    /// </summary>
    public RTData[] SentUpToHere(EnumRemoteTradingFrame kind)
    {
      // Sent.Count plus the current ticks makes the mark unlikely to repeat within a run.
      string mark = "mark" + Sent.Count + DateTime.Now.Ticks;
      Program.RTradeComm.RequestCheckConnectStatus(mark, "T1");
      var frames = new System.Collections.Generic.List<RTData>();
      RTData frame;
      do
      {
        // Each wait is up to 20 seconds; a timeout fails with "nothing sent".
        Assert.True(Sent.TryTake(out frame, 20000), "nothing sent");
        frames.Add(frame);
      } while (frame.Fields.Count == 0 || frame.Fields[0] != mark);
      // PacketType is compared as the enum's integer written as invariant text; the mark frame
      // itself is dropped unless the requested kind is check-connect.
      return frames.Where(f => f.PacketType == ((int)kind).ToString(CultureInfo.InvariantCulture)).ToArray();
    }

    /// <summary>
    /// One DoEvents after Show lets the form's load handlers run; the form is returned so a caller
    /// can wrap it in using.
    /// </summary>
    public static Form Open(Form form)
    {
      form.Show();
      Application.DoEvents();
      return form;
    }

    public static void Type(Form form, string name, string text)
    {
      // Searches nested controls and takes the first match; a missing name throws
      // IndexOutOfRangeException.
      form.Controls.Find(name, true)[0].Text = text;
    }

    public static void Click(Form form, string name)
    {
      ((Button)form.Controls.Find(name, true)[0]).PerformClick();
    }

    /// <summary>
    /// An order entered in Form009 (buy) or Form010 (sell) for client C001, once the stand-in has
    /// answered it.
    /// </summary>
    public S21DSet.OrderRow Enter(Form009 form, string stock, string price, string lot, bool basket = false)
    {
      // The form is disposed when the order has been answered.
      using (Open(form))
      {
        Type(form, "cboClientID", "C001");
        Type(form, "cboStockID", stock);
        Type(form, "txtPrice", price);
        Type(form, "txtLot", lot);
        ((CheckBox)form.Controls.Find("chkBasket", true)[0]).Checked = basket;
        // The row count before Send identifies the new row, which counts as answered only once the
        // server has assigned it an OrderID above zero.
        int count = Program.DSetTALRANIA.Order.Rows.Count;
        Click(form, "btnSend");
        S21DSet.OrderRow row = null;
        Pump(() => Program.DSetTALRANIA.Order.Rows.Count > count && (row = Program.DSetTALRANIA.Order.Rows.Cast<S21DSet.OrderRow>().Last()).OrderID > 0);
        return row;
      }
    }

    public void Dispose()
    {
      Program.LayoutsPath = layouts;
      pair.Dispose();
    }
  }

  public class OrderFormsTests
  {
    [Fact]
    public void ABuySendsTheOrderAndTheStandInAnswersItOpen()
    {
      using (var market = new StandIn())
      {
        // Price and lot are typed as plain text; the frame is expected to carry the price grouped
        // as "9,000".
        S21DSet.OrderRow row = market.Enter(new Form009(), "BMRT", "9000", "10");
        var save = new RTOrderSaveDataRequest(market.SentUpToHere(EnumRemoteTradingFrame.OrderSave).Single());
        Assert.Equal(new[] { "B", "BMRT", "RG", "C001", "9,000", "10", "a", "1", "dlr01" },
          new[] { save.BuySell, save.StockId, save.BoardId, save.ClientId, save.OrderPrice, save.OrderLot, save.OrderStatus, save.OrderExpire, save.EntryBy });
        // The client order id is what links the sent frame to the stored row.
        Assert.Equal(save.ClientOrderId, row.ClientOrderID);
        Assert.Equal("O", row.OrderStatus);
      }
    }

    [Fact]
    public void ASellOverTheClientsBalanceIsRefusedForADealer()
    {
      using (var market = new StandIn())
      using (Form form = StandIn.Open(new Form010()))
      {
        // C001 holds 50,000 BMRT; 600 lots are 60,000 shares.
        StandIn.Pump(() => Program.DSetTALRANIA.Client_Stock.FindByClientIDStockID("C001", "BMRT") != null);
        StandIn.Type(form, "cboStockID", "BMRT");
        StandIn.Type(form, "txtPrice", "9000");
        StandIn.Type(form, "txtLot", "600");
        string warned = null;
        // btnSend shows a modal warning, so PerformClick does not return until that box closes. A
        // WinForms timer still ticks inside the modal loop, and every 200 ms it looks for a form
        // titled "Warning", records the title and closes it.
        var closer = new System.Windows.Forms.Timer { Interval = 200 };
        closer.Tick += (s, e) =>
        {
          Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Warning");
          if (box != null)
          {
            warned = box.Text;
            box.Close();
          }
        };
        closer.Start();
        StandIn.Click(form, "btnSend");
        closer.Stop();
        Assert.Equal("Warning", warned);
        // A refused sell must send no order frame and leave no row behind.
        Assert.Empty(market.SentUpToHere(EnumRemoteTradingFrame.OrderSave));
        Assert.Equal(0, Program.DSetTALRANIA.Order.Rows.Count);
      }
    }

    [Fact]
    public void AnAmendOfABuyOrderChangesItsPriceAndLot()
    {
      using (var market = new StandIn())
      {
        S21DSet.OrderRow order = market.Enter(new Form009(), "BMRT", "8900", "10");
        // Form011 is opened after this, with the order chosen through the static Program.OrderId.
        Program.OrderId = order.OrderID.ToString(CultureInfo.InvariantCulture);
        using (Form form = StandIn.Open(new Form011()))
        {
          StandIn.Type(form, "txtPriceNewAS", "8950");
          StandIn.Type(form, "txtLotNewAS", "6");
          StandIn.Click(form, "btnAmmendS");
        }
        // An amend goes out as an OrderSave frame, so the last one is taken; it carries the old
        // order's id and its old lot, 10.
        var amend = new RTOrderSaveDataRequest(market.SentUpToHere(EnumRemoteTradingFrame.OrderSave).Last());
        Assert.Equal(new[] { Program.OrderId, "B", "8,950", "6", "10" }, new[] { amend.OrderId, amend.BuySell, amend.OrderPrice, amend.OrderLot, amend.OldLot });
        S21DSet.OrderRow amended = null;
        // Done when a new row with an id points back to the old order through PrevOrderID and the
        // old order has turned to status A.
        StandIn.Pump(() => (amended = Program.DSetTALRANIA.Order.Rows.Cast<S21DSet.OrderRow>().FirstOrDefault(r => r.PrevOrderID == Program.OrderId && r.OrderID > 0)) != null && order.OrderStatus == "A");
        // The stored row keeps the price ungrouped, "8950", unlike the "8,950" in the frame.
        Assert.Equal(new[] { "8950", "6", "O", "A" }, new[] { amended.OrderPrice, amended.OrderLot, amended.OrderStatus, order.OrderStatus });
      }
    }

    [Fact]
    public void OrderSendSendsTheTickedSavedOrdersIntoTheMarket()
    {
      using (var market = new StandIn())
      {
        // With the basket box ticked the orders are saved without entering the market, hence
        // status "o" on all three.
        S21DSet.OrderRow[] saved = { market.Enter(new Form009(), "KONS", "1250", "5", true), market.Enter(new Form009(), "KONS", "1245", "5", true), market.Enter(new Form009(), "KONS", "1240", "5", true) };
        Assert.All(saved, r => Assert.Equal("o", r.OrderStatus));
        // Only the first and third are ticked, so the second must stay saved.
        saved[0].Selected = saved[2].Selected = true;
        using (Form form = StandIn.Open(new Form020()))
        {
          StandIn.Click(form, "btnSend");
          // The tick-all box unticks every order listed.
          ((CheckBox)form.Controls.Find("chkAll", true)[0]).Checked = false;
          // Unticking the box clears the Selected flag of both rows that btnSend used.
          Assert.False(saved[0].Selected || saved[2].Selected);
        }
        // The SendOrder frames must carry exactly the ticked orders' ids, in ticking order.
        Assert.Equal(new[] { saved[0].OrderID, saved[2].OrderID }.Select(id => id.ToString(CultureInfo.InvariantCulture)),
          market.SentUpToHere(EnumRemoteTradingFrame.SendOrder).Select(f => new RTSendOrderData(f).OrderId));
        StandIn.Pump(() => saved[0].OrderStatus == "O" && saved[2].OrderStatus == "O");
        Assert.Equal("o", saved[1].OrderStatus);
      }
    }

    [Fact]
    public void WithdrawWithdrawsEveryTickedOrderWhileTheGridRefilters()
    {
      using (var market = new StandIn())
      {
        S21DSet.OrderRow[] open = { market.Enter(new Form009(), "TAMB", "2400", "1"), market.Enter(new Form009(), "TAMB", "2390", "1"), market.Enter(new Form009(), "TAMB", "2380", "1") };
        foreach (S21DSet.OrderRow r in open) r.Selected = true;
        using (var form = new Form021())
        {
          // Loaded without a window, the stand-in grid refilters at once on each change, as
          // Janus' grid does; tag 21 withdraws.
          foreach (Control loaded in new Control[] { form.Controls[0], form })
          {
            // The form is never shown, so the protected OnLoad handlers are invoked by reflection,
            // first on its first child control and then on the form.
            loaded.GetType().GetMethod("OnLoad", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(loaded, new object[] { EventArgs.Empty });
          }
          // Withdraws the ticked orders and must report the tag as handled.
          Assert.True(form.MenuItemClick(new ToolStripMenuItem { Tag = "21" }, EventArgs.Empty));
        }
        // Both sides are sorted because the withdraw frames may go out in any order while the grid
        // refilters.
        Assert.Equal(open.Select(r => r.OrderID.ToString(CultureInfo.InvariantCulture)).OrderBy(id => id),
          market.SentUpToHere(EnumRemoteTradingFrame.OrderWithdraw).Select(f => new RTOrderWithdrawData(f).OrderId).OrderBy(id => id));
        StandIn.Pump(() => open.All(r => r.OrderStatus == "W"));
      }
    }

    [Fact]
    public void TheOrderBookEmptiesTheLevelsTheBookNoLongerHas()
    {
      string layouts = Program.LayoutsPath;
      Program.LayoutsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Layouts") + Path.DirectorySeparatorChar;
      Program.DSetTALRANIA = new S21DSet();
      // Program.AppFrmMain is assigned a FormMain for the test's duration.
      using (Program.AppFrmMain = new FormMain())
      using (var form = new Form())
      {
        var book = new OrderBook();
        form.Controls.Add(book);
        form.Show();
        book.QuoteDataSource = new BindingSource { DataSource = Program.DSetTALRANIA.Quote };
        book.OrderBookLayout = Program.LayoutsPath + "OrderBook.gxl";
        book.StockCode = "BMRT";
        GridEX grid = book.GridEXAdvOrderBook.GridEXObject;
        // Reads the displayed text of one column in every grid row, top to bottom.
        Func<string, string[]> column = key => Enumerable.Range(0, grid.RowCount).Select(i => grid.GetRow(i).Cells[key].Text).ToArray();
        // Builds a best-quote frame for one side with 5 lots and 1 order at each price, applies it
        // to the data set, and redraws the book.
        Action<string, string[]> side = (buySell, prices) =>
        {
          var frame = new TALRANIA.ProtocolFraming.IqpFraming.BestQuoteOrderBookFrameData { Code = "BMRT", OrderBookType = buySell };
          foreach (string price in prices) frame.BestQuoteOrderBookData.Add(new TALRANIA.ProtocolFraming.IqpFraming.OrderBookUnitData { Price = price, Lot = "5", NumberOfOrders = "1" });
          Program.DSetTALRANIA.UpdateOrderBookData(frame);
          book.DisplayData();
        };
        side("B", new[] { "9000", "8975", "8950" });
        side("S", new[] { "9025" });
        Assert.Equal(new[] { "9,000", "8,975", "8,950" }, column("BidPrice"));
        // A single bid level replaces three, yet the grid still has three rows: 8,975 on top and
        // the lower two blank, while the offer side keeps its one level.
        side("B", new[] { "8975" });
        Assert.Equal(new[] { "8,975", "", "" }, column("BidPrice"));
        Assert.Equal(new[] { "9,025", "", "" }, column("OfferPrice"));
        // A click on an empty level hands on nothing, on a filled one its price.
        int clicks = 0;
        book.OnGridExClick += (s, e) => clicks++;
        // Moves the current cell and then calls the private click handler by reflection, as a real
        // click would.
        Action<int, int> click = (row, col) =>
        {
          grid.CurrentCell = grid[col, row];
          typeof(OrderBook).GetMethod("gridEXAdvOrderBook_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(book, new object[] { grid, EventArgs.Empty });
        };
        // Row 1 is blank on both sides, so the click must raise no event.
        click(1, 2);
        Assert.Equal(0, clicks);
        click(0, 3);
        Assert.Equal(1, clicks);
        // Clicking a filled level puts the offer cell's value into the shared clipboard under
        // Price.
        Assert.Equal(Convert.ToString(grid.GetRow(0).Cells["OfferPrice"].Value), Program.DSetTALRANIA.CommonClipBoard.Get(EnumClipboardName.Price));
        // Empty frames for both sides must blank every level.
        side("S", new string[0]);
        side("B", new string[0]);
        Assert.All(column("BidPrice").Concat(column("OfferPrice")), text => Assert.Equal("", text));
      }
      Program.LayoutsPath = layouts;
    }

    [Fact]
    public void ChoosingAnOrderInAllOrderSetsOrderIdAndSide()
    {
      using (var market = new StandIn())
      {
        S21DSet.OrderRow buy = market.Enter(new Form009(), "BMRT", "8800", "1");
        S21DSet.OrderRow sell = market.Enter(new Form010(), "BMRT", "9200", "1");
        using (Form form = StandIn.Open(new Form200()))
        {
          var grid = (GridEX)form.Controls.Find("grdxOrder", true)[0];
          // Polls until both orders are listed.
          StandIn.Pump(() => grid.RowCount == 2);
          // Moving the current cell alone sets the static OrderId and BuySell: row 1 holds the
          // sell, row 0 the buy.
          grid.CurrentCell = grid.Rows[1].Cells[1];
          Assert.Equal(new[] { sell.OrderID.ToString(CultureInfo.InvariantCulture), "S" }, new[] { Program.OrderId, Program.BuySell });
          grid.CurrentCell = grid.Rows[0].Cells[1];
          Assert.Equal(new[] { buy.OrderID.ToString(CultureInfo.InvariantCulture), "B" }, new[] { Program.OrderId, Program.BuySell });
        }
      }
    }
  }
}
