// Stand-in for the StockChartX ActiveX chart control (AxSTOCKCHARTXLib.AxStockChartX and its event
// classes), which cannot be had. Written from the project's callers: it has only the members they
// use. It keeps panels, series (one value per record, x is a Julian date), indicator series and
// texts, answers reads from them, raises the mouse and enumeration events, and paints the series
// plainly with a value scale. Indicators are kept by name and type; their values are not computed.
// There is no zoom or scrolling: all records are always visible.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using STOCKCHARTXLib;

namespace AxSTOCKCHARTXLib
{
    public delegate void _DStockChartXEvents_EnumIndicatorEventHandler(object sender, _DStockChartXEvents_EnumIndicatorEvent e);
    public delegate void _DStockChartXEvents_EnumPriceStyleEventHandler(object sender, _DStockChartXEvents_EnumPriceStyleEvent e);
    public delegate void _DStockChartXEvents_ItemDoubleClickEventHandler(object sender, _DStockChartXEvents_ItemDoubleClickEvent e);
    public delegate void _DStockChartXEvents_ItemRightClickEventHandler(object sender, _DStockChartXEvents_ItemRightClickEvent e);
    public delegate void _DStockChartXEvents_MouseMoveEventHandler(object sender, _DStockChartXEvents_MouseMoveEvent e);

    public class _DStockChartXEvents_EnumIndicatorEvent { public int indicatorID; public string indicatorName; }
    public class _DStockChartXEvents_EnumPriceStyleEvent { public int priceStyleID; public string priceStyleName; }
    public class _DStockChartXEvents_ItemDoubleClickEvent { public string name; }
    public class _DStockChartXEvents_ItemRightClickEvent { public string name; }
    /// <summary>record is 1-based, counted like GetValue's.</summary>
    public class _DStockChartXEvents_MouseMoveEvent { public int x, y, record; }

    /// <summary>
    /// Derives from Control, whereas a Windows Forms wrapper generated for an ActiveX control
    /// derives from AxHost; no ActiveX control is created or hosted here, so every member below is
    /// answered by this class alone.
    /// </summary>
    public class AxStockChartX : Control, ISupportInitialize
    {
        /// <summary>The value the callers append for a record with no price; it is neither drawn nor scaled.</summary>
        const double NullValue = -987654321;
        const int ScaleWidth = 60, AxisHeight = 20;

        class Panel { public double Top; public bool Manual; public double Max, Min; }

        class Series
        {
            public string Name; public SeriesType Type; public Panel Panel; public Indicator Indicator;
            public List<double> X = new List<double>(), Y = new List<double>();
            public int Color, Weight = 1; public uint? Up, Down; public bool Visible = true, Selectable = true;
            public Dictionary<int, object> Props = new Dictionary<int, object>();
        }

        class Text { public int Panel; public string Value, Key; public uint Color; public bool Selectable; public int X, Y; }

        readonly List<Panel> panels = new List<Panel>();
        readonly List<Series> series = new List<Series>();
        readonly List<Text> texts = new List<Text>();
        readonly Dictionary<int, double> priceStyleParams = new Dictionary<int, double>();

        public event _DStockChartXEvents_EnumIndicatorEventHandler EnumIndicator;
        public event _DStockChartXEvents_EnumPriceStyleEventHandler EnumPriceStyle;
        public event _DStockChartXEvents_ItemDoubleClickEventHandler ItemDoubleClick;
        public event _DStockChartXEvents_ItemRightClickEventHandler ItemRightClick;
        public event _DStockChartXEvents_MouseMoveEventHandler MouseMoveEvent;
        public event EventHandler OnRButtonDown;

