/*
 * Tests the program shell. It covers the log-on screen against a loopback RT session, the form
 * manager that opens windows by number and saves and restores a workspace, the server list kept in
 * settings, and the settings store. LogOnScreen sets Program's static channel, data set and state
 * before showing FormLogOn and clicking OK. It decodes what reaches the server into RTData frames.
 * Pump runs the message loop and the data set's RT command processing until the state or the
 * screen changes. Program's private static methods are reached by reflection through Call.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TALRANIA.LayoutTools;
using TALRANIA.Net;
using TALRANIA.Net.Communication;
using TALRANIA.Net.Data;
using TALRANIA.Net.FormChild;
using TALRANIA.Net.Properties;
using TALRANIA.Net.Windows.Forms;
using TALRANIA.ProtocolFraming.RemoteTrading;
using TALRANIA.SecureMultiSocket;
using Xunit;

namespace TALRANIA.Tests
{
  public class ProgramShellTests
  {
    // The log-on screen as Main shows it in state eStLogin, its RT channel on a loopback server.
    static FormLogOn LogOnScreen(SocketPair pair, BlockingCollection<RTData> atServer, out SecureServerSocket session)
    {
      Assert.True(pair.Sessions.TryTake(out session, 20000));
      SocketPair.WaitFor(() => pair.Client.Connected);
      // A separate framing state machine turns the bytes the session receives back into RTData
      // frames. It is initialized and reset before any byte is fed.
      var framing = new RemoteTradingFraming();
      framing.InitStateMachine();
      framing.ResetStateMachine();
      framing.OnNewFrame += (s, e) => atServer.Add((RTData)e.Data);
      // Bytes are fed to the state machine one at a time, as chars.
      session.OnReceiveDataRT += (o, d) => { foreach (byte b in d.ReceivedData) framing.ProcessStream((char)b); };
      Program.AllComm = pair.Client;
      Program.DSetTALRANIA = new S21DSet();
      Program.RTradeComm = new RTCommunication();
      Program.RTradeComm.Initialize(pair.Client);
      Program.RTradeComm.DataQueue = Program.DSetTALRANIA;
      // The screen opens in eStLogin, the state both log-on tests start from.
      Program.ProgramState = Program.eProgramState.eStLogin;
      var form = new FormLogOn();
      form.Show();
      form.Controls["txtUserId"].Text = "dlr01";
      form.Controls["txtPassword"].Text = "secret";
      ((Button)form.Controls["btnOK"]).PerformClick();
      return form;
    }

    static void Pump(Func<bool> until)
    {
      // Each pass handles window messages, then applies queued RT commands, so the session's
      // replies change Program's state on this thread.
      SocketPair.WaitFor(() => { Application.DoEvents(); Program.DSetTALRANIA.ProcessCommandRT(); return until(); });
    }

    [Fact]
    public void AnAcceptedLogOnFillsLoginDataSetsTheUsersRoleAndRuns()
    {
      using (var pair = new SocketPair())
      {
        var atServer = new BlockingCollection<RTData>();
        SecureServerSocket session;
        using (FormLogOn form = LogOnScreen(pair, atServer, out session))
        {
          RTData sent;
          // The first frame at the server is the log-on request.
          Assert.True(atServer.TryTake(out sent, 20000));
          var logOn = new RTLogOnData(sent);
          Assert.Equal(new[] { "dlr01", "secret", Environment.MachineName }, new[] { logOn.UserId, logOn.Password, logOn.TerminalId });

          // Only AsDealer is "1"; the assertions below expect StatusUser 2 for that.
          session.SendDataRT(new RemoteTradingFraming().CreateFrame(new RTLogOnAcceptedData { UserId = "dlr01", TerminalId = logOn.TerminalId, AsSales = "0", AsDealer = "1", AsController = "0", AsClient = "0" }, 0));
          Pump(() => Program.ProgramState == Program.eProgramState.eStRun);
          Assert.Equal("dlr01", Program.DSetTALRANIA.LoginData.UserId);
          Assert.Equal(Environment.MachineName, Program.DSetTALRANIA.LoginData.TerminalId);
          Assert.Equal(2, Program.StatusUser);
        }
        // Disposing the screen after an accepted log-on leaves eStRun. Closing after a denial
        // stops the program instead (next test).
        Assert.Equal(Program.eProgramState.eStRun, Program.ProgramState);
      }
    }

    [Fact]
    public void ADeniedLogOnShowsTheReasonAndStaysUntilTheScreenIsClosed()
    {
      using (var pair = new SocketPair())
      {
        var atServer = new BlockingCollection<RTData>();
        SecureServerSocket session;
        FormLogOn form = LogOnScreen(pair, atServer, out session);
        RTData sent;
        Assert.True(atServer.TryTake(out sent, 20000));
        session.SendDataRT(new RemoteTradingFraming().CreateFrame(new RTLogOnDeniedData { UserId = "dlr01", Reason = "wrong password" }, 0));
        // Waits until the denial's reason appears in the status label.
        Pump(() => form.Controls["lblStatus"].Text.Contains("wrong password"));
        Assert.Equal(Program.eProgramState.eStLogin, Program.ProgramState);
        // The password box is cleared after the denial.
        Assert.Equal("", form.Controls["txtPassword"].Text);

        form.Close();
        // Closing the screen while still in eStLogin sets eStStop.
        Assert.Equal(Program.eProgramState.eStStop, Program.ProgramState);
        form.Dispose();
      }
    }

    [Fact]
    public void FormsOpenByNumberSingletonsAreReusedAndAWorkspaceComesBack()
    {
      Program.DSetTALRANIA = new S21DSet();
      // Form301 lists the main window's stocks in a layout of its own.
      Program.AppFrmMain = new FormMain();
      // Layouts are read straight from the build output's Layouts folder.
      Program.LayoutsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Layouts") + Path.DirectorySeparatorChar;
      string file = Path.Combine(Path.GetTempPath(), "workspace-" + Guid.NewGuid().ToString("N") + ".XML");
      using (var main = new Form { IsMdiContainer = true })
      {
        main.Show();
        // Manager under the key "Workspace", stored in the temp XML file, with main as MDI parent.
        var workspace = new FormsCollectionManager("Workspace", new FileRepositoryManager(file), main);
        Form summary = workspace.DisplayForm(301);
        Assert.IsType<Form301>(summary);
        // Number 301 is a singleton: asking again returns the same instance, as an MDI child of
        // main.
        Assert.Same(summary, workspace.DisplayForm(301));
        Assert.Same(main, summary.MdiParent);

        // An order window asked for again is a fresh one, shown; the first is closed.
        Form buy = workspace.DisplayForm(9);
        // Number 9 gives a new form each time, and the earlier one is disposed.
        Form again = workspace.DisplayForm(9);
        Assert.NotSame(buy, again);
        Assert.True(buy.IsDisposed);
        Assert.True(again.Visible);

        summary.Left = 40;
        summary.Top = 30;
        // CheckIn saves the open forms with their positions; CloseAllForm then disposes them all.
        workspace.CheckIn();
        FormsCollectionManager.CloseAllForm();
        Assert.True(summary.IsDisposed && again.IsDisposed);

        // A workspace that names a form the program lacks restores the others.
        var repository = new FileRepositoryManager(file);
        // Reads the saved workspace, adds an entry for a form class the program lacks, and writes
        // it back.
        var saved = new LayoutControl(repository.CheckoutLayout("Workspace").Data.ToString(), "Workspace");
        saved.SetData("TALRANIA.Net.FormChild.Form555", new LayoutControl("TALRANIA.Net.FormChild.Form555").Data.ToString());
        repository.CheckInLayout(saved);
        // A new manager restores from the file. The unknown entry is skipped, and the two saved
        // forms return as MDI children, Form301 at 40, 30.
        new FormsCollectionManager("Workspace", new FileRepositoryManager(file), main).Checkout();
        Assert.Equal(2, main.MdiChildren.Length);
        Form restored = Array.Find(main.MdiChildren, f => f is Form301);
        Assert.IsType<Form009>(Array.Find(main.MdiChildren, f => f != restored));
        Assert.Equal(40, restored.Left);
        Assert.Equal(30, restored.Top);
        FormsCollectionManager.CloseAllForm();

        // Of two browser windows (opened as often as asked), the one still open when the other
        // closes is closed with the rest.
        Form web = workspace.DisplayForm(800);
        // The second browser window is closed at once. CloseAllForm still disposes the first.
        workspace.DisplayForm(800).Close();
        FormsCollectionManager.CloseAllForm();
        Assert.True(web.IsDisposed);
      }
      File.Delete(file);
    }

    static void Call(string method, params object[] args)
    {
      // Finds only non-public static methods of Program.
      typeof(Program).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
    }

    [Fact]
    public void TheServerListKeepsTheFixedServersOnceAndPutsTheOneThatAnsweredFirst()
    {
      Settings.Default.ServerAddress = "127.0.0.1;127.0.0.2";
      Settings.Default.ServerPort = "7788;7789";
      // Called twice to show the fixed servers are appended once. The list grows from two to four,
      // each fixed server with port 7788.
      Call("makeSureServers");
      Call("makeSureServers");
      Assert.Equal("127.0.0.1;127.0.0.2;203.0.113.1;203.0.113.2", Settings.Default.ServerAddress);
      Assert.Equal("7788;7789;7788;7788", Settings.Default.ServerPort);

      // Promoting an address with its listed port moves it and its port to the front.
      Call("promoteServerPriority", "127.0.0.2", 7789);
      Assert.Equal("127.0.0.2;127.0.0.1;203.0.113.1;203.0.113.2", Settings.Default.ServerAddress);
      Assert.Equal("7789;7788;7788;7788", Settings.Default.ServerPort);
      // The same address with a port it is not listed with changes nothing.
      Call("promoteServerPriority", "127.0.0.2", 7788);
      Assert.Equal("127.0.0.2;127.0.0.1;203.0.113.1;203.0.113.2", Settings.Default.ServerAddress);

      // Ports cleared in the Settings window: the servers come back with port 0 and the fixed ones.
      Settings.Default.ServerAddress = "127.0.0.1";
      Settings.Default.ServerPort = "";
      // With no ports, the one address gets port 0, and the fixed servers are appended with 7788.
      Call("makeSureServers");
      Assert.Equal("0;7788;7788", Settings.Default.ServerPort);
    }

    [Fact]
    public void SavedSettingsReadBackAndTheUntouchedOnesKeepTheirDefaults()
    {
      // From no saved settings, as on the first start (Mono keeps them in <company>/<assembly>_...).
      string local = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
      // Deletes every saved settings folder for the test assembly under each company folder in
      // LocalApplicationData, so Reload starts from defaults.
      foreach (string company in Directory.GetDirectories(local))
        foreach (string saved in Directory.GetDirectories(company, "TALRANIA.Tests*")) Directory.Delete(saved, true);
      Settings.Default.Reload();
      Settings.Default.ServerAddress = "127.0.0.1";
      Settings.Default.ConnectionCount = 2;
      // An unsaved setting reads its default.
      Assert.Equal("Top20.gxl", Settings.Default.Top20_FileSetting);
      Settings.Default.Save();
      // Save then Reload reads the values back from disk.
      Settings.Default.Reload();
      Assert.Equal("127.0.0.1", Settings.Default.ServerAddress);
      Assert.Equal(2, Settings.Default.ConnectionCount);
      Assert.Equal("Top20.gxl", Settings.Default.Top20_FileSetting);
      // Never set, so it keeps its default after the round trip.
      Assert.Equal("http://127.0.0.1:7777/", Settings.Default.WebServerIntraday);
      // ConnectionCount is saved back as 1 before the test ends.
      Settings.Default.ConnectionCount = 1;
      Settings.Default.Save();
    }
  }
}
