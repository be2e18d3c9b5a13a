/*
 * Tests that the ranking (Top20) windows ask for their ranking over the IQP channel and show the
 * rankings and quotes that come back. Terminal connects a loopback socket pair: the server session
 * parses incoming frames and queues each ranking request's type, while the program's static
 * IqpInfoComm, DSetTALRANIA, AllComm and LayoutsPath are pointed at the client side. Tests send
 * ranking and quote frames from the session, then pump the data set's queues and the Windows Forms
 * message loop until the grids match. Because those statics are shared, the Terminal is created
 * before any window and disposed after them.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using TALRANIA.LayoutTools;
using TALRANIA.Net;
using TALRANIA.Net.Communication;
using TALRANIA.Net.Data;
using TALRANIA.Net.FormChild;
using TALRANIA.ProtocolFraming.IqpFraming;
using TALRANIA.SecureMultiSocket;
using Xunit;

namespace TALRANIA.Tests
{
  public class Top20Tests
  {
    // The program's IQP side (Program.IqpInfoComm into Program.DSetTALRANIA) on a loopback server
    // whose session reads the ranking requests; layouts are the shipped ones, in a folder of their own.
    sealed class Terminal : IDisposable
    {
      public readonly SocketPair Pair = new SocketPair();
      public readonly SecureServerSocket Session;
      /// <summary>
      /// Filled from the session's receive callback and drained by NextRequest, so the test thread
      /// can wait for requests that arrive on another thread.
      /// </summary>
      public readonly BlockingCollection<EnumTop20Type> Requests = new BlockingCollection<EnumTop20Type>();
      /// <summary>
      /// A unique folder per Terminal keeps the layout copies of separate runs apart.
      /// </summary>
      readonly string _layouts = Path.Combine(Path.GetTempPath(), "top20-" + Guid.NewGuid().ToString("N"));
      /// <summary>
      /// Captured at construction so Dispose can put the program's layout path back.
      /// </summary>
      readonly string _oldLayouts = Program.LayoutsPath;

      public Terminal()
      {
        // Session is readonly, so it is assigned through the out argument here; fails if no
        // session is accepted within 20 seconds.
        Assert.True(Pair.Sessions.TryTake(out Session, 20000));
        SocketPair.WaitFor(() => Pair.Client.Connected);
        var iqp = new IqpProtocolFraming();
        iqp.OnRequestTop20Frame += (s, e) => Requests.Add(e.RequestType.Top20Type);
        // Each received byte is fed to one parser kept for the whole session, so a frame split
        // across receives is still assembled.
        Session.OnReceiveDataIqp += (o, d) => { foreach (byte b in d.ReceivedData) iqp.ProcessStream((char)b); };
        Directory.CreateDirectory(_layouts);
        // Only the Top20*.gxl layouts shipped beside the test binaries are copied.
        foreach (string gxl in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Layouts"), "Top20*.gxl"))
          File.Copy(gxl, Path.Combine(_layouts, Path.GetFileName(gxl)));
        Program.LayoutsPath = _layouts + Path.DirectorySeparatorChar;
        Program.AllComm = Pair.Client;
        Program.DSetTALRANIA = new S21DSet();
        Program.DSetTALRANIA.InitHelper();
        // The data set is initialized first, then given to the communication object as its
        // DataQueue.
        Program.IqpInfoComm = new IqpCommunication();
        Program.IqpInfoComm.Initialize(Pair.Client);
        Program.IqpInfoComm.DataQueue = Program.DSetTALRANIA;
      }

      public EnumTop20Type NextRequest()
      {
        EnumTop20Type type;
        // A 20-second timeout fails the test with a message instead of blocking forever.
        Assert.True(Requests.TryTake(out type, 20000), "no ranking request");
        return type;
      }

      public void Send(params TALRANIA.ProtocolFraming.IFramingData[] frames)
      {
        var iqp = new IqpProtocolFraming();
        foreach (var frame in frames) Session.SendDataIqp(Encoding.UTF8.GetBytes(iqp.CreateFrame(frame)));
      }

      // As Program's run loop: drain the queues, then let the windows' timers run.
      public void Pump(Func<bool> until)
      {
        SocketPair.WaitFor(() =>
        {
          // Each round drains quotes before rankings, then runs pending window messages and timers
          // on this thread before testing the condition.
          Program.DSetTALRANIA.ProcessQueueQuote();
          Program.DSetTALRANIA.ProcessQueueTop20();
          Application.DoEvents();
          return until();
        });
      }

      public void Dispose()
      {
        // The sockets are closed before the layout folder is deleted.
        Pair.Dispose();
        Program.LayoutsPath = _oldLayouts;
        Directory.Delete(_layouts, true);
      }
    }

    /// <summary>
    /// Sets Top1..TopN by reflection to the prefix plus a two-digit number, e.g. ("E", "LS") gives
    /// LS01..LS20; with fewer entries the rest stay as Clear() left them.
    /// </summary>
    static Top20FrameData Ranking(string type, string prefix, int entries = 20)
    {
      var frame = new Top20FrameData();
      frame.Clear();
      frame.Top20Type = type;
      frame.Top20Status = "L";
      var props = typeof(Top20FrameData);
      for (int i = 1; i <= entries; i++) props.GetProperty("Top" + i).SetValue(frame, prefix + i.ToString("00"));
      return frame;
    }

    static GridEX Grid(Form form, Type declaring)
    {
      // A non-public instance lookup finds only fields declared on the given type, so the caller
      // passes the class that declares grdxTop20: BaseFormTop20 for Form315, Form307 for the list.
      return ((GridEXAdv)declaring.GetField("grdxTop20", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).GridEXObject;
    }

    static string[] Codes(GridEX grid)
    {
      return Enumerable.Range(0, grid.RowCount).Select(i => (string)grid.GetRow(i).Cells["StockCode"].Value).ToArray();
    }

    [Fact]
    public void ARankingReachesTheGridsOfTheWindowsShowingItAsRankedRowsOfItsTypeOnlyWithTheirQuotes()
    {
      using (var terminal = new Terminal())
      using (var form = new Form315())
      using (var list = new Form307())
      {
        // Form315 is the fifth ranking window and list index 5 the same ranking, so the request
        // taken is LoserRegular whichever window sent it.
        form.Show();
        list.Show();
        ((ComboBox)list.Controls["cmbTop20"]).SelectedIndex = 5;
        Assert.Equal(EnumTop20Type.LoserRegular, terminal.NextRequest());

        // The quote is for LS03, the third row of the loser ranking; with 950 and 1000 the grid
        // should show LastPrice 950 and Change 950 - 1000 = -50.
        var quote = new QuoteFrameData { Code = "LS03" };
        quote.QuoteData.Add(new QuoteUnitData { FieldId = "1", FieldValue = "Loser Three" });
        quote.QuoteData.Add(new QuoteUnitData { FieldId = "56", FieldValue = "950" });
        quote.QuoteData.Add(new QuoteUnitData { FieldId = "61", FieldValue = "1000" });
        // The volume ranking "A" is sent too, so the grids must filter it out by type.
        terminal.Send(Ranking("A", "VO"), Ranking("E", "LS"), quote);
        GridEX grid = Grid(form, typeof(BaseFormTop20)), listGrid = Grid(list, typeof(Form307));
        // Row index 2 is LS03, so its Name only appears once the quote has been applied.
        terminal.Pump(() => grid.RowCount >= 20 && "Loser Three".Equals(grid.GetRow(2).Cells["Name"].Value) && listGrid.RowCount > 0);

        // Later refreshes rewrite the same twenty rows; the other ranking stays out of both windows.
        DateTime until = DateTime.Now.AddSeconds(1.5);
        // Pumping for 1.5 seconds lets the windows' refresh timers run before the rows are
        // checked.
        terminal.Pump(() => DateTime.Now > until);
        string[] losers = Enumerable.Range(1, 20).Select(i => "LS" + i.ToString("00")).ToArray();
        Assert.Equal(losers, Codes(grid));
        Assert.Equal(losers, Codes(listGrid));
        Assert.Equal(Enumerable.Range(1, 20), Enumerable.Range(0, 20).Select(i => (int)grid.GetRow(i).Cells["Rank"].Value));
        // Both values are compared as boxed ints.
        Assert.Equal(new object[] { 950, -50 }, new[] { grid.GetRow(2).Cells["LastPrice"].Value, grid.GetRow(2).Cells["Change"].Value });

        // A shorter ranking shows its own rows only.
        terminal.Send(Ranking("E", "LT", 12));
        // Twelve entries must leave exactly twelve rows, with none of the earlier LS rows
        // remaining.
        string[] shorter = Enumerable.Range(1, 12).Select(i => "LT" + i.ToString("00")).ToArray();
        terminal.Pump(() => Codes(grid).SequenceEqual(shorter) && Codes(listGrid).SequenceEqual(shorter));

        // Another ranking in the list releases the quotes of the stocks it listed.
        form.Close();
        ((ComboBox)list.Controls["cmbTop20"]).SelectedIndex = 1;
        // The ranking window is closed first so only the list held subscriptions for the LT
        // stocks.
        Assert.DoesNotContain(SubscribtionSemaphore.AllSemaphores, s => s.Nama.StartsWith("LT"));
        list.Close();
      }
    }

    [Fact]
    public void EachRankingWindowAndTheTop20ListEntryOfTheSameNumberAskForTheSameRanking()
    {
      // Entry n - 1 is the ranking for window Form(310 + n) and for list index n.
      var expected = new[]
      {
        EnumTop20Type.VolumeRegular, EnumTop20Type.ValueRegular, EnumTop20Type.FrequencyRegular, EnumTop20Type.GainerRegular,
        EnumTop20Type.LoserRegular, EnumTop20Type.PercentageGainerRegular, EnumTop20Type.PercentageLoserRegular,
        EnumTop20Type.VolumeNonRegular, EnumTop20Type.ValueNonRegular, EnumTop20Type.FrequencyNonRegular, EnumTop20Type.GainerNonRegular,
        EnumTop20Type.LoserNonRegular, EnumTop20Type.PercentageGainerNonRegular, EnumTop20Type.PercentageLoserNonRegular,
        EnumTop20Type.VolumeBroker, EnumTop20Type.ValueBroker, EnumTop20Type.AmountBroker
      };
      using (var terminal = new Terminal())
      {
        for (int n = 1; n <= 17; n++)
        {
          // The wire letter is 'A' + n - 1, the Top20Type the windows filter their rows on.
          Assert.Equal((char)(64 + n), (char)expected[n - 1]);
          // Creates Form311 through Form327 by name.
          using (var window = (Form)Activator.CreateInstance(typeof(Form307).Assembly.GetType("TALRANIA.Net.FormChild.Form" + (310 + n))))
          {
            window.Show();
            // Load asks twice (before and after the grid is unbound).
            Assert.Equal(new[] { expected[n - 1], expected[n - 1] }, new[] { terminal.NextRequest(), terminal.NextRequest() });
            window.Close();
          }
        }
        using (var list = new Form307())
        {
          list.Show();
          var combo = (ComboBox)list.Controls["cmbTop20"];
          for (int n = 1; n <= 17; n++)
          {
            // Index 0 is not one of the seventeen rankings, so selection starts at 1.
            combo.SelectedIndex = n;
            Assert.Equal(expected[n - 1], terminal.NextRequest());
          }
          list.Close();
        }
      }
    }
  }
}
