/*
 * Shows several stocks on one StockChartX chart as percentage change from each stock's first real
 * close, so that stocks of very different prices can be compared. SetChartData stores the raw
 * series in dataRealList and pads every series with blank bars so that all of them share the same
 * dates. It then clears the chart and calls RedrawChartData for each stored series.
 * RedrawChartData turns each series into percentages, adds five leading padding bars, plots it in
 * panel 0, widens the shared Y scale and labels the line. Mouse, right-click and double-click
 * handlers draw a crosshair and a tooltip over the chart, delete series and change series colours.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AxSTOCKCHARTXLib;
using STOCKCHARTXLib;

namespace TALRANIA.Net.CustomizedControl
{
    public class ChartComparison : UserControl
    {
        /// <summary>
        /// Overlay tooltip, repainted on every mouse move by DrawMyLayers.
        /// </summary>
        CustomToolTip tTip;
        /// <summary>
        /// Overlay crosshair, repainted together with tTip.
        /// </summary>
        CustomCrossHair cHair;
        /// <summary>
        /// Raw input series, one per StockId, each carrying its chosen colour. validateIncomingData
        /// keeps every entry at the same length with the same stamp at each index, and code that
        /// inserts blank bars by index relies on this.
        /// </summary>
        List<S21ChartData> dataRealList = new List<S21ChartData>();

        /// <summary>
        /// Running extremes across all redraws, used for the shared Y scale. Both start at 0 and
        /// are only ever widened, so the scale always includes 0.
        /// </summary>
        double maxValue;
        double minValue;
        /// <summary>
        /// Percentage series currently plotted, one per StockId, each including its five padding
        /// bars.
        /// </summary>
        List<S21ChartData> dataList = new List<S21ChartData>();

        private IContainer components;
        private ContextMenuStrip ctmMenu;
        private AxStockChartX stockChart1;

        /// <summary>
        /// Sets colours and spacing, sends the control its two custom messages, then builds both
        /// overlays hidden, because they only appear once the mouse moves over data.
        /// </summary>
        public ChartComparison()
        {
            InitializeComponent();

            stockChart1.ChartBackColor = Color.White;
            stockChart1.ChartForeColor = Color.Black;
            stockChart1.DisplayTitles = true;
            stockChart1.DisplayInfoText = false;
            stockChart1.RightDrawingSpacePixels = 30;

            stockChart1.SendCustomMsg(0, "ENABLE_STOCKCHARTX", "S21STOCKCHARTX");
            stockChart1.SendCustomMsg(1, "ENABLE_CUSTOM", "FALSE");
            tTip = new CustomToolTip(stockChart1);
            cHair = new CustomCrossHair();

            // Turn off the crosshair
            cHair.Show = false;
            cHair.BoxValueSetting = 50;

            // Hide the tooltip initially
            tTip.Show = false;
            // The tooltip text brush follows the chart foreground set above, so the text stays
            // readable on the white background.
            tTip.tTipBrush = new SolidBrush(stockChart1.ChartForeColor);
        }

        /// <summary>
        /// Refresh erases anything drawn directly on the control, so the overlays must be repainted
        /// afterwards on a fresh Graphics, which is disposed at the end.
        /// </summary>
        private void DrawMyLayers()
        {
            // Refresh the control (no need to call Update())
            stockChart1.Refresh();

            // Create a Graphics object to draw into the chart's window's client area.
            // They must be drawn from bottom to top
            Graphics g = stockChart1.CreateGraphics();
            tTip.DrawColor(g);
            cHair.Draw(g);

            g.Dispose();
        }

        /// <summary>
        /// Returns a new list, so callers can add or remove entries without changing the stored
        /// series. The S21ChartData objects in it are the stored ones.
        /// </summary>
        public List<S21ChartData> GetChartCompareCodeList()
        {
            List<S21ChartData> item = new List<S21ChartData>();
            item.AddRange(dataRealList);

            return item;
        }
        public bool IsCodeExist(string stockId)
        {
            return dataRealList.Exists(x => x.StockId == stockId);
        }

        /// <summary>
        /// Builds a filler bar for a date on which this series has no data. Every numeric field
        /// holds -987654321, the marker that RedrawChartData and the tooltip treat as "no data".
        /// </summary>
        S21ChartData.Bar generateBlankData(DateTime datDate)
        {
            S21ChartData.Bar blank = new S21ChartData.Bar();
            blank.Stamp = datDate;
            blank.Frequency = -987654321;
            blank.Value = -987654321;
            blank.Close = -987654321;
            blank.High = -987654321;
            blank.Low = -987654321;
            blank.Open = -987654321;
            blank.Value = -987654321;
            blank.Volume = -987654321;

            return blank;
        }
        /// <summary>
        /// Adds data to dataRealList so that all stored series line up date by date. A stored
        /// series with the same StockId is dropped first, so sending a stock again replaces it. The
        /// new series is compared only with dataRealList[0], whose first and last bars are taken as
        /// its date range, so Bars must be sorted by Stamp.
        /// </summary>
        private void validateIncomingData(S21ChartData data, Color color)
        {
            int CurIndex = dataRealList.FindIndex(x => x.StockId == data.StockId);
            if (CurIndex >= 0) dataRealList.RemoveAt(CurIndex);

            List<S21ChartData.Bar> addData = new List<S21ChartData.Bar>();
            
            // Validasi tambahkan data jika memang tidak ada
            if (dataRealList.Count > 0)
            {
                // Dates match only when the whole DateTime is equal, time included.
                DateTime curMax = dataRealList[0].Bars[dataRealList[0].Bars.Count - 1].Stamp;
                DateTime curMin = dataRealList[0].Bars[0].Stamp;

                DateTime newMax = data.Bars[data.Bars.Count - 1].Stamp;
                DateTime newMin = data.Bars[0].Stamp;

                // Takes the union range: with stored bars from 3 to 10 and new bars from 1 to 8,
                // days 1 through 10 are walked, so diffDays is 10.
                DateTime startDate = curMin;
                if (curMin > newMin) startDate = newMin;

                DateTime endDate = curMax;
                if (curMax < newMax) endDate = newMax;

                TimeSpan ts = endDate - startDate;
                int diffDays = (int)ts.TotalDays + 1;
                Console.WriteLine("Total Cur Data : " + dataRealList[0].Bars.Count);
                Console.WriteLine("Total New Data : " + data.Bars.Count);

                for (int idx = 0; idx < diffDays; idx++)
                {
                    // A date found only in the new series is queued in addData, to be inserted
                    // into every stored series later. A date found only in the stored series gets
                    // a blank bar inserted into the new series in date order. Example: stored Mon
                    // and Tue, new Tue and Wed gives a blank Mon in the new series and a queued
                    // blank Wed.
                    if (data.Bars.Exists(z => z.Stamp == startDate) && !(dataRealList[0].Bars.Exists(x => x.Stamp == startDate)))
                    {
                        // Blank
                        addData.Add(generateBlankData(startDate));
                    }
                    else if (!(data.Bars.Exists(z => z.Stamp == startDate)) && dataRealList[0].Bars.Exists(x => x.Stamp == startDate))
                    {
                        // Yg baru tidak ada tanggalnya
                        if (startDate > data.Bars[data.Bars.Count - 1].Stamp) data.Bars.Add(generateBlankData(startDate));
                        else
                        {
                            // Inserts before the first later bar. A date earlier than all new bars
                            // lands at index 0, because bar 0 is already later.
                            for (int idx1 = 0; idx1 < data.Bars.Count; idx1++)
                            {
                                if (data.Bars[idx1].Stamp > startDate)
                                {
                                    data.Bars.Insert(idx1, generateBlankData(startDate));
                                    break;
                                }
                            }
                        }

                    }

                    startDate = startDate.AddDays(1);
                }
                
            }
            if (addData.Count > 0)
            {
                // Each queued blank goes at the same index in every stored series. This is only
                // correct while all of them share dataRealList[0]'s layout.
                Console.WriteLine("Add Total : " + addData.Count + " From : " + dataRealList[0].Bars.Count);
                for (int idx = 0; idx < addData.Count; idx++)
                {
                    // A date beyond the last stored bar is appended; otherwise the blank is
                    // inserted in front of the first later bar.
                    if (dataRealList[0].Bars[dataRealList[0].Bars.Count - 1].Stamp < addData[idx].Stamp)
                    {
                        // Tambahkan sampai akhir
                        for (int idx1 = 0; idx1 < dataRealList.Count; idx1++)
                        {
                            dataRealList[idx1].Bars.Add(addData[idx]);
                        }
                    }
                    else
                    {
                        // Cari yg lebih besar datenya
                        for (int idx1 = 0; idx1 < dataRealList[0].Bars.Count; idx1++)
                        {
                            if (dataRealList[0].Bars[idx1].Stamp > addData[idx].Stamp)
                            {
                                // Tambahkan Sebelum dengan Index pointer satu sebelumnya
                                for (int idx2 = 0; idx2 < dataRealList.Count; idx2++)
                                {
                                    dataRealList[idx2].Bars.Insert(idx1, addData[idx]);
                                }
                                break;
                            }
                        }
                    }
                }
            }
            // The colour is kept with the raw data so that a full redraw can reuse it.
            data.Color = color;
            dataRealList.Add(data);

            for (int idx = 0; idx < dataRealList.Count; idx++)
            {
                Console.WriteLine("Count [" + dataRealList[idx].StockId + "] : " + dataRealList[idx].Bars.Count);
            }
        }
        /// <summary>
        /// Returns without any change when data, its bars or its StockId are missing, or when it
        /// has no bars. Otherwise it stores the data aligned, clears every series and drawing from
        /// the chart, and replots every stored series in list order.
        /// </summary>
        public void SetChartData(S21ChartData data, Color color)
        {
            if (data == null || data.Bars == null || string.IsNullOrEmpty(data.StockId)) return;
            if (data.Bars.Count <= 0) return;

            validateIncomingData(data, color);
            stockChart1.ClearAllSeries();
            stockChart1.ClearDrawings();
            stockChart1.RemoveAllSeries();

            // Reset the zoom so that all data can be displayed
            stockChart1.ResetZoom();

            stockChart1.Update();
            
            for (int idx = 0; idx < dataRealList.Count; idx++)
            {
                RedrawChartData(dataRealList[idx], dataRealList[idx].Color);
            }

        }
        /// <summary>
        /// Redraws one series as percentage change. Other methods go through SetChartData instead,
        /// because this method does not align dates. It removes any earlier plot of the same
        /// StockId first, so calling it again replaces the line rather than adding a second one.
        /// </summary>
        public void RedrawChartData(S21ChartData data, Color color)
        {
            if (data == null || data.Bars == null || string.IsNullOrEmpty(data.StockId)) return;
            if (data.Bars.Count <= 0) return;

            S21ChartData chartCompare = new S21ChartData();
            chartCompare.StockId = data.StockId;
            double currentPrice = 0;
            double currentVol = 0;
            bool hasBase = false;
            #region Calculate Compare Graph
            for(int idx = 0; idx < data.Bars.Count; idx++)
            {
                S21ChartData.Bar bar = new S21ChartData.Bar();
                bar.Stamp = data.Bars[idx].Stamp;
                bar.Frequency = data.Bars[idx].Frequency;
                bar.Value = data.Bars[idx].Value;

                // The first real bar is the baseline, so it always plots as 0.
                if (!hasBase && data.Bars[idx].Close != -987654321)
                {
                    hasBase = true;
                    currentPrice = data.Bars[idx].Close;
                    currentVol = data.Bars[idx].Volume;
                    // Blank bar tanggal pertama
                    bar.Close = 0;
                    bar.High = 0;
                    bar.Low = 0;
                    bar.Open = 0;
                    bar.Value = 0;
                    bar.Volume = 0;
                }
                else
                {
                    // Kalau No Data
                    if (data.Bars[idx].Close == -987654321)
                    {
                        // Blank bars also plot as 0 here. Value is left unchanged, so it keeps the
                        // marker copied above.
                        bar.Close = 0;
                        bar.High = 0;
                        bar.Low = 0;
                        bar.Open = 0;
                        bar.Volume = 0;
                    }
                    else
                    {
                        bar.Close = (currentPrice == 0) ? 0 : ((data.Bars[idx].Close - currentPrice) / currentPrice) * 100;
                        bar.High = (currentPrice == 0) ? 0 : ((data.Bars[idx].High - currentPrice) / currentPrice) * 100;
                        bar.Low = (currentPrice == 0) ? 0 : ((data.Bars[idx].Low - currentPrice) / currentPrice) * 100;
                        bar.Open = (currentPrice == 0) ? 0 : ((data.Bars[idx].Open - currentPrice) / currentPrice) * 100;
                        bar.Volume = (currentVol == 0) ? 0 : ((data.Bars[idx].Volume - currentVol) / currentVol) * 100;
                    }
                }

                chartCompare.Bars.Add(bar);
            }
            // Five blank bars are pushed to the front, each one day before the current first bar.
            // A first stamp of Jan 10 gives Jan 9, then Jan 8, and so on down to Jan 5. This
            // leaves empty space on the left of the line.
            if (chartCompare.Bars.Count <= 0) return;

            // Add Spacing 5 hari
            for (int idx = 0; idx < 5; idx++)
            {
                S21ChartData.Bar bar = new S21ChartData.Bar();
                bar.Stamp = chartCompare.Bars[0].Stamp.AddDays(-1);
                bar.Frequency = -987654321;
                bar.Value = -987654321;
                bar.Close = -987654321;
                bar.High = -987654321;
                bar.Low = -987654321;
                bar.Open = -987654321;
                bar.Value = -987654321;
                bar.Volume = -987654321;
                chartCompare.Bars.Insert(0, bar);
            }
            #endregion Calculate Compare Graph
            
            // Removes the old plot and its label before adding the new one, so a redraw keeps
            // exactly one entry per stock.
            removeChartSeries(data.StockId);
            dataList.Add(chartCompare);

            int panelId = 0;
            string curSeriesName = chartCompare.StockId;
            // Length mismatches between series are ignored. Everything goes into panel 0, which is
            // created only when the chart has no panel yet.
            stockChart1.IgnoreSeriesLengthErrors = true;
            if (stockChart1.PanelCount <= 0) panelId = stockChart1.AddChartPanel();

            stockChart1.AddSeries(curSeriesName, STOCKCHARTXLib.SeriesType.scBar, panelId);

            
            for (int idx = 0; idx < chartCompare.Bars.Count; idx++)
            {
                DateTime stamp = chartCompare.Bars[idx].Stamp;
                // X values are Julian dates at midnight, so any time of day in Stamp does not
                // reach the chart.
                double genPrice = BarData.ToJulianDate(stamp.Year, stamp.Month, stamp.Day, 0, 0, 0, 0);
                
                stockChart1.AppendValue(curSeriesName, (genPrice), chartCompare.Bars[idx].Close);
                
            }
            stockChart1.set_SeriesColor(curSeriesName, ColorTranslator.ToOle(color));
            
            #region SetYScale
            // The chart's max and min are read only after Update, once the new values are in. The
            // loop merges them into the running extremes.
            stockChart1.Update();
            string curSeries = "";
            double curMaxValue = stockChart1.GetMaxValue(curSeriesName);
            double curMinValue = stockChart1.GetMinValue(curSeriesName);

            for (int idx = 0; idx < stockChart1.SeriesCount; idx++)
            {
                if (maxValue < curMaxValue) maxValue = curMaxValue;
                if (minValue > curMinValue) minValue = curMinValue;

                curSeries = stockChart1.get_SeriesName(idx);
                if (curSeries != curSeriesName)
                {
                    curMaxValue = stockChart1.GetMaxValue(curSeries);
                    curMinValue = stockChart1.GetMinValue(curSeries);
                }
            }

            // Adds a 30% margin: max 20 and min -15 give a scale from 26 to -19.5. The margin uses
            // the values that have built up over every draw, not only the series drawn now.
            curMaxValue = (maxValue > 0) ? maxValue + maxValue * 0.3 : maxValue - maxValue * 0.3;
            curMinValue = (minValue > 0) ? minValue - minValue * 0.3 : minValue + minValue * 0.3; ;
            stockChart1.SetYScale(panelId, curMaxValue, curMinValue);
            stockChart1.Update();
            #endregion
            
            // Note that this operation must be performed after we adjust the Y scale in order that the line representing the difference stays visible.
            int xPixel = stockChart1.GetXPixel(stockChart1.RecordCount - 1);
            // The label is placed at the last record, 20 pixels away from the line's end point,
            // and named "<stock>.Text". removeChartSeries and the double-click handler find it by
            // that name.
            int textYPixel = stockChart1.GetYPixel(panelId, stockChart1.GetValue(curSeriesName, stockChart1.RecordCount - 1));

            if (textYPixel < 0) textYPixel = textYPixel + 20;
            else textYPixel = textYPixel - 20;

            stockChart1.AddStaticText(panelId, curSeriesName, curSeriesName + ".Text", (uint)ColorTranslator.ToOle(color), false, xPixel - 5, textYPixel);

        }
        /// <summary>
        /// Double-clicking a series lets the user choose a new colour. It is applied to the line
        /// and its label and stored in dataRealList, so the next SetChartData keeps it.
        /// </summary>
        private void stockChart1_ItemDoubleClick(object sender, _DStockChartXEvents_ItemDoubleClickEvent e)
        {
            ColorDialog mCD = new ColorDialog();
            
            if (mCD.ShowDialog() == DialogResult.OK)
            {
                stockChart1.set_SeriesColor(e.name, ColorTranslator.ToOle(mCD.Color));
                stockChart1.set_ObjectColor(ObjectType.scText, e.name + ".Text", (uint)ColorTranslator.ToOle(mCD.Color));

                int curIndex = dataRealList.FindIndex(x => x.StockId == e.name);
                if (curIndex >= 0) dataRealList[curIndex].Color = mCD.Color;
            }
        }
        /// <summary>
        /// Moves the crosshair to the hovered record and lists, for each series, its raw close and
        /// its percentage at that record. The overlays are repainted on every move.
        /// </summary>
        private void stockChart1_MouseMoveEvent(object sender, _DStockChartXEvents_MouseMoveEvent e)
        {
            #region TooltipOperation
            StringBuilder sb = new StringBuilder();
            
            // Past the last record, both overlays are hidden instead.
            if (e.record <= stockChart1.RecordCount)
            {
                // Update cross hair positions
                int XPos = stockChart1.GetXPixel(e.record - stockChart1.FirstVisibleRecord + 1);
                int YPos = 0;
                int YPos2 = stockChart1.get_PanelY2(stockChart1.PanelCount - 1);

                cHair.VerticalX = XPos;
                cHair.VerticalY1 = YPos;
                cHair.VerticalY2 = YPos2;
                int PanelPosY = e.y;
                double FinValStock = stockChart1.GetYValueByPixel(e.y);
                cHair.HorizontalX1 = 0;
                cHair.HorizontalX2 = stockChart1.Width;
                cHair.HorizontalY = PanelPosY;
                cHair.HorizontalValue = FinValStock;

                cHair.Show = true;

                string curSeries = "";
                double curValue = 0;
                double realValue = 0;

                tTip.TextList.Clear();
                tTip.TextColor.Clear();
                // The first tooltip line is the date of the hovered record in series 0. Its
                // transparent colour keeps it from having a colour marker.
                tTip.TextList.Add(BarData.FromJulianDate(stockChart1.GetJDate(stockChart1.get_SeriesName(0), e.record)).ToString("dd-MMM-yyyy") + " : ");
                tTip.TextColor.Add(Color.Transparent);
                for (int idx = 0; idx < stockChart1.SeriesCount; idx++)
                {
                    curSeries = stockChart1.get_SeriesName(idx);
                    curValue = Math.Round( stockChart1.GetValue(curSeries, e.record), 2);

                    // Series whose value there is the blank marker are left out of the tooltip.
                    if (curValue != -987654321)
                    {
                        // The record offset accounts for the five leading padding bars, which the
                        // plotted series has and dataRealList does not.
                        realValue = getChartRealValue(curSeries, e.record - 6);
                        tTip.TextList.Add(curSeries + " : " + realValue.ToString("N0") + " (" + curValue + " %)");
                        tTip.TextColor.Add(ColorTranslator.FromOle(stockChart1.get_SeriesColor(curSeries)));
                    }
                }
                // Update tool tip box
                tTip.Y = e.y + 10;
                tTip.X = e.x + 10;
                // Set the tooltip settings
                tTip.BackColor = Color.FromArgb(80, Color.Green);
                tTip.Text = sb.ToString();
                tTip.Show = true;
                
            }
            else
            {
                tTip.Show = false;
                cHair.Show = false;
            }

            #endregion
            
            DrawMyLayers();
        }

        /// <summary>
        /// Builds a one-item menu for the clicked item. Splitting on '.' turns a click on the
        /// "&lt;stock&gt;.Text" label into the name of its series.
        /// </summary>
        private void stockChart1_ItemRightClick(object sender, _DStockChartXEvents_ItemRightClickEvent e)
        {
            ctmMenu.Items.Clear();

            ToolStripMenuItem item = new ToolStripMenuItem();
            item.Name = "ts" + e.name;
            item.Text = "Delete " + e.name + " Series";
            item.Tag = e.name.Split('.')[0];
            item.Click += new EventHandler(tsItem_Click);

            ctmMenu.Items.Add(item);
            ctmMenu.Show(Cursor.Position);
        }

        /// <summary>
        /// A right-click anywhere builds a menu with one delete entry per series on the chart.
        /// </summary>
        private void stockChart1_OnRButtonDown(object sender, EventArgs e)
        {
            ctmMenu.Items.Clear();

            ToolStripMenuItem item = new ToolStripMenuItem();
            for (int idx = 0; idx < stockChart1.SeriesCount; idx++ )
            {
                item = new ToolStripMenuItem();
                string curSeries = stockChart1.get_SeriesName(idx);
                item.Name = "ts" + curSeries;
                item.Text = "Delete " + curSeries + " Series";
                item.Tag = curSeries;
                item.Click += new EventHandler(tsItem_Click);

                ctmMenu.Items.Add(item);
            }
            ctmMenu.Show(Cursor.Position);
        }

        /// <summary>
        /// Deletes the series whose name is stored in the Tag of the clicked menu item.
        /// </summary>
        void tsItem_Click(object sender, EventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;
            deleteChartSeries(item.Tag.ToString());
        }

        /// <summary>
        /// Drops only the plotted form of a series and its label, and keeps the raw data in
        /// dataRealList. RedrawChartData uses it before it replots.
        /// </summary>
        void removeChartSeries(string name)
        {
            int curindex = dataList.FindIndex(x => x.StockId == name);
            // Breaks the difference chart from the multi chart
            if (curindex >= 0) 
            {
                dataList.RemoveAt(curindex);
                stockChart1.RemoveSeries(name);
                stockChart1.RemoveSeries(name + ".Vol");
                stockChart1.RemoveObject(ObjectType.scText, name + ".Text");
            }
        }
        /// <summary>
        /// Drops both the plotted and the raw form, so later calls to SetChartData no longer redraw
        /// this stock. Blank bars inserted earlier into other series to match its dates stay where
        /// they are.
        /// </summary>
        void deleteChartSeries(string name)
        {
            // Breaks the difference chart from the multi chart
            int curindex = dataList.FindIndex(x => x.StockId == name);
            if (curindex >= 0)
            {
                dataList.RemoveAt(curindex);

                stockChart1.RemoveSeries(name);
                stockChart1.RemoveSeries(name + ".Vol");
                stockChart1.RemoveObject(ObjectType.scText, name + ".Text");
            }

            curindex = dataRealList.FindIndex(x => x.StockId == name);
            if (curindex >= 0)
            {
                dataRealList.RemoveAt(curindex);
            }
        }

        /// <summary>
        /// Returns the raw close of the named stock at the given bar index, or 0 when the stock is
        /// unknown or the index is past its last bar.
        /// </summary>
        double getChartRealValue(string name, int record)
        {
            double val = 0;
            S21ChartData chart = dataRealList.Find(z => z.StockId == name);

            if (chart != null && chart.Bars.Count > record) 
            {
                val = chart.Bars[record].Close;
            }
            return val;
        }

        /// <summary>
        /// Empties the chart and both lists, so the next SetChartData starts aligning from scratch.
        /// maxValue and minValue are not reset.
        /// </summary>
        public void ClearChart()
        {
            stockChart1.ClearAllSeries();
            stockChart1.ClearDrawings();
            stockChart1.RemoveAllSeries();
            stockChart1.ResetZoom();
            stockChart1.Update();
            dataList.Clear();
            dataRealList.Clear();
        }

        public int GetChartSeriesCount()
        {
            return stockChart1.SeriesCount;
        }

        /// <summary>
        /// Disposes the designer container, which owns ctmMenu, when called from Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the context menu and the chart control, docks the chart to fill this control,
        /// and hooks up the four chart events used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartComparison));
            this.ctmMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.stockChart1 = new AxSTOCKCHARTXLib.AxStockChartX();
            ((System.ComponentModel.ISupportInitialize)(this.stockChart1)).BeginInit();
            this.SuspendLayout();
            // 
            // ctmMenu
            // 
            this.ctmMenu.Name = "ctmMenu";
            this.ctmMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // stockChart1
            // 
            this.stockChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stockChart1.Enabled = true;
            this.stockChart1.Location = new System.Drawing.Point(0, 0);
            this.stockChart1.Name = "stockChart1";
            this.stockChart1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("stockChart1.OcxState")));
            this.stockChart1.Size = new System.Drawing.Size(562, 320);
            this.stockChart1.TabIndex = 1;
            this.stockChart1.ItemDoubleClick += new AxSTOCKCHARTXLib._DStockChartXEvents_ItemDoubleClickEventHandler(this.stockChart1_ItemDoubleClick);
            this.stockChart1.ItemRightClick += new AxSTOCKCHARTXLib._DStockChartXEvents_ItemRightClickEventHandler(this.stockChart1_ItemRightClick);
            this.stockChart1.MouseMoveEvent += new AxSTOCKCHARTXLib._DStockChartXEvents_MouseMoveEventHandler(this.stockChart1_MouseMoveEvent);
            this.stockChart1.OnRButtonDown += new System.EventHandler(this.stockChart1_OnRButtonDown);
            // 
            // ChartComparison
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.stockChart1);
            this.Name = "ChartComparison";
            this.Size = new System.Drawing.Size(562, 320);
            ((System.ComponentModel.ISupportInitialize)(this.stockChart1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
