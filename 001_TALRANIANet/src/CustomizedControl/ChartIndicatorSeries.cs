using System;
using System.Collections.Generic;
using STOCKCHARTXLib;

namespace TALRANIA.Net.CustomizedControl
{
    /// <summary>
    /// An indicator the chart offers, as it reported it. Sorted by name for the menus.
    /// </summary>
    public class ChartIndicatorSeries : IComparable<ChartIndicatorSeries>
    {
        /// <summary>Indicators drawn over the prices rather than on a panel of their own.</summary>
        static readonly List<Indicator> priceData = new List<Indicator> {
            Indicator.scxBollingerBand, Indicator.scxEMA, Indicator.scxFractalChaosBands, Indicator.scxHighLowBands,
            Indicator.scxLinRegForecast, Indicator.scxLinRegIntercept, Indicator.scxMedian, Indicator.scxMovingAverageEnvelope,
            Indicator.scxParabolicSAR, Indicator.scxPrimeNumberBands, Indicator.scxSMA, Indicator.scxTMA, Indicator.scxTSMA,
            Indicator.scxTypicalPrice, Indicator.scxVIDYA, Indicator.scxVMA, Indicator.scxWeightedClose, Indicator.scxWMA,
            Indicator.scxWWS, Indicator.Average, Indicator.BollignerBand, Indicator.BollignerBandExtension, Indicator.EMV,
            Indicator.HighestClosing, Indicator.Ichimoku, Indicator.Linear, Indicator.MedianPrice, Indicator.ParabolicTimePrice,
            Indicator.PriceChannel, Indicator.SAR, Indicator.StandardErrorBand, Indicator.TypicalPrice, Indicator.VMA,
            Indicator.WeightedClose };

        /// <summary>The few indicators listed apart as the common ones.</summary>
        static readonly List<Indicator> common = new List<Indicator> {
            Indicator.scxSMA, Indicator.scxEMA, Indicator.scxBollingerBand, Indicator.scxMACD, Indicator.scxRSI,
            Indicator.scxStochasticOscillator, Indicator.scxParabolicSAR, Indicator.scxOnBalanceVolume };

        public ChartIndicatorSeries(Indicator id, string name)
        {
            ID = id;
            Name = name;
        }

        public Indicator ID { get; private set; }
        public string Name { get; private set; }
        public bool IsCommonIndicator { get { return common.Contains(ID); } }
        public bool IsPriceData { get { return priceData.Contains(ID); } }

        public int CompareTo(ChartIndicatorSeries other)
        {
            return string.Compare(Name, other.Name, StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>
    /// A price style the chart offers, as it reported it.
    /// </summary>
    public class ChartPriceStyle
    {
        public ChartPriceStyle(PriceStyle id, string name)
        {
            ID = id;
            Name = name;
        }

        public PriceStyle ID { get; private set; }
        public string Name { get; private set; }
    }
}