        public AxStockChartX()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        /// <summary>
        /// Only stored and never read: AxHost loads the persisted state it is given into the
        /// ActiveX control, while here the value has no effect on the chart.
        /// </summary>
        public AxHost.State OcxState { get; set; }
        public string Symbol { get; set; }
        public string SelectedKey { get; private set; }
        public Color ChartBackColor { get; set; } = Color.Black;
        public Color ChartForeColor { get; set; } = Color.White;
        public Color UpColor { get; set; } = Color.Lime;
        public Color DownColor { get; set; } = Color.Red;
        public Color HorizontalSeparatorColor { get; set; } = Color.Gray;
        public bool DisplayTitles { get; set; } = true;
        public bool DisplayInfoText { get; set; }
        public bool ExtraTimePrecision { get; set; }
        public bool RealTimeXLabels { get; set; }
        public bool HorizontalSeparators { get; set; }
        public bool IgnoreSeriesLengthErrors { get; set; }
        public bool UseLineSeriesUpDownColors { get; set; }
        public int RightDrawingSpacePixels { get; set; }
        public string VolumePostfixLetter { get; set; } = "";
        public ScaleType ScaleType { get; set; }
        public double YScaleMinTick { get; set; }
        public PriceStyle PriceStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Licence and option messages of the real control; the stand-in has neither and answers 0.</summary>
        public int SendCustomMsg(int id, string message, string value) { return 0; }

        /// <summary>Recalculates and repaints.</summary>
        public new void Update() { Invalidate(); base.Update(); }

        /// <summary>All records are always shown, so there is no zoom to undo.</summary>
        public void ResetZoom() { }

        // ---- panels
        public int PanelCount { get { return panels.Count; } }

        /// <summary>Adds a panel at the bottom and shares the height evenly; returns its index.</summary>
        public int AddChartPanel()
        {
            panels.Add(new Panel());
            for (int i = 0; i < panels.Count; i++) panels[i].Top = (double)i / panels.Count;
            return panels.Count - 1;
        }

        int PlotHeight { get { return Math.Max(1, Height - AxisHeight); } }
        public int get_PanelY1(int panel) { return (int)(panels[panel].Top * PlotHeight); }
        public int get_PanelY2(int panel) { return panel + 1 < panels.Count ? get_PanelY1(panel + 1) : PlotHeight; }
        public void set_PanelY1(int panel, int y) { panels[panel].Top = (double)y / PlotHeight; }
        public int WorkspaceRight { get { return Math.Max(1, Width - ScaleWidth); } }

        public void SetYScale(int panel, double max, double min)
        {
            panels[panel].Manual = true; panels[panel].Max = max; panels[panel].Min = min;
        }

        // ---- series and records
        Series Find(string name) { return series.Find(s => s.Name == name); }

        public void AddSeries(string name, SeriesType type, int panel)
        {
            if (Find(name) != null) throw new ArgumentException("Series " + name + " already exists");
            series.Add(new Series { Name = name, Type = type, Panel = panels[panel], Color = ColorTranslator.ToOle(ChartForeColor) });
        }

        /// <summary>An indicator series is kept with its type and properties; no values are computed for it.
        /// The stand-in has no parameter dialog of its own, so userParams asks nothing.</summary>
        public void AddIndicatorSeries(Indicator type, string key, int panel, bool userParams)
        {
            AddSeries(key, SeriesType.scLineSeries, panel);
            Find(key).Indicator = type;
        }

        public void AppendValue(string name, double jdate, double value)
        {
            Series s = Find(name);
            if (s == null) return;
            s.X.Add(jdate); s.Y.Add(value);
        }

        /// <summary>Removes the series, and its panel when that is left empty.</summary>
        public void RemoveSeries(string name)
        {
            Series s = Find(name);
            if (s == null) return;
            series.Remove(s);
            if (!series.Exists(o => o.Panel == s.Panel)) panels.Remove(s.Panel);
        }

        public void RemoveAllSeries() { series.Clear(); panels.Clear(); }

        public void ClearAllSeries() { foreach (Series s in series) { s.X.Clear(); s.Y.Clear(); } }

        public void ClearDrawings() { texts.Clear(); }

        public void MoveSeries(string name, int fromPanel, int toPanel)
        {
            Series s = Find(name);
            if (s != null && panels.IndexOf(s.Panel) == fromPanel && toPanel < panels.Count) s.Panel = panels[toPanel];
        }

