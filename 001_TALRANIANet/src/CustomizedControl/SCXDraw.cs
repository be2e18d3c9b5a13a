using System.Collections.Generic;
using AxSTOCKCHARTXLib;
using STOCKCHARTXLib;

namespace TALRANIA.Net.CustomizedControl
{
    /// <summary>
    /// One chart series, by its name on the chart.
    /// </summary>
    public class SCXSeries
    {
        public SCXSeries(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>
    /// Something StockChartXMgr has put on the chart for a symbol. Series are the chart series it
    /// owns, which are moved and removed with it; Series2 are further series of it that sit
    /// elsewhere, found by name only.
    /// </summary>
    public class SCXDraw
    {
        public string Name;
        public string Symbol;
        public List<SCXSeries> Series = new List<SCXSeries>();
        public List<SCXSeries> Series2 = new List<SCXSeries>();
    }

    /// <summary>
    /// The price data of one symbol: open, high, low and close series on the price panel, and the
    /// volume series on its own panel. The draw's name is the symbol, which indicators read.
    /// </summary>
    public class SCXDrawOHLC : SCXDraw
    {
        public SCXSeries Open, High, Low, Close, Volume;

        public SCXDrawOHLC(string symbol)
        {
            Name = Symbol = symbol;
            Open = new SCXSeries(symbol + ".open");
            High = new SCXSeries(symbol + ".high");
            Low = new SCXSeries(symbol + ".low");
            Close = new SCXSeries(symbol + ".close");
            Volume = new SCXSeries(symbol + ".volume");
            Series.AddRange(new SCXSeries[] { Open, High, Low, Close });
            Series2.Add(Volume);
        }
    }

    /// <summary>
    /// One StockChartX indicator over a symbol, drawn as the chart series of its name. Its
    /// parameters are numbered as the chart numbers them, from 1: the first is the series or symbol
    /// it reads, the rest are its settings. frmSetParam edits them before it is drawn.
    /// </summary>
    public class SCXDrawIndicator : SCXDraw
    {
        public int Panel { get; set; }
        public Indicator IndicatorType { get; private set; }
        public List<string> ParamNames = new List<string>();
        public List<object> ParamValues = new List<object>();

        /// <param name="namesAndValues">Each parameter's name followed by its default value (an int, or a string).</param>
        protected SCXDrawIndicator(string name, string symbol, Indicator type, params object[] namesAndValues)
        {
            Name = name;
            Symbol = symbol;
            IndicatorType = type;
            Series.Add(new SCXSeries(name));
            for (int i = 0; i + 1 < namesAndValues.Length; i += 2)
            {
                ParamNames.Add((string)namesAndValues[i]);
                ParamValues.Add(namesAndValues[i + 1]);
            }
        }

        /// <summary>
        /// Adds the indicator series on the panel and hands the chart its parameters.
        /// </summary>
        public void DrawToStockChartX(AxStockChartX scx, int panel)
        {
            scx.AddIndicatorSeries(IndicatorType, Name, panel, false);
            for (int i = 0; i < ParamValues.Count; i++)
            {
                if (ParamValues[i] is int) scx.set_IndPropInt(Name, i + 1, (int)ParamValues[i]);
                else scx.set_IndPropStr(Name, i + 1, (string)ParamValues[i]);
            }
            scx.Update();
            Panel = panel;
        }

        /// <summary>
        /// Takes the settings of an indicator with the same parameters, all but the source.
        /// </summary>
        protected void CopySettings(SCXDrawIndicator from)
        {
            for (int i = 1; i < ParamValues.Count && i < from.ParamValues.Count; i++)
                ParamValues[i] = from.ParamValues[i];
        }
    }

    /// <summary>
    /// A study the user drew on the chart (lines, Gann lines, ...), known by its name there.
    /// </summary>
    public class SCXDrawObject
    {
        public string Name;
        /// <summary>The chart the study is drawn on, for studies whose levels follow its data.</summary>
        public AxStockChartX Chart;

        public SCXDrawObject(string name)
        {
            Name = name;
        }
    }

    public class SCXDrawFiboRetracement : SCXDrawObject
    {
        public SCXDrawFiboRetracement(AxStockChartX scx, string name) : base(name) { Chart = scx; }
    }

    public class SCXDrawErrorChannels : SCXDrawObject
    {
        public SCXDrawErrorChannels(AxStockChartX scx, string name) : base(name) { Chart = scx; }
    }
}
