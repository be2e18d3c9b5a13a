/*
 * Starts MarketServer.WebService in this process on a free port and checks the news form Form809
 * against it. A WindowsFormsSynchronizationContext is installed and the static Intraday.Server is
 * pointed at the service. The finally block restores both and stops the service whether or not the
 * test fails. Pump here only runs the message loop, since no trading socket is involved.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using TALRANIA.Net;
using TALRANIA.Net.FormChild;
using Xunit;

namespace TALRANIA.Tests
{
  public class WebFormsTests
  {
    static void Pump(Func<bool> until)
    {
      SocketPair.WaitFor(() => { Application.DoEvents(); return until(); });
    }

    [Fact]
    public void NewsFromTheIntradayServiceFillTheListAndTheChosenStoryShows()
    {
      int port = SocketPair.FreePort();
      var web = new MarketServer.WebService(new MarketServer.Market(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Seed.txt")), port);
      web.Start();
      SynchronizationContext before = SynchronizationContext.Current;
      string server = Intraday.Server;
      SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
      Intraday.Server = "http://127.0.0.1:" + port + "/";
      try
      {
        using (Form809 form = new Form809())
        {
          form.Show();
          ListView list = (ListView)form.Controls["lvNews"];
          // Waits until the news list has been filled.
          Pump(() => list.Items.Count > 0);
          // The seed's five items of the last week, newest first.
          Assert.Equal(5, list.Items.Count);
          // Items are newest first, so the top item's date is today.
          Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), list.Items[0].Text);
          list.Items[4].Selected = true;
          Application.DoEvents();
          // Selecting the fifth item puts its story into txtStory.
          Assert.Contains("cash dividend of 45 rupiah", form.Controls["txtStory"].Text);

          // Another sector asks again: only its item comes.
          ((ComboBox)form.Controls["panel1"].Controls["cboSector"]).SelectedItem = "MINING";
          ((Button)form.Controls["panel1"].Controls["btnRefresh"]).PerformClick();
          // The refresh for MINING replaces the list with that sector's one item.
          Pump(() => list.Items.Count == 1);
          Assert.Equal("TAMB", list.Items[0].SubItems[1].Text);
          // The story box is emptied when the list is refilled.
          Assert.Equal("", form.Controls["txtStory"].Text);
        }
      }
      finally
      {
        SynchronizationContext.SetSynchronizationContext(before);
        Intraday.Server = server;
        web.Stop();
      }
    }
  }
}