        public int SeriesCount { get { return series.Count; } }
        public string get_SeriesName(int index) { return series[index].Name; }
        public int GetPanelBySeriesName(string name) { Series s = Find(name); return s == null ? -1 : panels.IndexOf(s.Panel); }
        public Indicator GetIndicatorType(string seriesName) { Series s = Find(seriesName); return s == null ? 0 : s.Indicator; }

        public int RecordCount { get { return series.Count == 0 ? 0 : series.Max(s => s.Y.Count); } }
        public int FirstVisibleRecord { get { return 1; } }
        public int LastVisibleRecord { get { return RecordCount; } }

        /// <summary>record is 1-based; a record the series does not hold reads as the null value.</summary>
        public double GetValue(string name, int record)
        {
            Series s = Find(name);
            return s != null && record >= 1 && record <= s.Y.Count ? s.Y[record - 1] : NullValue;
        }

        public double GetJDate(string name, int record)
        {
            Series s = Find(name);
            return s != null && record >= 1 && record <= s.X.Count ? s.X[record - 1] : 0;
        }

        IEnumerable<double> Values(Series s) { return s.Y.Where(v => v != NullValue); }
        public double GetMaxValue(string name) { Series s = Find(name); return s == null || !Values(s).Any() ? 0 : Values(s).Max(); }
        public double GetMinValue(string name) { Series s = Find(name); return s == null || !Values(s).Any() ? 0 : Values(s).Min(); }

        public void set_SeriesColor(string name, int oleColor) { Series s = Find(name); if (s != null) s.Color = oleColor; }
        public int get_SeriesColor(string name) { Series s = Find(name); return s == null ? 0 : s.Color; }
        public void set_SeriesWeight(string name, int weight) { Series s = Find(name); if (s != null) s.Weight = weight; }
        public void set_SeriesVisible(string name, bool visible) { Series s = Find(name); if (s != null) s.Visible = visible; }
        public void SetSeriesUpDownColors(string name, uint up, uint down) { Series s = Find(name); if (s != null) { s.Up = up; s.Down = down; } }
        public void set_IndPropStr(string key, int param, string value) { Series s = Find(key); if (s != null) s.Props[param] = value; }
        public void set_IndPropInt(string key, int param, int value) { Series s = Find(key); if (s != null) s.Props[param] = value; }
        public void set_PriceStyleParam(int index, double value) { priceStyleParams[index] = value; }

        /// <summary>Reports every indicator the control knows, synchronously, by its enum name.</summary>
        public void EnumIndicators()
        {
            foreach (Indicator i in Enum.GetValues(typeof(Indicator)))
                EnumIndicator?.Invoke(this, new _DStockChartXEvents_EnumIndicatorEvent { indicatorID = (int)i, indicatorName = i.ToString() });
        }

        public void EnumPriceStyles()
        {
            foreach (PriceStyle p in Enum.GetValues(typeof(PriceStyle)))
                EnumPriceStyle?.Invoke(this, new _DStockChartXEvents_EnumPriceStyleEvent { priceStyleID = (int)p, priceStyleName = p.ToString() });
        }

        // ---- texts and objects (an object other than a text is the series of that name)
        public void AddStaticText(int panel, string text, string key, uint oleColor, bool selectable, int x, int y)
        {
            texts.RemoveAll(t => t.Key == key);
            texts.Add(new Text { Panel = panel, Value = text, Key = key, Color = oleColor, Selectable = selectable, X = x, Y = y });
        }

        public void RemoveObject(ObjectType type, string key)
        {
            if (type == ObjectType.scText) texts.RemoveAll(t => t.Key == key); else RemoveSeries(key);
        }

        public void set_ObjectColor(ObjectType type, string key, uint oleColor)
        {
            if (type != ObjectType.scText) { set_SeriesColor(key, (int)oleColor); return; }
            foreach (Text t in texts.Where(t => t.Key == key)) t.Color = oleColor;
        }

        public void set_ObjectSelectable(ObjectType type, string key, bool selectable)
        {
            foreach (Text t in texts.Where(t => type == ObjectType.scText && t.Key == key)) t.Selectable = selectable;
            Series s = type == ObjectType.scText ? null : Find(key);
            if (s != null) s.Selectable = selectable;
        }

