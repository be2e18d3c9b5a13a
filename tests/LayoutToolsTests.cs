/*
 * Tests the GridEXAdv wrapper around the Janus GridEX and the layout repository. Grids are placed
 * on shown forms and load the layout files from the Layouts folder next to the test binaries. One
 * test checks that a filter on one grid leaves another grid over the same table alone. Another
 * checks a grid layout in and out through FileRepositoryManager, comparing captions, colours and a
 * format condition read back from the drawn pixels. The last nests a form's LayoutControl data
 * inside a workspace and checks it survives a deleted file between check-ins.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using TALRANIA.LayoutTools;
using Xunit;

namespace TALRANIA.Tests
{
  public class LayoutToolsTests
  {
    static DataTable Quotes()
    {
      DataTable quotes = new DataTable("Quote");
      quotes.Columns.Add("Code", typeof(string));
      quotes.Columns.Add("StockView", typeof(string));
      quotes.Columns.Add("BidPrice", typeof(int));
      quotes.Rows.Add("AALI", "1", 10000);
      quotes.Rows.Add("BBCA", "0", 9000);
      quotes.Rows.Add("TLKM", "0", 3500);
      return quotes;
    }

    // A GridEXAdv on a shown form, with one of the shipped default layouts loaded as the forms do.
    static GridEXAdv ShownGrid(Form form, string name, string layout)
    {
      GridEXAdv grid = new GridEXAdv();
      grid.Name = name;
      grid.Dock = DockStyle.Fill;
      form.Controls.Add(grid);
      // The form is shown before the layout is loaded. A null layout leaves the grid with its
      // default layout.
      form.Show();
      if (layout != null)
        using (FileStream fs = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Layouts", layout)))
          grid.GridEXObject.LoadLayoutFile(fs);
      return grid;
    }

    [Fact]
    public void GridEXAdvShowsItsTableAndKeepsItsFilterToItself()
    {
      DataTable quotes = Quotes();
      using (Form stockView = new Form(), allStock = new Form())
      {
        GridEXAdv mine = ShownGrid(stockView, "grdxStockView", "StockView.gxl");
        GridEXAdv other = ShownGrid(allStock, "grdxAllStock", "StockView.gxl");
        // Each grid gets its own BindingSource over the same DataTable, so a filter applied to one
        // grid's root table must not reach the other.
        mine.DataSource = new BindingSource(quotes, null);
        other.DataSource = new BindingSource(quotes, null);
        Assert.Equal(3, mine.GridEXObject.RowCount);

        GridEXTable table = mine.GridEXObject.RootTable;
        // Filtering StockView equal to "1" leaves only AALI of the three rows.
        table.FilterCondition = new GridEXFilterCondition(table.Columns["StockView"], ConditionOperator.Equal, "1");
        Assert.Equal(1, mine.GridEXObject.RowCount);
        Assert.Equal("AALI", mine.GridEXObject.GetRow(0).Cells["Code"].Value);
        Assert.Equal(3, other.GridEXObject.RowCount);

        // A row entering the filter shows once the change has been taken in.
        quotes.Rows[2]["StockView"] = "1";
        Application.DoEvents();
        Assert.Equal(2, mine.GridEXObject.RowCount);
        Assert.Equal(3, other.GridEXObject.RowCount);
      }
    }

    [Fact]
    public void LayoutCheckedInThroughTheRepositoryComesBackWithCaptionsAndFormatConditions()
    {
      // GetTempFileName creates an empty file, which the repository then writes into. It is
      // deleted at the end.
      string file = Path.GetTempFileName();
      using (Form saved = new Form(), restored = new Form())
      {
        // Both forms and both grids carry the same names, so the restored grid matches the saved
        // one in everything but its layout.
        saved.Name = restored.Name = "Form600";
        GridEXAdv saving = ShownGrid(saved, "gridEXQuote", "OrderBookQuote.gxl");
        GridEX before = saving.GridEXObject;
        before.RootTable.Columns["LastStockID"].Caption = "BBCA";
        GridEXFormatCondition condition = new GridEXFormatCondition(before.RootTable.Columns["Code"], ConditionOperator.Equal, "BBCA");
        condition.FormatStyle.BackColor = Color.Red;
        before.RootTable.FormatConditions.Add(condition);
        // Grid Setting's colours.
        var settings = new GridEXAdvSettings(before) { ForeColor = Color.Navy, GridlineColor = Color.Green };
        new FileRepositoryManager(file).CheckInLayout(saving);

        // Passing null skips the default layout, so everything checked below must come from the
        // checked-out layout.
        GridEXAdv after = ShownGrid(restored, "gridEXQuote", null);
        new FileRepositoryManager(file).CheckoutLayout(after);
        GridEX back = after.GridEXObject;
        Assert.Equal(before.RootTable.Columns.Count, back.RootTable.Columns.Count);
        // Captions are compared by position, so column order has to survive too.
        for (int i = 0; i < before.RootTable.Columns.Count; i++)
          Assert.Equal(before.RootTable.Columns[i].Caption, back.RootTable.Columns[i].Caption);
        Assert.Equal("BBCA", back.RootTable.Columns["LastStockID"].Caption);
        var kept = new GridEXAdvSettings(back);
        Assert.Equal(new[] { Color.Navy, Color.Green }, new[] { kept.ForeColor, kept.GridlineColor });

        after.DataSource = new BindingSource(Quotes(), null);
        // Clearing the selection keeps a selection highlight from covering the row colours sampled
        // below.
        back.ClearSelection();
        Bitmap shot = new Bitmap(back.Width, back.Height);
        back.DrawToBitmap(shot, new Rectangle(Point.Empty, shot.Size));
        // Samples the pixel 4 px left of the right edge of column 0, at mid-height of the given
        // row.
        Func<int, Color> rowColour = row =>
        {
          Rectangle cell = back.GetCellDisplayRectangle(0, row, false);
          return shot.GetPixel(cell.Right - 4, cell.Top + cell.Height / 2);
        };
        // The rows stay in table order (AALI, BBCA, TLKM), so row 1 is BBCA and must be red from
        // the format condition, while row 2, TLKM, must not be.
        Assert.Equal(Color.Red.ToArgb(), rowColour(1).ToArgb());
        Assert.NotEqual(Color.Red.ToArgb(), rowColour(2).ToArgb());
      }
      File.Delete(file);
    }

    [Fact]
    public void WorkspaceCheckedInChecksOutTheSameEvenAfterItsFileVanished()
    {
      // A fresh path that does not exist yet, so the first check-in creates the file.
      string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
      IRepositoryManager repository = new FileRepositoryManager(file);
      LayoutControl form600 = new LayoutControl("TALRANIA.Net.FormChild.Form600");
      form600.SetData("Top", "10");
      form600.SetData("StockId", "BBCA");
      LayoutControl workspace = new LayoutControl("WS");
      // The workspace stores the form's whole data as one string value under the form's LayoutId.
      workspace.SetData(form600.LayoutId, form600.Data.ToString());
      repository.CheckInLayout(workspace);

      // The file is removed between the two check-ins, so the second check-in has to write a
      // complete file again.
      File.Delete(file);
      form600.SetData("Top", "25");
      workspace.SetData(form600.LayoutId, form600.Data.ToString());
      repository.CheckInLayout(workspace);

      // A new repository instance reads the file from disk. The workspace data is parsed first,
      // and then the form's entry inside it.
      LayoutControl back = new LayoutControl(new FileRepositoryManager(file).CheckoutLayout("WS").Data.ToString(), "WS");
      Assert.Equal(new[] { form600.LayoutId }, back.GetNameList());
      LayoutControl form = new LayoutControl(back.GetData(form600.LayoutId), form600.LayoutId);
      Assert.Equal("25", form.GetData("Top"));
      Assert.Equal("BBCA", form.GetData("StockId"));
      File.Delete(file);
    }
  }
}
