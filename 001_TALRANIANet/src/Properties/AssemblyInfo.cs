using System.Runtime.CompilerServices;

// The tests reach the internal chart classes (BarData, StockChartXMgr).
[assembly: InternalsVisibleTo("TALRANIA.Tests")]