        // ---- pixels
        int PlotWidth { get { return Math.Max(1, WorkspaceRight - RightDrawingSpacePixels); } }

        /// <summary>record is counted from the first visible record, which is record 1.</summary>
        public int GetXPixel(int record) { return (int)((record - 0.5) * PlotWidth / Math.Max(1, RecordCount)); }

        int RecordAt(int x) { return (int)((double)x * Math.Max(1, RecordCount) / PlotWidth) + 1; }

        void Range(Panel p, out double max, out double min)
        {
            max = p.Max; min = p.Min;
            if (!p.Manual)
            {
                List<double> all = series.Where(s => s.Panel == p && s.Visible).SelectMany(Values).ToList();
                max = all.Count == 0 ? 1 : all.Max(); min = all.Count == 0 ? 0 : all.Min();
            }
            if (max == min) { max += 1; min -= 1; }
        }

        public int GetYPixel(int panel, double value)
        {
            double max, min;
            Range(panels[panel], out max, out min);
            int y1 = get_PanelY1(panel), y2 = get_PanelY2(panel);
            return y1 + (int)((max - value) / (max - min) * (y2 - y1));
        }

        /// <summary>The value at pixel y of the panel that holds y.</summary>
        public double GetYValueByPixel(int y)
        {
            int panel = panels.Count - 1;
            while (panel > 0 && get_PanelY1(panel) > y) panel--;
            if (panel < 0) return 0;
            double max, min;
            Range(panels[panel], out max, out min);
            int y1 = get_PanelY1(panel), y2 = get_PanelY2(panel);
            return max - (double)(y - y1) / Math.Max(1, y2 - y1) * (max - min);
        }

        // ---- mouse: the item under the pointer is a selectable series line or text
        string ItemAt(int x, int y)
        {
            int record = RecordAt(x);
            foreach (Series s in series.Where(s => s.Visible && s.Selectable))
            {
                double v = GetValue(s.Name, record);
                if (v != NullValue && Math.Abs(GetYPixel(panels.IndexOf(s.Panel), v) - y) <= 4) return s.Name;
            }
            Text hit = texts.LastOrDefault(t => t.Selectable && new Rectangle(new Point(t.X, t.Y), TextRenderer.MeasureText(t.Value, Font)).Contains(x, y));
            return hit == null ? null : hit.Key;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            MouseMoveEvent?.Invoke(this, new _DStockChartXEvents_MouseMoveEvent { x = e.X, y = e.Y, record = RecordAt(e.X) });
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            string item = ItemAt(e.X, e.Y);
            SelectedKey = item ?? "";
            if (e.Button != MouseButtons.Right) return;
            if (item != null) ItemRightClick?.Invoke(this, new _DStockChartXEvents_ItemRightClickEvent { name = item });
            else OnRButtonDown?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            string item = ItemAt(e.X, e.Y);
            if (item != null) ItemDoubleClick?.Invoke(this, new _DStockChartXEvents_ItemDoubleClickEvent { name = item });
        }

