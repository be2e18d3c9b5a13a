// Stand-in for the enums of the StockChartX ActiveX control's interop assembly (STOCKCHARTXLib):
// only the names the project uses. The values are the stand-in's own.
namespace STOCKCHARTXLib
{
    public enum SeriesType { scBar, scLineSeries, scxHLLineDataOscillator, scxLine, scxOHLCBar }

    public enum ObjectType { scText, scxHLLineDataOscillator, scxLine, scxOHLCBar }

    public enum PriceStyle { scxStandard, scxCandlestick, scxP_xD_x0026_Fcandlestick, scxLineCombinationUpDown, scxPointandFigureXOW }

    public enum StudyType { scxGannLines, scxFiboRetracement, scxErrorChannels }

    public enum ScaleType { scaleManual }

    /// <summary>
    /// The control's indicators, in two naming sets (scx... and the customised build's own). Values
    /// start at 1, so 0 is the type of a series that is not an indicator.
    /// </summary>
    public enum Indicator
    {
        scxAccumulationSwingIndex = 1, scxAroon, scxAroonOscillator, scxBollingerBand, scxChaikinMoneyFlow,
        scxChaikinVolatility, scxChandeMomentumOscillator, scxCommodityChannelIndex, scxComparativeRelativeStrength,
        scxCustom, scxDetrendedPriceOscillator, scxDirectionalMovementSystem, scxEaseOfMovement, scxEMA,
        scxFractalChaosBands, scxFractalChaosOscillator, scxHighLowBands, scxHighMinusLow, scxHistoricalVolatility,
        scxLinRegForecast, scxLinRegIntercept, scxLinRegRSquared, scxLinRegSlope, scxMACD, scxMACDhistogram,
        scxMassIndex, scxMedian, scxMomentumOscillator, scxMoneyFlowIndex, scxMovingAverageEnvelope,
        scxNegativeVolumeIndex, scxOnBalanceVolume, scxParabolicSAR, scxPerformanceIndex, scxPositiveVolumeIndex,
        scxPrice_x002F_VolumeIndex, scxPriceOscillator, scxPriceROC, scxPrimeNumberBands, scxPrimeNumberOscillator,
        scxRainbowOscillator, scxRSI, scxSMA, scxStandardDeviation, scxStochasticMomentumIndex,
        scxStochasticOscillator, scxSwingIndex, scxTMA, scxTradeVolumeIndex, scxTRIX, scxTrueRange, scxTSMA,
        scxTypicalPrice, scxUltimateOscillator, scxUserDefined, scxVerticalHorizontalFilter, scxVIDYA, scxVMA,
        scxVolumeOscillator, scxVolumeROC, scxWeightedClose, scxWilliamsAccDist, scxWilliamsPctR, scxWMA, scxWWS,

        AccDist, ADX, ATR, Average, AverageStochastic, BollignerBand, BollignerBandExtension, ChandeMomentum,
        Correlation, Custom, DMI, EaseOfMovement, EMV, FastFourier, FastStochastic, HighestClosing,
        HistoricalVolatility, Ichimoku, Linear, MACD, MassIndex, MedianPrice, Momentum, ParabolicTimePrice,
        Performance, PriceChannel, PriceOscillator, PriceVolumn, Pring, ProjectionOscillator, RaysCCI,
        RelativeVigor, ROC, SAM, SAR, StandardDeviation, StandardErrorBand, StochasticError, TMV, TRIX,
        TypicalPrice, VMA, VolatilityIndex, VolumeOscillator, WeightedClose, Williams, WilliamsDWMA
    }
}
