/*
 * Each class fixes a StockChartX indicator type and its default parameters, passed to
 * SCXDrawIndicator as name/value pairs. The base constructor keeps the values in order, and
 * DrawToStockChartX hands value i to the chart as property i + 1. Int values go through
 * set_IndPropInt, and every other value is cast to string and goes through set_IndPropStr, so
 * fractional settings are written as strings here. The first value names what the indicator reads:
 * symbol + ".close" or symbol + ".volume", the series names SCXDrawOHLC gives, or the bare symbol
 * for its whole OHLC data. Among these classes only the MACD pair calls CopySettings.
 */
using STOCKCHARTXLib;

namespace TALRANIA.Net.CustomizedControl
{
    // The indicators StockChartXMgr adds: each names its StockChartX indicator type and its default
    // parameters (see SCXDrawIndicator). The first parameter is the close series ("Source"), the
    // symbol's OHLC data ("Symbol") or the volume series it reads.

    public class SCXDrawMACD : SCXDrawIndicator
    {
        /// <summary>
        /// Four parameters: property 1 is the close series name (for symbol "ABC", "ABC.close"),
        /// and properties 2 to 4 are the ints 9, 26 and 12.
        /// </summary>
        public SCXDrawMACD(string name, string symbol) : base(name, symbol, Indicator.scxMACD, "Source", symbol + ".close", "Signal Periods", 9, "Long Cycle", 26, "Short Cycle", 12) { }
        /// <summary>
        /// CopySettings starts at index 1, so the MACD keeps its own source and takes the
        /// histogram's three periods; the lists match index by index because both constructors give
        /// the same names in the same order.
        /// </summary>
        public void SetTransformIndicatorFromMACDHistogram(SCXDrawMACDHistogram histogram) { CopySettings(histogram); }
    }

    public class SCXDrawMACDHistogram : SCXDrawIndicator
    {
        /// <summary>
        /// Same names, order and defaults as SCXDrawMACD, which is what lets the two copy each
        /// other's settings position by position.
        /// </summary>
        public SCXDrawMACDHistogram(string name, string symbol) : base(name, symbol, Indicator.scxMACDhistogram, "Source", symbol + ".close", "Signal Periods", 9, "Long Cycle", 26, "Short Cycle", 12) { }
        /// <summary>
        /// Mirror of the MACD method: after the user sets the MACD's signal periods to 5, the
        /// histogram's ParamValues[1] becomes 5 and its source stays its own.
        /// </summary>
        public void SetTransformIndicatorFromMACD(SCXDrawMACD macd) { CopySettings(macd); }
    }