        // ---- painting: panels with a value scale on the right, dates below, series as lines,
        // OHLC bars (a ".close" series with its ".open", ".high" and ".low") and volume columns
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(ChartBackColor);
            using (Pen fore = new Pen(ChartForeColor))
            using (Brush foreBrush = new SolidBrush(ChartForeColor))
            {
                for (int p = 0; p < panels.Count; p++)
                {
                    int y1 = get_PanelY1(p), y2 = get_PanelY2(p);
                    double max, min;
                    Range(panels[p], out max, out min);
                    string postfix = series.Exists(s => s.Panel == panels[p] && s.Type == SeriesType.scxHLLineDataOscillator) ? VolumePostfixLetter : "";
                    for (int k = 0; k <= 4; k++)
                    {
                        int y = y1 + (y2 - y1) * k / 4;
                        g.DrawString((max - (max - min) * k / 4).ToString("0.##") + postfix, Font, foreBrush, WorkspaceRight + 2, Math.Min(y, y2 - Font.Height));
                    }
                    if (HorizontalSeparators && p > 0) using (Pen sep = new Pen(HorizontalSeparatorColor)) g.DrawLine(sep, 0, y1, WorkspaceRight, y1);
                    int titleX = 2;
                    foreach (Series s in series.Where(s => s.Panel == panels[p] && s.Visible && !IsOhlcPart(s)))
                    {
                        DrawSeries(g, s, p);
                        if (!DisplayTitles) continue;
                        using (Brush b = new SolidBrush(ColorTranslator.FromOle(s.Color))) g.DrawString(s.Name, Font, b, titleX, y1 + 2);
                        titleX += TextRenderer.MeasureText(s.Name, Font).Width + 6;
                    }
                }
                g.DrawRectangle(fore, 0, 0, WorkspaceRight, PlotHeight);
                Series first = series.FirstOrDefault(s => s.X.Count > 0);
                if (first != null)
                {
                    string format = ExtraTimePrecision ? "HH:mm" : "dd-MMM-yy";
                    g.DrawString(DateOf(first.X[0]).ToString(format), Font, foreBrush, 2, PlotHeight + 2);
                    string last = DateOf(first.X[first.X.Count - 1]).ToString(format);
                    g.DrawString(last, Font, foreBrush, WorkspaceRight - TextRenderer.MeasureText(last, Font).Width, PlotHeight + 2);
                }
            }
            foreach (Text t in texts)
                using (Brush b = new SolidBrush(ColorTranslator.FromOle((int)t.Color))) g.DrawString(t.Value, Font, b, t.X, t.Y);
            base.OnPaint(e);
        }

        /// <summary>The x values are Julian dates (day 2415018.5 is 30 December 1899, OLE date 0).</summary>
        static DateTime DateOf(double jdate) { return DateTime.FromOADate(jdate - 2415018.5); }

        Series Sibling(Series s, string part)
        {
            return s.Type != SeriesType.scxOHLCBar || !s.Name.Contains(".") ? null : Find(s.Name.Substring(0, s.Name.LastIndexOf('.')) + part);
        }

        /// <summary>The open, high and low series of a bar series are drawn with its close.</summary>
        bool IsOhlcPart(Series s) { return Sibling(s, ".close") != null && !s.Name.EndsWith(".close"); }

        void DrawSeries(Graphics g, Series s, int panel)
        {
            Series open = Sibling(s, ".open"), high = Sibling(s, ".high"), low = Sibling(s, ".low");
            bool ohlc = open != null && high != null && low != null;
            int baseY = Math.Min(GetYPixel(panel, 0), get_PanelY2(panel));
            for (int r = 1; r <= s.Y.Count; r++)
            {
                double v = s.Y[r - 1], prev = r > 1 ? s.Y[r - 2] : NullValue;
                if (v == NullValue) continue;
                int x = GetXPixel(r), y = GetYPixel(panel, v);
                bool up = prev == NullValue || v >= prev;
                Color color = s.Up.HasValue ? ColorTranslator.FromOle((int)(up ? s.Up : s.Down))
                    : UseLineSeriesUpDownColors || ohlc ? (up ? UpColor : DownColor) : ColorTranslator.FromOle(s.Color);
                using (Pen pen = new Pen(color, s.Weight))
                {
                    if (ohlc)
                    {
                        double o = GetValue(open.Name, r), h = GetValue(high.Name, r), l = GetValue(low.Name, r);
                        pen.Color = o <= v ? UpColor : DownColor;
                        g.DrawLine(pen, x, GetYPixel(panel, h), x, GetYPixel(panel, l));
                        g.DrawLine(pen, x - 3, GetYPixel(panel, o), x, GetYPixel(panel, o));
                        g.DrawLine(pen, x, y, x + 3, y);
                    }
                    else if (s.Type == SeriesType.scxHLLineDataOscillator) g.DrawLine(pen, x, baseY, x, y);
                    else if (prev != NullValue) g.DrawLine(pen, GetXPixel(r - 1), GetYPixel(panel, prev), x, y);
                }
            }
        }
    }
}
