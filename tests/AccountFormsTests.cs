/*
 * Tests the account forms (password, PIN, the trading PIN at logon, portfolio) and the risk
 * calculators, with the program's channels running over a loopback socket pair. Link points the
 * static Program channels and data set at the client socket; given a user, it also attaches a
 * market Session to the server socket and logs that user on over RT. Pump then runs the form
 * message loop and applies queued RT commands until a condition holds, so server replies reach the
 * data set and the open forms. Program's fields, ClientPasswordManager.Instance, the Shared
 * calculators and the client repository are static, so each test sets them again before it uses
 * them.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Market = MarketServer.Market;
using Session = MarketServer.Session;
using TALRANIA.Net;
using TALRANIA.Net.Communication;
using TALRANIA.Net.CustomizedControl;
using TALRANIA.Net.Data;
using TALRANIA.Net.FormChild;
using TALRANIA.ProtocolFraming.IqpFraming;
using TALRANIA.ProtocolFraming.RemoteTrading;
using TALRANIA.SecureMultiSocket;
using Xunit;

namespace TALRANIA.Tests
{
  public class AccountFormsTests
  {
    // The program's channels and data set on a loopback link; with a user, the stand-in market
    // server answers on it from its seed and the user is logged on.
    sealed class Link : IDisposable
    {
      /// <summary>
      /// Pair hands over the server side of each accepted connection through Sessions; Client is
      /// the socket the program's channels use.
      /// </summary>
      public readonly SocketPair Pair = new SocketPair();
      /// <summary>
      /// Market stays null for a Link built without a user, so Stored only works on a Link that has
      /// one.
      /// </summary>
      public readonly Market Market;

      public Link(string userId)
      {
        SecureServerSocket socket;
        // Takes the server session for this client, failing after 20 seconds; a user's market
        // Session is attached to it below.
        Assert.True(Pair.Sessions.TryTake(out socket, 20000));
        // Waits until the client reports connected, so no channel starts sending before that.
        SocketPair.WaitFor(() => Pair.Client.Connected);
        // Every channel below shares this one client socket, and RT and IQP replies go into the
        // same data set.
        Program.AllComm = Pair.Client;
        Program.DSetTALRANIA = new S21DSet();
        Program.RTradeComm = new RTCommunication();
        Program.RTradeComm.Initialize(Pair.Client);
        Program.RTradeComm.DataQueue = Program.DSetTALRANIA;
        Program.IqpInfoComm = new IqpCommunication();
        Program.IqpInfoComm.Initialize(Pair.Client);
        Program.IqpInfoComm.DataQueue = Program.DSetTALRANIA;
        ClientPasswordManager.Instance.Initialize(Pair.Client);
        // Without a user, nothing answers on the link; such a test pushes its data into the data
        // set itself.
        if (userId == null) return;
        // The market reads its users from Seed.txt in the test output folder.
        Market = new Market(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Seed.txt"));
        // Market is changed only under its lock here, and Stored reads it under the same lock.
        lock (Market) Market.Sessions.Add(new Session(Market, socket));
        // Each seeded password is the user id followed by "pass", for example dlr01pass, which the
        // first test also enters as the old password.
        Pair.Client.SendDataRT(Program.RTradeComm.RTFraming.CreateFrame(new RTLogOnData { UserId = userId, Password = userId + "pass", TerminalId = "T1" }, 0));
        // Logon is complete once the reply has been applied to LoginData, and not merely sent.
        Pump(() => Program.DSetTALRANIA.LoginData.UserId == userId);
      }

      public string Stored(string userId, string column)
      {
        // Reads a user's column as the market currently holds it, for example Stored("dlr01",
        // "Password") after a change.
        lock (Market) return Market.User(userId)[column];
      }

      public void Dispose()
      {
        Pair.Dispose();
      }
    }

    /// <summary>
    /// Each poll runs pending form messages and then applies the queued RT commands, so a reply can
    /// update a label before until is checked again.
    /// </summary>
    static void Pump(Func<bool> until)
    {
      SocketPair.WaitFor(() => { Application.DoEvents(); Program.DSetTALRANIA.ProcessCommandRT(); return until(); });
    }

    /// <summary>
    /// Each form tested here names its OK button btnOK.
    /// </summary>
    static void Click(Form form)
    {
      ((Button)form.Controls["btnOK"]).PerformClick();
    }

    [Fact]
    public void ThePasswordChangesThroughTheAdminChannelAndAMismatchSendsNothing()
    {
      using (var link = new Link("dlr01"))
      using (var form = new Form001())
      {
        form.Show();
        form.Controls["txtOld"].Text = "dlr01pass";
        form.Controls["txtNew"].Text = "fresh1";
        form.Controls["txtConfirm"].Text = "fresh2";
        Click(form);
        // Asserted at once, without Pump: the mismatch is caught on the form before any request
        // goes out.
        Assert.Equal("The confirmed password differs from the new one.", form.Controls["lblStatus"].Text);

        form.Controls["txtConfirm"].Text = "fresh1";
        Click(form);
        // The status label only changes when the server's reply arrives, so this waits for it.
        Pump(() => form.Controls["lblStatus"].Text == "The password is changed.");
        Assert.Equal("fresh1", link.Stored("dlr01", "Password"));

        // The old password is now fresh1, so this attempt is refused and the stored value stays
        // fresh1.
        form.Controls["txtOld"].Text = "dlr01pass";
        form.Controls["txtNew"].Text = form.Controls["txtConfirm"].Text = "again";
        Click(form);
        Pump(() => form.Controls["lblStatus"].Text == "The password is not changed.");
        Assert.Equal("fresh1", link.Stored("dlr01", "Password"));
      }
    }

    [Fact]
    public void ThePinChangesThroughTheRTRequestAndTheServersMessageIsShown()
    {
      using (var link = new Link("sls01"))
      using (var form = new Form002())
      {
        form.Show();
        form.Controls["txtOld"].Text = "333333";
        form.Controls["txtNew"].Text = "135790";
        Click(form);
        // The server's own message is shown in the label word for word.
        Pump(() => form.Controls["lblStatus"].Text == "PIN of sls01 changed");
        Assert.Equal("135790", link.Stored("sls01", "PIN"));
      }
    }

    // The user types the PIN into FormPin, as MenuLoginClick shows it, and presses OK.
    static void LogOnPin(Action ask, string pin)
    {
      // Form timers tick on the UI message loop; here that is the loop the PIN dialog runs inside
      // ask.
      var user = new Timer { Interval = 100 };
      bool typed = false;
      user.Tick += (s, e) =>
      {
        Form dialog = Application.OpenForms["FormPin"];
        // The dialog may not be open yet; typed makes sure the PIN is entered only once.
        if (typed || dialog == null || !dialog.Visible) return;
        typed = true;
        dialog.Controls["txtPassword"].Text = pin;
        ((Button)dialog.Controls["btnOK"]).PerformClick();
      };
      user.Start();
      ask();
      // Disposing stops the timer, so it cannot type into a dialog that a later call opens.
      user.Dispose();
    }

    [Fact]
    public void TheTradingPinLogsOnOnlyWithTheUsersPin()
    {
      using (new Link("cli01"))
      using (var main = new FormMain())
      {
        // PINState is static, so it is reset here to whatever earlier tests left behind.
        Program.PINState = Program.ePINState.eStLogoff;
        // 111111 is not cli01's PIN, so the state stays logged off; 444444 below is accepted.
        LogOnPin(main.MenuLoginClick, "111111");
        Assert.Equal(Program.ePINState.eStLogoff, Program.PINState);
        // Order > Buy without the PIN asks it and opens no window.
        LogOnPin(((ToolStripMenuItem)main.MainMenuStrip.Items[1]).DropDownItems[0].PerformClick, "444444");
        Assert.Equal(Program.ePINState.eStLogin, Program.PINState);
        // With the PIN just given, the menu item still opens no child window.
        Assert.Empty(main.MdiChildren);
      }
    }

    // A margin client who bought 1000 shares at 1000 with 100,000 deposited and bids 50,000 more.
    static void GivenMarginClient(S21DSet ds)
    {
      // These commands only queue; they are applied when Pump calls ProcessCommandRT.
      ds.PushCommand(new RTAllClientData
      {
        ClientId = "M1", ClientName = "Margin One", ClientCategory = "MARGIN", CreditLimit = "1,000,000", MaxCreditLimit = "1000000",
        MinCreditLimit = "0", CashMargin = "1", StockMargin = "1", MarginRatio = "0.5", TopUpRatio = "0.65", ForceSellRatio = "0.8",
        BuyApproveMethod = "1", RecordCount = "1"
      });
      ds.PushCommand(new RTClientCashData { ClientId = "M1", Deposit = "100000", AC = "0", Buy = "1000000", Sell = "0", Bid = "50000", Offer = "0", Interest = "0", RecordRowNumber = "1", RecordCount = "1" });
      ds.PushCommand(new RTClientStockData
      {
        ClientId = "M1", StockId = "BMRT", Balance = "0", Buy = "1000", Sell = "0", MarketPrice = "1000", ClosePrice = "1000", Liquidity = "1",
        MarketVal = "1000000", LqValue = "1000000", RecordRowNumber = "1", RecordCount = "1"
      });
    }

    /// <summary>
    /// CurrentRatio is rounded to 2 places so that the assertions can compare it exactly.
    /// </summary>
    static object[] Figures(DataRow row)
    {
      return new object[] { row["MarketValue"], row["NetAC"], Math.Round((double)row["CurrentRatio"], 2), row["OverLimit"], row["TopUp"], row["ForceSell"], row["TradeLimit"] };
    }

    [Fact]
    public void ThePortfolioFiguresFollowCashPositionsAndANewLastPrice()
    {
      using (new Link(null))
      using (var form = new Form101())
      {
        // Set before Show so that the form finds its layout files in the Layouts folder of the
        // test output.
        Program.LayoutsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Layouts") + Path.DirectorySeparatorChar;
        form.Show();
        // The position grid is bound to the table that the form fills from the data set.
        var position = (DataTable)((TALRANIA.LayoutTools.GridEXAdv)form.Controls["grdxPosition"]).DataSource;
        GivenMarginClient(Program.DSetTALRANIA);
        // Waits for the row and for its market value, which shows the cash and stock data have
        // both been applied.
        Pump(() => position.Rows.Count == 1 && (double)position.Rows[0]["MarketValue"] > 0);
        // Debt 900,000 on 1,000,000 of liquid stock: 90% is past the force-sell ratio, and past
        // the margin ratio the bids are over the limit.
        Assert.Equal(new object[] { 1000000.0, -900000.0, 90.48, 50000.0, 400000.0, 800000.0, -50000.0 }, Figures(position.Rows[0]));

        // Field 56 carries the last price, as the IQP quote test also asserts; the quote is queued
        // and applied here directly, without Pump.
        var quote = new QuoteFrameData { Code = "BMRT" };
        quote.QuoteData.Add(new QuoteUnitData { FieldId = "56", FieldValue = "2000" });
        Program.DSetTALRANIA.PushQueueQuote(quote);
        Program.DSetTALRANIA.ProcessQueueQuote();
        // At 2000 the ratio is 45%; the credit headroom 100,000 less the bids is the limit.
        Assert.Equal(new object[] { 2000000.0, -900000.0, 46.34, 0.0, 0.0, 0.0, 50000.0 }, Figures(position.Rows[0]));
        form.Close();
      }
    }

    /// <summary>
    /// Each call empties the repository, creates client X with credit limit 1000, maximum 800,
    /// minimum 300, stock margin 0.5 and margin ratio 0.5, and points all three Shared calculators
    /// at it.
    /// </summary>
    static CommonRepositoryData Client(string category, double deposit, double buy, double bid, double liquidity)
    {
      CommonRepositoryData.ClearAllRepository();
      CommonRepositoryData data = CommonRepositoryData.NewClient("X");
      data.ClientCategory = category;
      data.BuyApproveMethod = 1;
      data.CashMargin = 1;
      data.StockMargin = 0.5;
      data.CreditLimit = 1000;
      data.MaximumCreditLimit = 800;
      data.MinimumCreditLimit = 300;
      data.MarginRatio = 0.5;
      data.Deposit = deposit;
      data.BuyValue = buy;
      data.BidValue = bid;
      data.LiquidityValue = liquidity;
      RiskManagementCalculateTradeLimitData.Shared.RepositoryData = data;
      RiskManagementCalculateRatioData.Shared.RepositoryData = data;
      RiskManagementCalculateCurrentRatioBidData.Shared.RepositoryData = data;
      return data;
    }

    static double Limit()
    {
      return RiskManagementCalculateTradeLimitData.Shared.Calculate();
    }

    [Fact]
    public void TheRiskCalculatorsBranches()
    {
      // Regular: fund plus half the liquid value, cut to the maximum or raised to the minimum.
      Client("REGULAR", 500, 0, 100, 1000);
      // 500 + 1000 × 0.5 = 1000, cut to the maximum of 800, less the bid of 100 gives 700; a
      // second call gives the same, so Calculate leaves the data unchanged.
      Assert.Equal(700, Limit());
      Assert.Equal(700, Limit());
      Client("REGULAR", 100, 0, 10, 100);
      // 100 + 100 × 0.5 = 150, raised to the minimum of 300, less the bid of 10 gives 290.
      Assert.Equal(290, Limit());
      Client("ONLINE", 100, 30, 20, 0);
      // Deposit 100 less buy 30 less bid 20 gives 50.
      Assert.Equal(50, Limit());
      Client("NK", 0, 0, 0, 0).BuyApproveMethod = 0;
      // With BuyApproveMethod 0 the limit is this fixed 999999999999.
      Assert.Equal(999999999999, Limit());

      // Margin (liquidity counted at half): within the ratio the margin headroom less the bids;
      // past the ratio or the credit limit the bids alone, negative.
      Client("MARGIN", 0, 100, 20, 1000);
      Assert.Equal(280, Limit());
      Assert.Equal(280, Limit());
      Client("MARGIN", 0, 400, 20, 1000);
      // Buy 400 against 500 of liquidity at half is 80%, past the 50% ratio, so only the bid
      // remains, negative.
      Assert.Equal(-20, Limit());
      Client("MARGIN", 0, 1200, 20, 10000);
      // Buy 1200 exceeds the credit limit of 1000, so this case also returns only the bid,
      // negative.
      Assert.Equal(-20, Limit());
      Client("MARGIN", 200, 100, 20, 0);
      Assert.Equal(180, Limit());

      // Ratio: debt over liquidity in %; with no liquidity 0 in credit or at a zero balance,
      // 99.9999 in debt.
      Client("MARGIN", 100, 600, 100, 1000);
      // Debt 600 − 100 = 500 over liquidity 1000 gives 50%; the bid ratio adds the bid of 100 to
      // both sides, giving 600 / 1100.
      Assert.Equal(50, RiskManagementCalculateRatioData.Shared.Calculate());
      Assert.Equal(600.0 / 1100 * 100, RiskManagementCalculateCurrentRatioBidData.Shared.Calculate(), 6);
      Client("MARGIN", 100, 0, 0, 0);
      Assert.Equal(0, RiskManagementCalculateRatioData.Shared.Calculate());
      Client("MARGIN", 100, 100, 0, 0);
      Assert.Equal(0, RiskManagementCalculateRatioData.Shared.Calculate());
      Assert.Equal(0, RiskManagementCalculateCurrentRatioBidData.Shared.Calculate());
      Client("MARGIN", 100, 200, 0, 0);
      Assert.Equal(99.9999, RiskManagementCalculateRatioData.Shared.Calculate());
      Client("MARGIN", 0, 200, 0, 1000).StockMargin = 0;
      Assert.True(RiskManagementCalculateRatioData.Shared.Calculate() < 0.000001);
    }
  }
}
