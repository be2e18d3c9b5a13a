/*
 * Tests the price-bar compression, the comparison chart, the one-day chart and StockChartXMgr,
 * reading the plotted values back from the AxStockChartX control. Daily is out of date order and
 * spans gaps of months and years, so grouping has to go by calendar period and order the bars by
 * date. Forms and controls are built directly, and private members of the one-day form are reached
 * by reflection.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using AxSTOCKCHARTXLib;
using STOCKCHARTXLib;
using TALRANIA.Net;
using TALRANIA.Net.CustomizedControl;
using TALRANIA.Net.CustomizedControl.StockChartX;
using TALRANIA.Net.FormChild;
using Xunit;

namespace TALRANIA.Tests
{
  public class ChartTests
  {
    static BarData Day(int y, int m, int d, double open, double high, double low, double close, double volume)
    {
      // jDate holds the Julian date of the day, which is how the compression tests compare dates.
      return new BarData { jDate = BarData.ToJulianDate(new DateTime(y, m, d)), OpenPrice = open, HighPrice = high, LowPrice = low, ClosePrice = close, Volume = volume };
    }

    static readonly BarData[] Daily = {
      Day(2025, 2, 4, 20, 21, 19, 20, 50), Day(2023, 1, 2, 10, 12, 9, 11, 100), Day(2023, 1, 3, 11, 15, 10, 14, 200),
      Day(2023, 7, 3, 14, 16, 13, 15, 300), Day(2023, 7, 4, 15, 15, 12, 13, 400), Day(2025, 2, 3, 19, 22, 18, 21, 60) };

    static double[] Values(AxStockChartX chart, string series, int from, int count)
    {
      // Rounded to 6 places so that percentages such as 10 compare exactly.
      return Enumerable.Range(from, count).Select(r => Math.Round(chart.GetValue(series, r), 6)).ToArray();
    }

    [Fact]
    public void BarDataCompressesIntoWeeksMonthsQuartersAndYearsAcrossGaps()
    {
      BarData[] weeks = BarData.CompressWeekly(Daily);
      // 2 to 3 January 2023, 3 to 4 July 2023 and 3 to 4 February 2025 each fall in one week, so
      // there are 3 weeks, 3 months and 3 quarters but 2 years.
      Assert.Equal(3, weeks.Length);
      Assert.Equal(3, BarData.CompressMonthly(Daily).Length);
      Assert.Equal(3, BarData.CompressQuarterly(Daily).Length);
      BarData[] years = BarData.CompressYearly(Daily);
      Assert.Equal(2, years.Length);
      // The first week starts on 2 January 2023 even though Daily lists a 2025 bar first; its high
      // is max(12, 15), its low min(9, 10), and its volume 100 + 200.
      Assert.Equal(new double[] { Daily[1].jDate, 10, 15, 9, 14, 300 },
        new[] { weeks[0].jDate, weeks[0].OpenPrice, weeks[0].HighPrice, weeks[0].LowPrice, weeks[0].ClosePrice, weeks[0].Volume });
      // 2025 opens with 3 February's open of 19 and closes with 4 February's close of 20, although
      // Daily lists 4 February first.
      Assert.Equal(new double[] { 19, 22, 18, 20, 110 },
        new[] { years[1].OpenPrice, years[1].HighPrice, years[1].LowPrice, years[1].ClosePrice, years[1].Volume });
    }

    /// <summary>
    /// Takes pairs of day and close and turns them into bars dated in January 2024.
    /// </summary>
    static S21ChartData Closes(string stock, params int[] dayAndClose)
    {
      S21ChartData data = new S21ChartData { StockId = stock };
      for (int i = 0; i < dayAndClose.Length; i += 2)
        data.Bars.Add(new S21ChartData.Bar { Stamp = new DateTime(2024, 1, dayAndClose[i]), Close = dayAndClose[i + 1] });
      return data;
    }

    [Fact]
    public void ChartComparisonPlotsPercentChangesOverTheUnionOfDates()
    {
      ChartComparison comparison = new ChartComparison();
      AxStockChartX chart = (AxStockChartX)comparison.Controls[0];
      comparison.SetChartData(Closes("AAA", 1, 100, 2, 110, 3, 120), Color.Blue);
      comparison.SetChartData(Closes("BBB", 2, 50, 3, 55, 4, 60), Color.Green);

      // 5 spacer records, then 1 to 4 January; a date a stock lacks plots as 0.
      Assert.Equal(new double[] { 0, 10, 20, 0 }, Values(chart, "AAA", 6, 4));
      Assert.Equal(new double[] { 0, 0, 10, 20 }, Values(chart, "BBB", 6, 4));
      // The series color is stored in OLE form, so the expected color is converted the same way.
      Assert.Equal(ColorTranslator.ToOle(Color.Green), chart.get_SeriesColor("BBB"));
      // BBB now carries a bar for 1 January as well, matching the dates of the stocks shown
      // together.
      Assert.Equal(new[] { 1, 2, 3, 4 }, comparison.GetChartCompareCodeList()[1].Bars.Select(b => b.Stamp.Day));
    }

    [Fact]
    public void TheOneDayChartFillsFromMinuteBarsAndFromAnEmptyReply()
    {
      Form302 form = new Form302();
      IntradayChart intraday = (IntradayChart)form.Controls["chart1"];
      AxStockChartX chart = (AxStockChartX)intraday.Controls[0];
      // lastStockID and Result are private, so the test sets the stock and delivers the reply
      // through reflection.
      FieldInfo stock = typeof(Form302).GetField("lastStockID", BindingFlags.NonPublic | BindingFlags.Instance);
      MethodInfo result = typeof(Form302).GetMethod("Result", BindingFlags.NonPublic | BindingFlags.Instance);
      stock.SetValue(form, "BBCA");
      // The web service's minute bars; a bar with no close is dropped.
      result.Invoke(form, new object[] { new[] {
        new Intraday.MinuteOHLC { AtHour = 9, Close = 100 }, new Intraday.MinuteOHLC { AtHour = 9, AtMinute = 1 },
        new Intraday.MinuteOHLC { AtHour = 9, AtMinute = 2, Close = 102 } } });
      // Records start at 1; the closeless 9:01 bar is left out, so 100 and 102 are adjacent.
      Assert.Equal(new double[] { 100, 102 }, Values(chart, "BBCA", 1, 2));
      Assert.Equal(102, intraday.GetLastPrice());

      stock.SetValue(form, "TLKM");
      // An empty reply still names the series after the stock, and leaves the last price at 0.
      result.Invoke(form, new object[] { new Intraday.MinuteOHLC[0] });
      Assert.Equal("TLKM", chart.get_SeriesName(0));
      Assert.Equal(0, intraday.GetLastPrice());
      form.Dispose();
    }

    [Fact]
    public void StockChartXMgrAddsPricesAndAnIndicatorAndDeletesIt()
    {
      AxStockChartX chart = new AxStockChartX { Size = new Size(600, 400) };
      StockChartXMgr manager = new StockChartXMgr(chart);
      manager.AddOHLC(0, "BBCA", Daily.Take(3).ToArray(), StockChartXMgr.ChartCompression.Daily);
      Assert.Equal(0, chart.GetPanelBySeriesName("BBCA.close"));
      Assert.Equal(1, chart.GetPanelBySeriesName("BBCA.volume"));
      // Record 2 holds the second bar passed in, Daily[1], whose close is 11, so bars keep the
      // order they were given.
      Assert.Equal(new double[] { 11, 0.0001 }, new[] { chart.GetValue("BBCA.close", 2), chart.GetValue("BBCA.volume", 2) });

      SCXDrawRelativeStrengthIndex rsi = new SCXDrawRelativeStrengthIndex("RSI", "BBCA");
      manager.AddIndicator(rsi);
      Assert.Equal(Indicator.scxRSI, chart.GetIndicatorType("RSI"));
      // The RSI is given its own new panel below the price and volume panels.
      Assert.Equal(2, chart.GetPanelBySeriesName("RSI"));
      Assert.Same(rsi, manager.GetDrawBySeriesName("RSI"));

      manager.DeleteIndicator(rsi);
      Assert.Equal(-1, chart.GetPanelBySeriesName("RSI"));
      Assert.Null(manager.GetDrawBySeriesName("RSI"));
      // Deleting the indicator also removes its panel, leaving the price and volume panels.
      Assert.Equal(2, chart.PanelCount);
    }
  }
}
