/*
 * Wraps an AxStockChartX control and keeps a list of what has been drawn on it, so callers can add
 * price bars, volume, indicators and drawing objects, then find or remove them by name, series or
 * panel. The constructor subscribes to the control's enumeration events and asks it to enumerate.
 * This fills the indicator and price-style lists that the name and ID lookups search. AddOHLC
 * stores the raw bars in currentData, compresses them for the chosen time frame, appends them to
 * chart series and registers an SCXDrawOHLC in Draws. UpdateOHLC_OnCompression, DrawVolumeSeries
 * and DrawNewSeries read currentData, so AddOHLC must run before them. AddIndicator builds an
 * SCXDraw subclass from the indicator ID, names it so the name does not clash with a series of
 * that type, and records it in Draws.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AxSTOCKCHARTXLib;
using STOCKCHARTXLib;
using TALRANIA.Net.CustomizedControl;

namespace TALRANIA.Net.CustomizedControl
{
    class StockChartXMgr
    {
        /// <summary>
        /// Time-frame choices. Only Daily through Yearly have their own branch in AddOHLC and
        /// DrawVolumeSeries; the minute values reach the default branch and plot the bars as given.
        /// </summary>
        public enum ChartCompression
        {
            i1Minutes = 1,
            i5Minutes = 2,
            i10Minutes = 3,
            i15Minutes = 4,
            Daily = 5,
            Weekly = 6,
            Monthly = 7,
            Quarterly = 8,
            Yearly = 9,
        }

        /// <summary>
        /// The control every chart call in this class goes through, except AddObject and
        /// Add_AverageTrueRange, which also use a control passed in as an argument.
        /// </summary>
        public AxStockChartX StockChartX1;

        /// <summary>
        /// Name, series and panel lookups search this list. DeleteIndicator removes single entries
        /// and ClearAllDraw empties it.
        /// </summary>
        public List<SCXDraw> Draws = new List<SCXDraw>(); //list of drawings
        /// <summary>
        /// Filled only by AddObject and searched by name in RemoveObject; nothing else in this
        /// class reads it.
        /// </summary>
        public List<SCXDrawObject> DrawsObj = new List<SCXDrawObject>(); //list of indicators
        /// <summary>
        /// The bars last passed to AddOHLC, before any compression. Recompression, volume redraws
        /// and the index series all start from this array, so it stays null until AddOHLC has run.
        /// </summary>
        private BarData[] currentData;

        /// <summary>
        /// Every appended volume is divided by this, so a bar volume of 2,500,000 is plotted as
        /// 2.5. The control shows volumePrefix after volume values, which keeps the label in step
        /// with this divisor.
        /// </summary>
        private double volumeDivided = 1000000;
        private string volumePrefix = "M";

        /// <summary>
        /// Each handler is attached before its Enum call because the control reports every entry
        /// through the event. The lookups later fall back to element 0 of these lists, so the lists
        /// must be filled before any indicator or price-style method runs.
        /// </summary>
        public StockChartXMgr(AxStockChartX _StockChartX)
        {
            StockChartX1 = _StockChartX;

            StockChartX1.EnumIndicator +=
              new _DStockChartXEvents_EnumIndicatorEventHandler(
                      StockChartX1_EnumIndicator);
            StockChartX1.EnumIndicators();


            StockChartX1.EnumPriceStyle +=
              new _DStockChartXEvents_EnumPriceStyleEventHandler(
                        StockChartX1_EnumPriceStyle);
            StockChartX1.EnumPriceStyles();
        }

        /// <summary>
        /// Removes all series from the control and empties Draws. DrawsObj and currentData are
        /// kept, so currentData can still be redrawn after this.
        /// </summary>
        public void ClearAllDraw()
        {
            StockChartX1.ClearAllSeries();
            StockChartX1.RemoveAllSeries();
            Draws.Clear();
        }

        /// <summary>
        /// Plots one symbol: four price series on one panel and a volume series on a newly added
        /// panel. The bars are compressed per comp and appended one by one. Then display options
        /// are set, and panel 0's y scale is fitted to the data with a tenth of the range as
        /// margin. For example, a highest high of 110 and a lowest low of 90 give a scale from 112
        /// down to 88.
        /// </summary>
        public void AddOHLC(int panel, string Symbol, BarData[] ohlcvData, ChartCompression comp)
        {
            SCXDrawOHLC ohlc = new SCXDrawOHLC(Symbol);
            // Adds panels until the control has at least panel + 1 of them. The index returned by
            // each new panel is written back into panel, so when panels are added here the price
            // series go on the last one created.
            while (StockChartX1.PanelCount < panel + 1)
                panel = StockChartX1.AddChartPanel();

            //---------- price panel
            StockChartX1.AddSeries(ohlc.Open.Name, SeriesType.scxOHLCBar, panel);
            // High, low and close join open on the same panel with the same series type.
            StockChartX1.AddSeries(ohlc.High.Name, SeriesType.scxOHLCBar, panel);
            StockChartX1.AddSeries(ohlc.Low.Name, SeriesType.scxOHLCBar, panel);
            StockChartX1.AddSeries(ohlc.Close.Name, SeriesType.scxOHLCBar, panel);
            // Only the close series gets a color and is made unselectable; the other three price
            // series keep the control's settings.
            StockChartX1.set_SeriesColor(ohlc.Close.Name, ColorTranslator.ToOle(Color.YellowGreen));
            StockChartX1.set_ObjectSelectable(ObjectType.scxOHLCBar, ohlc.Close.Name, false);

            //---------- volume panel
            panel = StockChartX1.AddChartPanel();
            // Volume goes on its own new panel as a line/oscillator series, so its scale is
            // independent of the price scale.
            StockChartX1.AddSeries(ohlc.Volume.Name, SeriesType.scxHLLineDataOscillator, panel);
            StockChartX1.set_SeriesColor(ohlc.Volume.Name, ColorTranslator.ToOle(Color.Blue));
            StockChartX1.set_SeriesWeight(ohlc.Volume.Name, 3);
            StockChartX1.set_ObjectSelectable(ObjectType.scxHLLineDataOscillator, ohlc.Volume.Name, false);
            // Sets the volume panel's Y1 coordinate to half the control's height, for example 200
            // for a 400-pixel-high control.
            StockChartX1.set_PanelY1(panel, (int)(StockChartX1.Height * 0.5));

            //----------
            currentData = ohlcvData;

            BarData[] compressedData;

            // Daily and every minute setting plot the bars as given. Weekly through Yearly plot
            // the array returned by the matching BarData helper instead.
            switch (comp)
            {
                case ChartCompression.Daily:
                    compressedData = ohlcvData;
                    break;
                case ChartCompression.Weekly:
                    compressedData = BarData.CompressWeekly(ohlcvData);
                    break;
                case ChartCompression.Monthly:
                    compressedData = BarData.CompressMonthly(ohlcvData);
                    break;
                case ChartCompression.Quarterly:
                    compressedData = BarData.CompressQuarterly(ohlcvData);
                    break;
                case ChartCompression.Yearly:
                    compressedData = BarData.CompressYearly(ohlcvData);
                    break;
                default:
                    compressedData = ohlcvData;
                    break;
            }

            // Each bar adds one point to all five series (open, high, low, close and scaled
            // volume) at the bar's jDate.
            foreach (BarData bar in compressedData)
                AppendDataOHLC(ohlc, bar);

            StockChartX1.Symbol = Symbol;
            // Update runs after every point is appended; the display properties that follow are
            // set afterwards.
            StockChartX1.Update();
            StockChartX1.ExtraTimePrecision = false;
            StockChartX1.RealTimeXLabels = true;

            StockChartX1.DisplayTitles = true;
            StockChartX1.DisplayInfoText = false;
            StockChartX1.HorizontalSeparatorColor = StockChartX1.ChartForeColor;
            StockChartX1.HorizontalSeparators = true;
            // Alpha 50 makes the up and down colors translucent versions of lime and red.
            StockChartX1.UpColor = Color.FromArgb(50, Color.Lime);
            StockChartX1.DownColor = Color.FromArgb(50, Color.Red);
            StockChartX1.VolumePostfixLetter = volumePrefix;

            //----------
            double High_Price, Low_Price;
            // The extremes are read back from the control, so they cover every value now in the
            // high and low series.
            High_Price = StockChartX1.GetMaxValue(ohlc.High.Name);
            Low_Price = StockChartX1.GetMinValue(ohlc.Low.Name);
            // One tenth of the price range, added above the high and below the low.
            double Range2 = (High_Price - Low_Price) / 10;
            // The fitted scale is applied to panel 0 whatever panel the price series were placed
            // on.
            StockChartX1.SetYScale(0,
                          High_Price + Range2,
                           Low_Price - Range2);

            // The OHLC draw is registered only after all chart work; if an earlier call throws, it
            // is never added to Draws.
            Draws.Add(ohlc);
        }

        /// <summary>
        /// Replots the stored bars with a new compression on panel 0 by calling AddOHLC again. It
        /// reads currentData, so AddOHLC must already have run once.
        /// </summary>
        public void UpdateOHLC_OnCompression(string Symbol, ChartCompression comp)
        {
            AddOHLC(0, Symbol, currentData, comp);
        }

        /// <summary>
        /// Shows or hides the volume of the first registered OHLC draw. If the volume series is on
        /// a panel, it is removed when isShow is false and otherwise left alone. If it is not on
        /// any panel and isShow is true, it is rebuilt on a new panel from currentData with the
        /// given compression.
        /// </summary>
        public void DrawVolumeSeries(bool isShow, ChartCompression comp)
        {
            SCXDrawOHLC[] ohlcCol = GetOHLCs();
            // GetOHLCs returns an empty array, not null, when no OHLC draw is registered; the
            // length check is what stops the method in that case.
            if (ohlcCol == null) return;
            if (ohlcCol.Length <= 0) return;

            // A non-negative index is taken to mean the volume series is currently on the chart.
            int panel = StockChartX1.GetPanelBySeriesName(ohlcCol[0].Volume.Name);
            if (panel >= 0)
            {
                if (!isShow)
                    StockChartX1.RemoveSeries(ohlcCol[0].Volume.Name);
                return;
            }
            //over here after series displayed

            if (!isShow) return;

            //PANEL 0 = price, panel 1 = volume data (new panel)
            panel = StockChartX1.AddChartPanel();
            StockChartX1.AddSeries(ohlcCol[0].Volume.Name, SeriesType.scxHLLineDataOscillator, panel);
            StockChartX1.set_SeriesColor(ohlcCol[0].Volume.Name, ColorTranslator.ToOle(Color.Blue));
            StockChartX1.set_SeriesWeight(ohlcCol[0].Volume.Name, 3);
            StockChartX1.set_ObjectSelectable(ObjectType.scxHLLineDataOscillator, ohlcCol[0].Volume.Name, false);
            // Same layout as the volume panel made by AddOHLC: half the control's height as the
            // panel's Y1.
            StockChartX1.set_PanelY1(panel, (int)(StockChartX1.Height * 0.5));


            //set data from current source.
            BarData[] ohlcData = currentData;
            BarData[] compressedData;

            // Same compression choices as AddOHLC, so with the same comp the volume points fall on
            // the same dates as the price bars.
            switch (comp)
            {
                case ChartCompression.Daily:
                    compressedData = ohlcData;
                    break;
                case ChartCompression.Weekly:
                    compressedData = BarData.CompressWeekly(ohlcData);
                    break;
                case ChartCompression.Monthly:
                    compressedData = BarData.CompressMonthly(ohlcData);
                    break;
                case ChartCompression.Quarterly:
                    compressedData = BarData.CompressQuarterly(ohlcData);
                    break;
                case ChartCompression.Yearly:
                    compressedData = BarData.CompressYearly(ohlcData);
                    break;
                default:
                    compressedData = ohlcData;
                    break;
            }

            foreach (BarData bar in compressedData)
                StockChartX1.AppendValue(ohlcCol[0].Volume.Name, (double)bar.jDate, bar.Volume / volumeDivided);

            StockChartX1.Update();
        }

        /// <summary>
        /// Adds two line series of closing prices, one on a new panel and one on a lower panel. It
        /// then walks the panels from the new one down to 1. For each registered indicator whose
        /// recorded Panel equals the current panel, it calls MoveSeries on the two helper series
        /// and on that indicator's series. Finally it removes the second helper series, leaving
        /// IDXIndex on the chart.
        /// </summary>
        public void DrawNewSeries()
        {
            /** the below symbol are series with used data between the symbol's data **/
            string str_seriesName1 = "IDXIndex";
            string str_seriesName2 = "IDXIndex1";
            
            /** drawing symbol based on index **/
            int panel = StockChartX1.AddChartPanel();
            // Picks the first series' panel: 1 when the new panel's index is 0, 1 or 2, otherwise
            // the one just below it. For example, new panel 4 gives 3.
            int currDValue = 1;
            if (panel > 1) {
                currDValue = panel - 1;
            }

            StockChartX1.AddSeries(str_seriesName1, SeriesType.scxLine, currDValue);
            StockChartX1.set_ObjectSelectable(ObjectType.scxLine, str_seriesName1, false);

            StockChartX1.AddSeries(str_seriesName2, SeriesType.scxLine, panel);
            StockChartX1.set_ObjectSelectable(ObjectType.scxLine, str_seriesName2, false);

            // Both series get the close of every uncompressed bar in currentData, not the
            // compressed bars that may be on screen.
            foreach (BarData bar in currentData)
            {
                StockChartX1.AppendValue(str_seriesName2, bar.jDate, bar.ClosePrice);
                StockChartX1.AppendValue(str_seriesName1, bar.jDate, bar.ClosePrice);
            }
            StockChartX1.Update();

            // currDValue now tracks the panel last used as the move target, starting at the new
            // panel.
            currDValue = panel;
            // Counts down from the new panel and stops before panel 0, so panel 0 is never
            // visited.
            for (int i = panel; i > 0; i--)
            {
                for (int j = 0; j < Draws.Count; j++)
                {
                    SCXDraw currDraw = (SCXDraw)Draws[j];
                    // Only draws whose type is SCXDrawIndicator or derives from it are considered,
                    // and they are matched by their recorded Panel, not by where the control shows
                    // them.
                    if (typeof(SCXDrawIndicator).IsAssignableFrom(currDraw.GetType()))
                    {
                        SCXDrawIndicator currIndicator = (SCXDrawIndicator)currDraw;
                        if (currIndicator.Panel == i)
                        {
                            StockChartX1.MoveSeries(str_seriesName1, currDValue, i);
                            for (int k = 0; k < currIndicator.Series.Count; k++)
                            {
                                StockChartX1.MoveSeries(currIndicator.Series[k].Name, currIndicator.Panel, currDValue);
                            }
                            StockChartX1.MoveSeries(str_seriesName2, currDValue, i);
                            // After a match, the next moves use this panel as their target.
                            currDValue = i;
                        }
                    }
                }
            }
            // The second helper series is removed once the moves are done; IDXIndex stays on the
            // chart.
            StockChartX1.RemoveSeries(str_seriesName2);
            StockChartX1.Update();
        }

        /// <summary>
        /// Records a drawing object by name without touching the chart. Fibonacci retracements and
        /// error channels get wrappers built with the control passed in. Gann lines and every other
        /// type get a plain SCXDrawObject.
        /// </summary>
        public void AddObject(AxStockChartX scx, StudyType type, string objName)
        {
            switch (type)
            {
                case StudyType.scxGannLines:
                    DrawsObj.Add(new SCXDrawObject(objName));
                    break;
                case StudyType.scxFiboRetracement:
                    DrawsObj.Add(new SCXDrawFiboRetracement(scx, objName));
                    break;
                case StudyType.scxErrorChannels:
                    DrawsObj.Add(new SCXDrawErrorChannels(scx, objName));
                    break;
                default:
                    DrawsObj.Add(new SCXDrawObject(objName));
                    break;
            }

        }

        /// <summary>
        /// Removes only the first object whose Name matches, and does nothing if none matches. The
        /// chart itself is not changed.
        /// </summary>
        public void RemoveObject(string objName)
        {
            int ind = DrawsObj.FindIndex(delegate(SCXDrawObject x) { return x.Name == objName; });
            if (ind >= 0)
            {
                DrawsObj.RemoveAt(ind);
            }
        }

        /// <summary>
        /// Swaps a MACD for a MACD histogram on the same panel, or the reverse. The branch is
        /// chosen by the type that GetIndicatorByName finds for oldName. The new draw gets a
        /// numbered name if needed and copies the old draw's settings. It is appended without the
        /// parameter dialog, and then the old draw is deleted. Any other indicator type changes
        /// nothing.
        /// </summary>
        public void ChangeIndicatorMACD(string oldName, string indName)
        {
            string IndName = "";
            ChartIndicatorSeries searchIndicator1 = GetIndicatorByName(oldName);
            ChartIndicatorSeries searchIndicator2 = GetIndicatorByName(indName);

            var currentDraw = GetDrawBySeriesName(oldName);
            // Nothing is done when no registered draw owns a series named oldName.
            if (currentDraw == null) return;

            // The panel is read before the old draw is deleted, while its first series is still on
            // the chart.
            int panel = GetPanelOfDraw(currentDraw);

            int ndx = 0;
            switch (searchIndicator1.ID)
            {
                case Indicator.scxMACD:
                    ndx = 0;
                    // Walks all series in order, comparing each series of the target type with the
                    // current candidate name, which starts as indName and becomes "indName 1",
                    // "indName 2" on each match. For example, series named "X" and then "X 1" give
                    // ndx 2 and the new name "X 2".
                    for (int k = 0; k < StockChartX1.SeriesCount; k++)
                    {
                        if (ndx == 0) IndName = indName;
                        else IndName = indName + " " + ndx.ToString();
                        string theName = StockChartX1.get_SeriesName(k);
                        if (searchIndicator2.ID == StockChartX1.GetIndicatorType(theName))
                            if (theName == IndName)
                            {
                                ndx++;
                            }
                    }
                    if (ndx > 0)
                    {
                        indName = indName + " " + ndx.ToString();
                    }
                    // The cast relies on the MACD branch having found an SCXDrawMACD; the new
                    // histogram keeps the old draw's Symbol.
                    var macdHist = new SCXDrawMACDHistogram(indName, ((SCXDrawMACD)currentDraw).Symbol);
                    macdHist.SetTransformIndicatorFromMACD((SCXDrawMACD)currentDraw);
                    // false skips the parameter dialog, because the settings were just copied from
                    // the old draw.
                    AppendIndicator(panel, macdHist, false);
                    // The old MACD is deleted only after the histogram has been appended, so both
                    // exist briefly on the chart.
                    DeleteIndicator((SCXDrawMACD)currentDraw);
                    break;
                case Indicator.scxMACDhistogram:
                    {
                        ndx = 0;
                        // Same numbering walk as the MACD branch, this time checked against series
                        // of the MACD type.
                        for (int k = 0; k < StockChartX1.SeriesCount; k++)
                        {
                            if (ndx == 0) IndName = indName;
                            else IndName = indName + " " + ndx.ToString();
                            string theName = StockChartX1.get_SeriesName(k);
                            if (searchIndicator2.ID == StockChartX1.GetIndicatorType(theName))
                                if (theName == IndName)
                                {
                                    ndx++;
                                }
                        }
                        if (ndx > 0)
                        {
                            indName = indName + " " + ndx.ToString();
                        }
                        var macd = new SCXDrawMACD(indName, ((SCXDrawMACDHistogram)currentDraw).Symbol);
                        macd.SetTransformIndicatorFromMACDHistogram((SCXDrawMACDHistogram)currentDraw);
                        // Appended without the dialog, and the old histogram is then deleted.
                        AppendIndicator(panel, macd, false);
                        DeleteIndicator((SCXDrawMACDHistogram)currentDraw);
                        break;
                    }
            }
        }

        /// <summary>
        /// Return name of indicator
        /// </summary>
        public string AddIndicator(SCXDrawOHLC ohlc, String indTypeName)
        {
            // Uses the panel of the OHLC draw's first series as the indicator's target panel.
            int panel = GetPanelOfDraw(ohlc);
            return AddIndicator(ohlc, indTypeName, panel);
        }

        /// <summary>
        /// Return name of indicator, empty if cancelled
        /// </summary>
        public string AddIndicator(SCXDrawOHLC ohlc, String indTypeName, int panel)
        {
            // Resolves the indicator type from its display name and picks a name not yet used by a
            // series of that type. Each listed ID builds its SCXDraw subclass over ohlc.Name and
            // shows the parameter dialog. IDs without a class are added straight through the
            // control's AddIndicatorSeries. Custom and user-defined types add nothing.
            ChartIndicatorSeries indi = GetIndicatorByName(indTypeName);
            String theIndName = getUniqueIndicatorName(indTypeName);
            bool success = true;
            bool doAddPanel = false;
            switch (indi.ID)
            {
                case Indicator.scxAccumulationSwingIndex:
                    success = AppendIndicator(panel, new SCXDrawAccumulationSwingIndex(theIndName, ohlc.Name), true); break;
                case Indicator.scxAroon:
                    success = AppendIndicator(panel, new SCXDrawAroon(theIndName, ohlc.Name), true); break;
                case Indicator.scxAroonOscillator:
                    success = AppendIndicator(panel, new SCXDrawAroonOscillator(theIndName, ohlc.Name), true); break;
                case Indicator.scxBollingerBand:
                    success = AppendIndicator(panel, new SCXDrawBollingerBand(theIndName, ohlc.Name), true); break;
                case Indicator.scxChaikinMoneyFlow:
                    success = AppendIndicator(panel, new SCXDrawChaikinMoneyFlow(theIndName, ohlc.Name), true); break;
                case Indicator.scxChaikinVolatility:
                    success = AppendIndicator(panel, new SCXDrawChaikinVolatility(theIndName, ohlc.Name), true); break;
                case Indicator.scxChandeMomentumOscillator:
                    success = AppendIndicator(panel, new SCXDrawChandeMomentumOscillator(theIndName, ohlc.Name), true); break;
                case Indicator.scxCommodityChannelIndex:
                    success = AppendIndicator(panel, new SCXDrawCommodityChannelIndex(theIndName, ohlc.Name), true); break;
                case Indicator.scxComparativeRelativeStrength:
                    success = AppendIndicator(panel, new SCXDrawComparativeRelativeStrength(theIndName, ohlc.Name), true); break;
                case Indicator.scxDetrendedPriceOscillator:
                    success = AppendIndicator(panel, new SCXDrawDetrendedPriceOscillator(theIndName, ohlc.Name), true); break;
                case Indicator.scxDirectionalMovementSystem:
                    success = AppendIndicator(panel, new SCXDrawDirectionalMovementSystem(theIndName, ohlc.Name), true); break;
                case Indicator.scxEaseOfMovement:
                    success = AppendIndicator(panel, new SCXDrawEaseOfMovement(theIndName, ohlc.Name), true); break;
                case Indicator.scxEMA:
                    success = AppendIndicator(panel, new SCXDrawExponentialMovingAverage(theIndName, ohlc.Name), true); break;
                case Indicator.scxFractalChaosBands:
                    success = AppendIndicator(panel, new SCXDrawFractalChaosBands(theIndName, ohlc.Name), true); break;
                case Indicator.scxFractalChaosOscillator:
                    success = AppendIndicator(panel, new SCXDrawFractalChaosOscillator(theIndName, ohlc.Name), true); break;
                case Indicator.scxHighLowBands:
                    success = AppendIndicator(panel, new SCXDrawHighLowBands(theIndName, ohlc.Name), true); break;
                case Indicator.scxHighMinusLow:
                    success = AppendIndicator(panel, new SCXDrawHighMinusLow(theIndName, ohlc.Name), true); break;
                case Indicator.scxHistoricalVolatility:
                    success = AppendIndicator(panel, new SCXDrawHistoricalVolatility(theIndName, ohlc.Name), true); break;
                case Indicator.scxLinRegForecast:
                    success = AppendIndicator(panel, new SCXDrawLinearRegressionForecast(theIndName, ohlc.Name), true); break;
                case Indicator.scxLinRegIntercept:
                    success = AppendIndicator(panel, new SCXDrawLinearRegressionIntercept(theIndName, ohlc.Name), true); break;
                case Indicator.scxLinRegRSquared:
                    success = AppendIndicator(panel, new SCXDrawLinearRegressionRSquared(theIndName, ohlc.Name), true); break;
                case Indicator.scxLinRegSlope:
                    success = AppendIndicator(panel, new SCXDrawLinearRegressionSlope(theIndName, ohlc.Name), true); break;
                case Indicator.scxMACD:
                    success = AppendIndicator(panel, new SCXDrawMACD(theIndName, ohlc.Name), true); break;
                case Indicator.scxMACDhistogram:
                    success = AppendIndicator(panel, new SCXDrawMACDHistogram(theIndName, ohlc.Name), true); break;
                case Indicator.scxMassIndex:
                    success = AppendIndicator(panel, new SCXDrawMassIndex(theIndName, ohlc.Name), true); break;
                case Indicator.scxMedian:
                    success = AppendIndicator(panel, new SCXDrawMedian(theIndName, ohlc.Name), true); break;
                case Indicator.scxMomentumOscillator:
                    success = AppendIndicator(panel, new SCXDrawMomentumOscillator(theIndName, ohlc.Name), true); break;
                case Indicator.scxMoneyFlowIndex:
                    success = AppendIndicator(panel, new SCXDrawMoneyFlowIndex(theIndName, ohlc.Name), true); break;
                case Indicator.scxMovingAverageEnvelope:
                    success = AppendIndicator(panel, new SCXDrawMovingAverageEnvelope(theIndName, ohlc.Name), true); break;
                case Indicator.scxNegativeVolumeIndex:
                    success = AppendIndicator(panel, new SCXDrawNegativeVolumeIndex(theIndName, ohlc.Name), true); break;
                case Indicator.scxOnBalanceVolume:
                    success = AppendIndicator(panel, new SCXDrawOnBalanceVolume(theIndName, ohlc.Name), true); break;
                case Indicator.scxParabolicSAR:
                    success = AppendIndicator(panel, new SCXDrawParabolicSAR(theIndName, ohlc.Name), true); break;
                case Indicator.scxPerformanceIndex:
                    success = AppendIndicator(panel, new SCXDrawPerformanceIndex(theIndName, ohlc.Name), true); break;
                case Indicator.scxPositiveVolumeIndex:
                    success = AppendIndicator(panel, new SCXDrawPositiveVolumeIndex(theIndName, ohlc.Name), true); break;
                case Indicator.scxPriceOscillator:
                    success = AppendIndicator(panel, new SCXDrawPriceOscillator(theIndName, ohlc.Name), true); break;
                case Indicator.scxPriceROC:
                    success = AppendIndicator(panel, new SCXDrawPriceROC(theIndName, ohlc.Name), true); break;
                case Indicator.scxPrice_x002F_VolumeIndex:
                    // Price/Volume index has no wrapper class here, so it uses the control's
                    // built-in path, as unlisted IDs do.
                    doAddPanel = true; break;
                case Indicator.scxPrimeNumberBands:
                    success = AppendIndicator(panel, new SCXDrawPrimeNumberBands(theIndName, ohlc.Name), true); break;
                case Indicator.scxPrimeNumberOscillator:
                    success = AppendIndicator(panel, new SCXDrawPrimeNumberOscillator(theIndName, ohlc.Name), true); break;
                case Indicator.scxRainbowOscillator:
                    success = AppendIndicator(panel, new SCXDrawRainbowOscillator(theIndName, ohlc.Name), true); break;
                case Indicator.scxRSI:
                    success = AppendIndicator(panel, new SCXDrawRelativeStrengthIndex(theIndName, ohlc.Name), true); break;
                case Indicator.scxSMA:
                    success = AppendIndicator(panel, new SCXDrawSimpleMovingAverage(theIndName, ohlc.Name), true); break;
                case Indicator.scxStandardDeviation:
                    success = AppendIndicator(panel, new SCXDrawStandardDeviation(theIndName, ohlc.Name), true); break;
                case Indicator.scxStochasticMomentumIndex:
                    success = AppendIndicator(panel, new SCXDrawStochasticMomentumIndex(theIndName, ohlc.Name), true); break;
                case Indicator.scxStochasticOscillator:
                    success = AppendIndicator(panel, new SCXDrawStochasticOscillator(theIndName, ohlc.Name), true); break;
                case Indicator.scxSwingIndex:
                    success = AppendIndicator(panel, new SCXDrawSwingIndex(theIndName, ohlc.Name), true); break;
                case Indicator.scxTRIX:
                    success = AppendIndicator(panel, new SCXDrawTRIX(theIndName, ohlc.Name), true); break;
                case Indicator.scxTSMA:
                    success = AppendIndicator(panel, new SCXDrawTimeSeriesMovingAverage(theIndName, ohlc.Name), true); break;
                case Indicator.scxTradeVolumeIndex:
                    success = AppendIndicator(panel, new SCXDrawTradeVolumeIndex(theIndName, ohlc.Name), true); break;
                case Indicator.scxTMA:
                    success = AppendIndicator(panel, new SCXDrawTriangularMovingAverage(theIndName, ohlc.Name), true); break;
                case Indicator.scxTrueRange:
                    success = AppendIndicator(panel, new SCXDrawTrueRange(theIndName, ohlc.Name), true); break;
                case Indicator.scxTypicalPrice:
                    success = AppendIndicator(panel, new SCXDrawTypicalPrice(theIndName, ohlc.Name), true); break;
                case Indicator.scxUltimateOscillator:
                    success = AppendIndicator(panel, new SCXDrawUltimateOscillator(theIndName, ohlc.Name), true); break;
                case Indicator.scxVIDYA:
                    success = AppendIndicator(panel, new SCXDrawVIDYA(theIndName, ohlc.Name), true); break;
                case Indicator.scxVMA:
                    success = AppendIndicator(panel, new SCXDrawVariableMovingAverage(theIndName, ohlc.Name), true); break;
                case Indicator.scxVerticalHorizontalFilter:
                    success = AppendIndicator(panel, new SCXDrawVerticalHorizontalFilter(theIndName, ohlc.Name), true); break;
                case Indicator.scxVolumeOscillator:
                    success = AppendIndicator(panel, new SCXDrawVolumeOscillator(theIndName, ohlc.Name), true); break;
                case Indicator.scxVolumeROC:
                    success = AppendIndicator(panel, new SCXDrawVolumeROC(theIndName, ohlc.Name), true); break;
                case Indicator.scxWeightedClose:
                    success = AppendIndicator(panel, new SCXDrawWeightedClose(theIndName, ohlc.Name), true); break;
                case Indicator.scxWMA:
                    success = AppendIndicator(panel, new SCXDrawWeightedMovingAverage(theIndName, ohlc.Name), true); break;
                case Indicator.scxWWS:
                    success = AppendIndicator(panel, new SCXDrawWellesWilderSmoothing(theIndName, ohlc.Name), true); break;
                case Indicator.scxWilliamsAccDist:
                    success = AppendIndicator(panel, new SCXDrawWilliamsAccumulationDistribution(theIndName, ohlc.Name), true); break;
                case Indicator.scxWilliamsPctR:
                    success = AppendIndicator(panel, new SCXDrawWilliamsPctR(theIndName, ohlc.Name), true); break;
                // These two types neither draw nor fail, so success stays true and the generated
                // name is returned although nothing was added.
                case Indicator.scxCustom:
                case Indicator.scxUserDefined:
                    break;
                default:
                    doAddPanel = true;
                    break;
            }

            // The built-in path first makes sure the target panel exists, then adds the series
            // with green and red up/down colors. The series is not put in Draws, so the
            // GetDrawByName lookup below finds nothing for it.
            if (doAddPanel)
            {
                while (StockChartX1.PanelCount < panel + 1)
                {
                    StockChartX1.AddChartPanel();
                }
                StockChartX1.AddIndicatorSeries(indi.ID, theIndName, panel, true);
                StockChartX1.SetSeriesUpDownColors(theIndName, (uint)ColorTranslator.ToOle(Color.Green), (uint)ColorTranslator.ToOle(Color.Red));
                StockChartX1.Update();
            }

            // An empty string means the dialog was cancelled or drawIndicator failed.
            if (!success) { theIndName = ""; }
            else
            {
                // The cast assumes any draw found under this name is an indicator. The stored
                // Panel is the panel argument, which can differ from the new panel drawIndicator
                // uses for indicators not plotted with price data.
                SCXDrawIndicator indicator = (SCXDrawIndicator)GetDrawByName(theIndName);
                if (indicator != null)
                    indicator.Panel = panel;
            }

            return theIndName;
        }

        /// <summary>
        /// Return name of indicator
        /// </summary>
        public string AddIndicator(SCXDrawIndicator ind)
        {
            // Redraws an existing indicator object on its recorded panel, without the dialog. The
            // returned name is built from the type's display name; the draw keeps its own Name,
            // and drawIndicator's result is not returned.
            ChartIndicatorSeries indi = GetIndicatorByID(ind.IndicatorType);
            String theIndName = getUniqueIndicatorName(indi.Name);

            // Adds panels until PanelCount exceeds ind.Panel + 1. For example, Panel 2 with 2
            // panels adds two, ending with 4.
            while (ind.Panel + 1 >= StockChartX1.PanelCount)
            {
                StockChartX1.AddChartPanel();
            }
            drawIndicator(ind.Panel, ind);

            return theIndName;
        }

        /// <summary>
        /// register to the Draws variable
        /// </summary>
        public void RegisterIndicator(SCXDrawIndicator ind)
        {
            // Adds the indicator to Draws only if no draw has the same Name; the chart is not
            // touched.
            if (!Draws.Exists(delegate(SCXDraw x) { return x.Name == ind.Name; }))
                Draws.Add(ind);
        }

        /// <summary>
        /// Walks Draws backwards because DeleteIndicator removes entries, which keeps the remaining
        /// lower indexes valid. Draws that are not indicators are only written to the console and
        /// stay in the list.
        /// </summary>
        public void ClearIndicator()
        {
            for (int i = Draws.Count - 1; i >= 0; i--)
            {
                SCXDraw drw = (SCXDraw)Draws[i];
                if (typeof(SCXDrawIndicator).IsAssignableFrom(drw.GetType()))
                {
                    SCXDrawIndicator ind = ((SCXDrawIndicator)drw);
                    DeleteIndicator(ind);
                }
                else
                {
                    Console.WriteLine(drw.Name);
                }
            }
        }

        /// <summary>
        /// Removes each of the indicator's Series from the control, refreshes, then drops the draw
        /// from Draws. Series2 entries are not removed here.
        /// </summary>
        public void DeleteIndicator(SCXDrawIndicator ind)
        {
            for (int i = 0; i < ind.Series.Count; i++)
                StockChartX1.RemoveSeries(ind.Series[i].Name);
            StockChartX1.Update();
            Draws.Remove(ind);
        }

        /// <summary>
        /// Uses an exact type test, so subclasses of SCXDrawOHLC are left out. Returns an empty
        /// array when none match.
        /// </summary>
        public SCXDrawOHLC[] GetOHLCs()
        {
            List<SCXDrawOHLC> list = new List<SCXDrawOHLC>();
            for (int i = 0; i < Draws.Count; i++)
            {
                if (Draws[i].GetType() == typeof(SCXDrawOHLC))
                    list.Add(Draws[i] as SCXDrawOHLC);
            }
            return list.ToArray();
        }

        /// <summary>
        /// One entry per OHLC draw in Draws order, taken from the panel of its close series; two
        /// draws on one panel give that panel twice.
        /// </summary>
        public int[] GetPanelsContainOHLC()
        {
            List<int> list = new List<int>();

            for (int i = 0; i < Draws.Count; i++)
            {
                if (Draws[i].GetType() == typeof(SCXDrawOHLC))
                {
                    SCXDrawOHLC draw = (SCXDrawOHLC)Draws[i];
                    int panel = StockChartX1.GetPanelBySeriesName(draw.Close.Name);
                    list.Add(panel);
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// True when any OHLC draw's close series is on the given panel.
        /// </summary>
        public bool IsPanelContainOHLC(int panel)
        {
            List<int> list = new List<int>(GetPanelsContainOHLC());
            if (list.Contains(panel)) { return true; }
            return false;
        }

        /// <summary>
        /// A draw counts as being on a panel when its first series is there; its other series are
        /// not checked.
        /// </summary>
        public SCXDraw[] GetDrawsByPanel(int panel)
        {
            List<SCXDraw> list = new List<SCXDraw>();
            for (int i = 0; i < Draws.Count; i++)
            {
                if (StockChartX1.GetPanelBySeriesName(Draws[i].Series[0].Name) == panel)
                {
                    list.Add(Draws[i]);
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// The panel of a draw is the panel of its first series, the same rule GetDrawsByPanel
        /// uses.
        /// </summary>
        public int GetPanelOfDraw(SCXDraw draw)
        {
            return StockChartX1.GetPanelBySeriesName(draw.Series[0].Name);
        }

        /// <summary>
        /// Returns the first draw whose Name matches exactly, or null.
        /// </summary>
        public SCXDraw GetDrawByName(string name)
        {
            for (int i = 0; i < Draws.Count; i++)
            {
                SCXDraw draw = (SCXDraw)Draws[i];
                if (draw.Name == name)
                {
                    return draw;
                }
            }
            return null;
        }

        /// <summary>
        /// Checks both Series and Series2 of each draw in Draws order; the first draw holding a
        /// series with that name wins, and null means none does.
        /// </summary>
        public SCXDraw GetDrawBySeriesName(string name)
        {
            for (int i = 0; i < Draws.Count; i++)
            {
                SCXDraw draw = (SCXDraw)Draws[i];

                for (int j = 0; j < draw.Series.Count; j++)
                {
                    if (draw.Series[j].Name == name)
                    {
                        return draw;
                    }
                }
                for (int j = 0; j < draw.Series2.Count; j++)
                {
                    if (draw.Series2[j].Name == name)
                    {
                        return draw;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Maps the control's SelectedKey to its owning draw; the result is null when the selection
        /// is not a series of any registered draw.
        /// </summary>
        public SCXDraw GetSelected()
        {
            return GetDrawBySeriesName(StockChartX1.SelectedKey);
        }

        #region --- INDICATORS ---

        /// <summary>
        /// Filled once per indicator the control enumerates. The name getters sort it in place,
        /// which changes which entry the lookups fall back to.
        /// </summary>
        private List<ChartIndicatorSeries> chartIndicatorList = new List<ChartIndicatorSeries>();
        /// <summary>
        /// Names of indicators not marked common, in the list's sorted order.
        /// </summary>
        public string[] GetIndicatorNames()
        {
            List<String> list = new List<string>(); chartIndicatorList.Sort();
            for (int i = 0; i < chartIndicatorList.Count; i++)
            {
                if (!chartIndicatorList[i].IsCommonIndicator)
                {
                    list.Add(chartIndicatorList[i].Name);
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// The other half of GetIndicatorNames: only indicators marked common.
        /// </summary>
        public string[] GetCommonIndicatorNames()
        {
            List<String> list = new List<string>(); chartIndicatorList.Sort();
            for (int i = 0; i < chartIndicatorList.Count; i++)
            {
                if (chartIndicatorList[i].IsCommonIndicator)
                {
                    list.Add(chartIndicatorList[i].Name);
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Called once for each indicator during EnumIndicators in the constructor.
        /// </summary>
        private void StockChartX1_EnumIndicator(object sender, _DStockChartXEvents_EnumIndicatorEvent e)
        {
            chartIndicatorList.Add(new ChartIndicatorSeries((Indicator)e.indicatorID, e.indicatorName));
        }

        /// <summary>
        /// Returns the first exact name match. With no match it returns the list's first element,
        /// not null, and throws if the control enumerated nothing.
        /// </summary>
        private ChartIndicatorSeries GetIndicatorByName(string name)
        {
            for (int i = 0; i < chartIndicatorList.Count; i++)
            {
                if (chartIndicatorList[i].Name == name)
                {
                    return chartIndicatorList[i];
                }
            }
            return chartIndicatorList[0];
        }

        /// <summary>
        /// Same fallback as GetIndicatorByName, but matching on ID.
        /// </summary>
        private ChartIndicatorSeries GetIndicatorByID(Indicator id)
        {
            for (int i = 0; i < chartIndicatorList.Count; i++)
            {
                if (chartIndicatorList[i].ID == id)
                {
                    return chartIndicatorList[i];
                }
            }
            return chartIndicatorList[0];
        }

        #endregion

        #region --- PRICE STYLE ---

        /// <summary>
        /// Filled by EnumPriceStyle; kept in enumeration order and never sorted.
        /// </summary>
        private List<ChartPriceStyle> chartPriceStyleList = new List<ChartPriceStyle>();
        public string[] GetPriceStyles()
        {
            List<String> list = new List<string>();
            for (int i = 0; i < chartPriceStyleList.Count; i++)
            {
                list.Add(chartPriceStyleList[i].Name);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Looks up the style by display name, with scxStandard for unknown names. For four styles
        /// it sets price style parameters 1 and 2 before assigning PriceStyle; other styles keep
        /// their current parameters.
        /// </summary>
        public void SetPriceStyle(string name)
        {
            PriceStyle id = GetPriceStyleFromName(name);
            switch (id)
            {
                case PriceStyle.scxCandlestick:
                    StockChartX1.set_PriceStyleParam(1, 0);
                    StockChartX1.set_PriceStyleParam(2, 3);
                    break;
                case PriceStyle.scxP_xD_x0026_Fcandlestick:
                    StockChartX1.set_PriceStyleParam(1, 3);
                    break;
                case PriceStyle.scxLineCombinationUpDown:
                    StockChartX1.set_PriceStyleParam(1, 1);
                    break;
                case PriceStyle.scxPointandFigureXOW:
                    StockChartX1.set_PriceStyleParam(1, 1);
                    StockChartX1.set_PriceStyleParam(2, 1);
                    break;
            }
            StockChartX1.PriceStyle = id;
        }

        /// <summary>
        /// Called once for each style during EnumPriceStyles in the constructor.
        /// </summary>
        private void StockChartX1_EnumPriceStyle(object sender, _DStockChartXEvents_EnumPriceStyleEvent e)
        {
            chartPriceStyleList.Add(new ChartPriceStyle((PriceStyle)e.priceStyleID, e.priceStyleName));
        }

        /// <summary>
        /// scxStandard is returned when no enumerated style has this name.
        /// </summary>
        private PriceStyle GetPriceStyleFromName(string name)
        {
            for (int i = 0; i < chartPriceStyleList.Count; i++)
            {
                if (chartPriceStyleList[i].Name == name)
                {
                    return chartPriceStyleList[i].ID;
                }
            }
            return PriceStyle.scxStandard;
        }

        #endregion

        #region --- PRIVATE ---

        /// <summary>
        /// Appends one point to each of the five series at the bar's jDate, with volume scaled by
        /// volumeDivided.
        /// </summary>
        private void AppendDataOHLC(SCXDrawOHLC ohlc, BarData bar)
        {
            StockChartX1.AppendValue(ohlc.Open.Name, bar.jDate, bar.OpenPrice);
            StockChartX1.AppendValue(ohlc.High.Name, bar.jDate, bar.HighPrice);
            StockChartX1.AppendValue(ohlc.Low.Name, bar.jDate, bar.LowPrice);
            StockChartX1.AppendValue(ohlc.Close.Name, bar.jDate, bar.ClosePrice);
            StockChartX1.AppendValue(ohlc.Volume.Name, bar.jDate, bar.Volume / volumeDivided);
        }

        /// <summary>
        /// With userParam, frmSetParam.Execute is shown and anything but OK returns false without
        /// drawing. Without userParam, the indicator is drawn directly.
        /// </summary>
        private bool AppendIndicator(int panel, SCXDrawIndicator ind, bool userParam)
        {
            if (userParam && frmSetParam.Execute(ind, ind.Name + " Properties :") != DialogResult.OK)
            {
                return false;
            }
            else
            {
                return drawIndicator(panel, ind);
            }
        }

        /// <summary>
        /// An indicator not plotted with price data always gets a new panel, and the panel argument
        /// is ignored. The draw is added to Draws only after DrawToStockChartX succeeds. Any
        /// exception is traced and turned into false, so nothing is registered.
        /// </summary>
        private bool drawIndicator(int panel, SCXDrawIndicator ind)
        {
            ChartIndicatorSeries indicator = GetIndicatorByID(ind.IndicatorType);

            if (!indicator.IsPriceData)
            {
                panel = StockChartX1.AddChartPanel();
            }

            // Adds panels until the target index exists.
            while (StockChartX1.PanelCount < panel + 1)
            {
                StockChartX1.AddChartPanel();
            }
            try
            {
                ind.DrawToStockChartX(StockChartX1, panel);
                Draws.Add(ind);
                return true;
            }
            catch
            {
                System.Diagnostics.Trace.WriteLine("Can't add indicator - may have been added already");
                return false;
            }
        }

        /// <summary>
        /// Adds a true range series "tr" on a new panel, reading the control's current Symbol. It
        /// then adds an SMA series "atr" on the same panel, with property 1 set to "tr" and integer
        /// property 2 set to 8, and hides "tr" so only "atr" shows. The panel is created on
        /// StockChartX1 while the series are added through scx.
        /// </summary>
        private void Add_AverageTrueRange(AxStockChartX scx)
        {
            int panel = StockChartX1.AddChartPanel();

            scx.AddIndicatorSeries(Indicator.scxTrueRange, "tr", panel, false);
            scx.set_IndPropStr("tr", 1, StockChartX1.Symbol);
            scx.Update();

            scx.AddIndicatorSeries(Indicator.scxSMA, "atr", panel, false);
            scx.set_IndPropStr("atr", 1, "tr");
            scx.set_IndPropInt("atr", 2, 8);
            scx.Update();

            scx.set_SeriesVisible("tr", false);
        }

        /// <summary>
        /// Return unique indicator name. return the defined name if no same name is found.
        /// </summary>
        /// <param name="indName"></param>
        /// <returns></returns>
        private string getUniqueIndicatorName(String indName)
        {
            // Walks the series in order, keeping the candidate name as indName or "indName n", and
            // increments n when a series of the same indicator type has the candidate name. For
            // example, series "RSI" then "RSI 1" give "RSI 2", and with no "RSI" series the name
            // stays "RSI".
            ChartIndicatorSeries indicator = GetIndicatorByName(indName);
            String IndName = ""; String trueName = indName;
            int ndx = 0;
            for (int k = 0; k < StockChartX1.SeriesCount; k++)
            {
                trueName = ndx == 0 ? indName : indName + " " + ndx.ToString();
                IndName = StockChartX1.get_SeriesName(k);
                if (indicator.ID == StockChartX1.GetIndicatorType(IndName))
                    if (IndName == trueName)
                    {
                        ndx++;
                    }
            }
            if (ndx > 0)
            {
                indName = indName + " " + ndx.ToString();
            }
            return indName;
        }

        #endregion
    }
}