    /// <summary>
    /// "Symbol" passes the bare symbol as a string, property 1; Limit Move 1 is an int, property 2.
    /// </summary>
    public class SCXDrawAccumulationSwingIndex : SCXDrawIndicator { public SCXDrawAccumulationSwingIndex(string name, string symbol) : base(name, symbol, Indicator.scxAccumulationSwingIndex, "Symbol", symbol, "Limit Move", 1) { } }
    public class SCXDrawAroon : SCXDrawIndicator { public SCXDrawAroon(string name, string symbol) : base(name, symbol, Indicator.scxAroon, "Symbol", symbol, "Periods", 14) { } }
    public class SCXDrawAroonOscillator : SCXDrawIndicator { public SCXDrawAroonOscillator(string name, string symbol) : base(name, symbol, Indicator.scxAroonOscillator, "Symbol", symbol, "Periods", 14) { } }
    /// <summary>
    /// Two int settings, sent as properties 2 and 3: 20 periods and 2 standard deviations.
    /// </summary>
    public class SCXDrawBollingerBand : SCXDrawIndicator { public SCXDrawBollingerBand(string name, string symbol) : base(name, symbol, Indicator.scxBollingerBand, "Source", symbol + ".close", "Periods", 20, "Standard Deviations", 2) { } }
    public class SCXDrawChaikinMoneyFlow : SCXDrawIndicator { public SCXDrawChaikinMoneyFlow(string name, string symbol) : base(name, symbol, Indicator.scxChaikinMoneyFlow, "Symbol", symbol, "Periods", 20) { } }
    /// <summary>
    /// Two int settings, properties 2 and 3, both 10.
    /// </summary>
    public class SCXDrawChaikinVolatility : SCXDrawIndicator { public SCXDrawChaikinVolatility(string name, string symbol) : base(name, symbol, Indicator.scxChaikinVolatility, "Symbol", symbol, "Periods", 10, "Rate of Change", 10) { } }
    public class SCXDrawChandeMomentumOscillator : SCXDrawIndicator { public SCXDrawChandeMomentumOscillator(string name, string symbol) : base(name, symbol, Indicator.scxChandeMomentumOscillator, "Source", symbol + ".close", "Periods", 14) { } }
    public class SCXDrawCommodityChannelIndex : SCXDrawIndicator { public SCXDrawCommodityChannelIndex(string name, string symbol) : base(name, symbol, Indicator.scxCommodityChannelIndex, "Symbol", symbol, "Periods", 20) { } }
    /// <summary>
    /// The second parameter's default is a string, so unlike the periods elsewhere it is sent
    /// through set_IndPropStr as property 2.
    /// </summary>
    public class SCXDrawComparativeRelativeStrength : SCXDrawIndicator { public SCXDrawComparativeRelativeStrength(string name, string symbol) : base(name, symbol, Indicator.scxComparativeRelativeStrength, "Source", symbol + ".close", "Compared With", "") { } }
    public class SCXDrawDetrendedPriceOscillator : SCXDrawIndicator { public SCXDrawDetrendedPriceOscillator(string name, string symbol) : base(name, symbol, Indicator.scxDetrendedPriceOscillator, "Source", symbol + ".close", "Periods", 20) { } }
    public class SCXDrawDirectionalMovementSystem : SCXDrawIndicator { public SCXDrawDirectionalMovementSystem(string name, string symbol) : base(name, symbol, Indicator.scxDirectionalMovementSystem, "Symbol", symbol, "Periods", 14) { } }
    public class SCXDrawEaseOfMovement : SCXDrawIndicator { public SCXDrawEaseOfMovement(string name, string symbol) : base(name, symbol, Indicator.scxEaseOfMovement, "Symbol", symbol, "Periods", 14) { } }
    public class SCXDrawExponentialMovingAverage : SCXDrawIndicator { public SCXDrawExponentialMovingAverage(string name, string symbol) : base(name, symbol, Indicator.scxEMA, "Source", symbol + ".close", "Periods", 14) { } }
    public class SCXDrawFractalChaosBands : SCXDrawIndicator { public SCXDrawFractalChaosBands(string name, string symbol) : base(name, symbol, Indicator.scxFractalChaosBands, "Symbol", symbol, "Periods", 100) { } }
    /// <summary>
    /// A single parameter, so DrawToStockChartX sets only property 1 before calling Update.
    /// </summary>
    public class SCXDrawFractalChaosOscillator : SCXDrawIndicator { public SCXDrawFractalChaosOscillator(string name, string symbol) : base(name, symbol, Indicator.scxFractalChaosOscillator, "Symbol", symbol) { } }
    public class SCXDrawHighLowBands : SCXDrawIndicator { public SCXDrawHighLowBands(string name, string symbol) : base(name, symbol, Indicator.scxHighLowBands, "Symbol", symbol, "Periods", 13) { } }
    /// <summary>
    /// Symbol only; nothing but property 1 is set.
    /// </summary>
    public class SCXDrawHighMinusLow : SCXDrawIndicator { public SCXDrawHighMinusLow(string name, string symbol) : base(name, symbol, Indicator.scxHighMinusLow, "Symbol", symbol) { } }
    /// <summary>
    /// Three int settings, properties 2 to 4: 30, 365 and 2.
    /// </summary>
    public class SCXDrawHistoricalVolatility : SCXDrawIndicator { public SCXDrawHistoricalVolatility(string name, string symbol) : base(name, symbol, Indicator.scxHistoricalVolatility, "Source", symbol + ".close", "Periods", 30, "Bar History", 365, "Standard Deviations", 2) { } }
    public class SCXDrawLinearRegressionForecast : SCXDrawIndicator { public SCXDrawLinearRegressionForecast(string name, string symbol) : base(name, symbol, Indicator.scxLinRegForecast, "Source", symbol + ".close", "Periods", 14) { } }
    public class SCXDrawLinearRegressionIntercept : SCXDrawIndicator { public SCXDrawLinearRegressionIntercept(string name, string symbol) : base(name, symbol, Indicator.scxLinRegIntercept, "Source", symbol + ".close", "Periods", 14) { } }
    public class SCXDrawLinearRegressionRSquared : SCXDrawIndicator { public SCXDrawLinearRegressionRSquared(string name, string symbol) : base(name, symbol, Indicator.scxLinRegRSquared, "Source", symbol + ".close", "Periods", 14) { } }
    public class SCXDrawLinearRegressionSlope : SCXDrawIndicator { public SCXDrawLinearRegressionSlope(string name, string symbol) : base(name, symbol, Indicator.scxLinRegSlope, "Source", symbol + ".close", "Periods", 14) { } }
    public class SCXDrawMassIndex : SCXDrawIndicator { public SCXDrawMassIndex(string name, string symbol) : base(name, symbol, Indicator.scxMassIndex, "Symbol", symbol, "Periods", 25) { } }
    /// <summary>
    /// Symbol only, like SCXDrawHighMinusLow.
    /// </summary>
    public class SCXDrawMedian : SCXDrawIndicator { public SCXDrawMedian(string name, string symbol) : base(name, symbol, Indicator.scxMedian, "Symbol", symbol) { } }
    public class SCXDrawMomentumOscillator : SCXDrawIndicator { public SCXDrawMomentumOscillator(string name, string symbol) : base(name, symbol, Indicator.scxMomentumOscillator, "Source", symbol + ".close", "Periods", 14) { } }
    public class SCXDrawMoneyFlowIndex : SCXDrawIndicator { public SCXDrawMoneyFlowIndex(string name, string symbol) : base(name, symbol, Indicator.scxMoneyFlowIndex, "Symbol", symbol, "Periods", 14) { } }
    /// <summary>
    /// "Shift %" is the int 5, not a fraction, so it is sent through set_IndPropInt.
    /// </summary>
    public class SCXDrawMovingAverageEnvelope : SCXDrawIndicator { public SCXDrawMovingAverageEnvelope(string name, string symbol) : base(name, symbol, Indicator.scxMovingAverageEnvelope, "Source", symbol + ".close", "Periods", 20, "Shift %", 5) { } }
    /// <summary>
    /// Both parameters are series names and go out as strings: property 1 "ABC.close" and property
    /// 2 "ABC.volume", the volume series SCXDrawOHLC keeps in Series2.
    /// </summary>
    public class SCXDrawNegativeVolumeIndex : SCXDrawIndicator { public SCXDrawNegativeVolumeIndex(string name, string symbol) : base(name, symbol, Indicator.scxNegativeVolumeIndex, "Source", symbol + ".close", "Volume", symbol + ".volume") { } }
    public class SCXDrawOnBalanceVolume : SCXDrawIndicator { public SCXDrawOnBalanceVolume(string name, string symbol) : base(name, symbol, Indicator.scxOnBalanceVolume, "Source", symbol + ".close", "Volume", symbol + ".volume") { } }
    /// <summary>
    /// Both factors are written as strings because only int values take the numeric setter; a
    /// double here would fail the string cast when drawn.
    /// </summary>
    public class SCXDrawParabolicSAR : SCXDrawIndicator { public SCXDrawParabolicSAR(string name, string symbol) : base(name, symbol, Indicator.scxParabolicSAR, "Symbol", symbol, "Min AF", "0.02", "Max AF", "0.2") { } }
    /// <summary>
    /// Only the close series is passed, so the chart's own defaults apply to anything else.
    /// </summary>
    public class SCXDrawPerformanceIndex : SCXDrawIndicator { public SCXDrawPerformanceIndex(string name, string symbol) : base(name, symbol, Indicator.scxPerformanceIndex, "Source", symbol + ".close") { } }
    public class SCXDrawPositiveVolumeIndex : SCXDrawIndicator { public SCXDrawPositiveVolumeIndex(string name, string symbol) : base(name, symbol, Indicator.scxPositiveVolumeIndex, "Source", symbol + ".close", "Volume", symbol + ".volume") { } }
    /// <summary>
    /// No "Signal Periods" here, so this list does not line up with the MACD pair's.
    /// </summary>
    public class SCXDrawPriceOscillator : SCXDrawIndicator { public SCXDrawPriceOscillator(string name, string symbol) : base(name, symbol, Indicator.scxPriceOscillator, "Source", symbol + ".close", "Long Cycle", 26, "Short Cycle", 12) { } }
    public class SCXDrawPriceROC : SCXDrawIndicator { public SCXDrawPriceROC(string name, string symbol) : base(name, symbol, Indicator.scxPriceROC, "Source", symbol + ".close", "Periods", 12) { } }
    /// <summary>
    /// Symbol only; its oscillator counterpart below reads the close series instead.
    /// </summary>
    public class SCXDrawPrimeNumberBands : SCXDrawIndicator { public SCXDrawPrimeNumberBands(string name, string symbol) : base(name, symbol, Indicator.scxPrimeNumberBands, "Symbol", symbol) { } }
    public class SCXDrawPrimeNumberOscillator : SCXDrawIndicator { public SCXDrawPrimeNumberOscillator(string name, string symbol) : base(name, symbol, Indicator.scxPrimeNumberOscillator, "Source", symbol + ".close") { } }
    /// <summary>
    /// One int setting, property 2: 9 levels.
    /// </summary>
    public class SCXDrawRainbowOscillator : SCXDrawIndicator { public SCXDrawRainbowOscillator(string name, string symbol) : base(name, symbol, Indicator.scxRainbowOscillator, "Source", symbol + ".close", "Levels", 9) { } }
    public class SCXDrawRelativeStrengthIndex : SCXDrawIndicator { public SCXDrawRelativeStrengthIndex(string name, string symbol) : base(name, symbol, Indicator.scxRSI, "Source", symbol + ".close", "Periods", 14) { } }
    public class SCXDrawSimpleMovingAverage : SCXDrawIndicator { public SCXDrawSimpleMovingAverage(string name, string symbol) : base(name, symbol, Indicator.scxSMA, "Source", symbol + ".close", "Periods", 14) { } }
    public class SCXDrawStandardDeviation : SCXDrawIndicator { public SCXDrawStandardDeviation(string name, string symbol) : base(name, symbol, Indicator.scxStandardDeviation, "Source", symbol + ".close", "Periods", 20, "Standard Deviations", 2) { } }
    /// <summary>
    /// Four int settings, properties 2 to 5: 13, 25, 2 and 9.
    /// </summary>
    public class SCXDrawStochasticMomentumIndex : SCXDrawIndicator { public SCXDrawStochasticMomentumIndex(string name, string symbol) : base(name, symbol, Indicator.scxStochasticMomentumIndex, "Symbol", symbol, "%K Periods", 13, "%K Smooth", 25, "%K Double Smooth", 2, "%D Periods", 9) { } }
    /// <summary>
    /// Three int settings, properties 2 to 4: 9, 3 and 9.
    /// </summary>
    public class SCXDrawStochasticOscillator : SCXDrawIndicator { public SCXDrawStochasticOscillator(string name, string symbol) : base(name, symbol, Indicator.scxStochasticOscillator, "Symbol", symbol, "%K Periods", 9, "%K Slowing", 3, "%D Periods", 9) { } }
    public class SCXDrawSwingIndex : SCXDrawIndicator { public SCXDrawSwingIndex(string name, string symbol) : base(name, symbol, Indicator.scxSwingIndex, "Symbol", symbol, "Limit Move", 1) { } }
    public class SCXDrawTRIX : SCXDrawIndicator { public SCXDrawTRIX(string name, string symbol) : base(name, symbol, Indicator.scxTRIX, "Source", symbol + ".close", "Periods", 9) { } }
    public class SCXDrawTimeSeriesMovingAverage : SCXDrawIndicator { public SCXDrawTimeSeriesMovingAverage(string name, string symbol) : base(name, symbol, Indicator.scxTSMA, "Source", symbol + ".close", "Periods", 14) { } }
    /// <summary>
    /// Three string parameters in a row: close series, volume series and "0.25", all sent through
    /// set_IndPropStr.
    /// </summary>
    public class SCXDrawTradeVolumeIndex : SCXDrawIndicator { public SCXDrawTradeVolumeIndex(string name, string symbol) : base(name, symbol, Indicator.scxTradeVolumeIndex, "Source", symbol + ".close", "Volume", symbol + ".volume", "Minimum Tick", "0.25") { } }
    public class SCXDrawTriangularMovingAverage : SCXDrawIndicator { public SCXDrawTriangularMovingAverage(string name, string symbol) : base(name, symbol, Indicator.scxTMA, "Source", symbol + ".close", "Periods", 14) { } }
    /// <summary>
    /// Symbol only.
    /// </summary>
    public class SCXDrawTrueRange : SCXDrawIndicator { public SCXDrawTrueRange(string name, string symbol) : base(name, symbol, Indicator.scxTrueRange, "Symbol", symbol) { } }
    public class SCXDrawTypicalPrice : SCXDrawIndicator { public SCXDrawTypicalPrice(string name, string symbol) : base(name, symbol, Indicator.scxTypicalPrice, "Symbol", symbol) { } }
    /// <summary>
    /// Three int cycles, properties 2 to 4: 7, 14 and 28.
    /// </summary>
    public class SCXDrawUltimateOscillator : SCXDrawIndicator { public SCXDrawUltimateOscillator(string name, string symbol) : base(name, symbol, Indicator.scxUltimateOscillator, "Symbol", symbol, "Cycle 1", 7, "Cycle 2", 14, "Cycle 3", 28) { } }
    /// <summary>
    /// A draw that mixes setters: Periods 14 goes through set_IndPropInt as property 2, and "0.65"
    /// goes through set_IndPropStr as property 3.
    /// </summary>
    public class SCXDrawVIDYA : SCXDrawIndicator { public SCXDrawVIDYA(string name, string symbol) : base(name, symbol, Indicator.scxVIDYA, "Source", symbol + ".close", "Periods", 14, "R2 Scale", "0.65") { } }
    public class SCXDrawVariableMovingAverage : SCXDrawIndicator { public SCXDrawVariableMovingAverage(string name, string symbol) : base(name, symbol, Indicator.scxVMA, "Source", symbol + ".close", "Periods", 14) { } }
    public class SCXDrawVerticalHorizontalFilter : SCXDrawIndicator { public SCXDrawVerticalHorizontalFilter(string name, string symbol) : base(name, symbol, Indicator.scxVerticalHorizontalFilter, "Source", symbol + ".close", "Periods", 28) { } }
    /// <summary>
    /// Reads the volume series rather than the close: property 1 is "ABC.volume", then the ints 9
    /// and 21.
    /// </summary>
    public class SCXDrawVolumeOscillator : SCXDrawIndicator { public SCXDrawVolumeOscillator(string name, string symbol) : base(name, symbol, Indicator.scxVolumeOscillator, "Volume", symbol + ".volume", "Short Term", 9, "Long Term", 21) { } }
    /// <summary>
    /// Also volume-based; property 2 is 12 periods.
    /// </summary>
    public class SCXDrawVolumeROC : SCXDrawIndicator { public SCXDrawVolumeROC(string name, string symbol) : base(name, symbol, Indicator.scxVolumeROC, "Volume", symbol + ".volume", "Periods", 12) { } }
    public class SCXDrawWeightedClose : SCXDrawIndicator { public SCXDrawWeightedClose(string name, string symbol) : base(name, symbol, Indicator.scxWeightedClose, "Symbol", symbol) { } }
    public class SCXDrawWeightedMovingAverage : SCXDrawIndicator { public SCXDrawWeightedMovingAverage(string name, string symbol) : base(name, symbol, Indicator.scxWMA, "Source", symbol + ".close", "Periods", 14) { } }
    public class SCXDrawWellesWilderSmoothing : SCXDrawIndicator { public SCXDrawWellesWilderSmoothing(string name, string symbol) : base(name, symbol, Indicator.scxWWS, "Source", symbol + ".close", "Periods", 14) { } }
    /// <summary>
    /// Symbol only.
    /// </summary>
    public class SCXDrawWilliamsAccumulationDistribution : SCXDrawIndicator { public SCXDrawWilliamsAccumulationDistribution(string name, string symbol) : base(name, symbol, Indicator.scxWilliamsAccDist, "Symbol", symbol) { } }
    /// <summary>
    /// Symbol as property 1 and 14 periods as property 2.
    /// </summary>
    public class SCXDrawWilliamsPctR : SCXDrawIndicator { public SCXDrawWilliamsPctR(string name, string symbol) : base(name, symbol, Indicator.scxWilliamsPctR, "Symbol", symbol, "Periods", 14) { } }
}
