/*
 * Shows one stock's order book and quote in a user control made of three Janus grids. Two quote
 * grids sit side by side in a fixed-height top pane, and the order-book grid fills the area below.
 * Both quote grids are bound to one shared BindingSource and filtered by StockCode. DisplayData
 * rebuilds the order-book grid unbound from the application's OrderBook table, pairing bid and
 * offer levels by index on each row. Layouts load from GXL files through the layout setters, and
 * SaveLayout writes back to the paths those setters stored. Clicks on the order book put a price
 * on the shared clipboard and raise events for the host.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using TALRANIA.Net.Data;
using TALRANIA.Net.FormChild;
using TALRANIA.LayoutTools;

namespace TALRANIA.Net.CustomizedControl
{
    /// <summary>
    /// The outer split is horizontal, and its Panel1 is fixed, so resizing the control grows only
    /// the order-book pane. Its splitter distance is tied to the quote grid height by the layout
    /// setter and by SaveLayout.
    /// </summary>
    public class OrderBook : UserControl
    {
        #region Designer
        private IContainer components = null;
        private SplitContainer splitContainer;
        private SplitContainer splitContainerQuote;
        private GridEXAdv gridEXAdvOrderBook;
        private GridEXAdv gridEXQuoteNew;
        private GridEXAdv gridEXQuote;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// release the child controls.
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
        /// Builds the control tree: the outer split holds the quote split on top and the order-book
        /// grid below. All three grids route MouseEnter to one handler, and both the order-book
        /// grid's Load and the control's own Load run OrderBook_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.splitContainerQuote = new System.Windows.Forms.SplitContainer();
            this.gridEXQuote = new TALRANIA.LayoutTools.GridEXAdv();
            this.gridEXQuoteNew = new TALRANIA.LayoutTools.GridEXAdv();
            this.gridEXAdvOrderBook = new TALRANIA.LayoutTools.GridEXAdv();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.splitContainerQuote.Panel1.SuspendLayout();
            this.splitContainerQuote.Panel2.SuspendLayout();
            this.splitContainerQuote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEXQuote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEXQuoteNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEXAdvOrderBook)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer.Panel1.Controls.Add(this.splitContainerQuote);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.gridEXAdvOrderBook);
            this.splitContainer.Size = new System.Drawing.Size(218, 242);
            this.splitContainer.SplitterDistance = 55;
            this.splitContainer.SplitterWidth = 1;
            this.splitContainer.TabIndex = 4;
            // 
            // splitContainerQuote
            // 
            this.splitContainerQuote.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerQuote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerQuote.Location = new System.Drawing.Point(0, 0);
            this.splitContainerQuote.Name = "splitContainerQuote";
            // 
            // splitContainerQuote.Panel1
            // 
            this.splitContainerQuote.Panel1.Controls.Add(this.gridEXQuote);
            // 
            // splitContainerQuote.Panel2
            // 
            this.splitContainerQuote.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerQuote.Panel2.Controls.Add(this.gridEXQuoteNew);
            this.splitContainerQuote.Size = new System.Drawing.Size(218, 55);
            this.splitContainerQuote.SplitterDistance = 109;
            this.splitContainerQuote.SplitterWidth = 1;
            this.splitContainerQuote.TabIndex = 3;
            // 
            // gridEXQuote
            // 
            this.gridEXQuote.DataSource = null;
            this.gridEXQuote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEXQuote.Location = new System.Drawing.Point(0, 0);
            this.gridEXQuote.Name = "gridEXQuote";
            this.gridEXQuote.RepositoryManager = null;
            this.gridEXQuote.Size = new System.Drawing.Size(109, 55);
            this.gridEXQuote.TabIndex = 1;
            this.gridEXQuote.MouseEnter += new System.EventHandler(this.gridEXQuoteNew_MouseEnter);
            // 
            // gridEXQuoteNew
            // 
            this.gridEXQuoteNew.DataSource = null;
            this.gridEXQuoteNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEXQuoteNew.Location = new System.Drawing.Point(0, 0);
            this.gridEXQuoteNew.Name = "gridEXQuoteNew";
            this.gridEXQuoteNew.RepositoryManager = null;
            this.gridEXQuoteNew.Size = new System.Drawing.Size(108, 55);
            this.gridEXQuoteNew.TabIndex = 6;
            this.gridEXQuoteNew.MouseEnter += new System.EventHandler(this.gridEXQuoteNew_MouseEnter);
            // 
            // gridEXAdvOrderBook
            // 
            this.gridEXAdvOrderBook.DataSource = null;
            this.gridEXAdvOrderBook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEXAdvOrderBook.Location = new System.Drawing.Point(0, 0);
            this.gridEXAdvOrderBook.Name = "gridEXAdvOrderBook";
            this.gridEXAdvOrderBook.RepositoryManager = null;
            this.gridEXAdvOrderBook.Size = new System.Drawing.Size(218, 186);
            this.gridEXAdvOrderBook.TabIndex = 4;
            this.gridEXAdvOrderBook.Load += new System.EventHandler(this.OrderBook_Load);
            this.gridEXAdvOrderBook.DoubleClick += new System.EventHandler(this.gridEXAdvOrderBook_DoubleClick);
            this.gridEXAdvOrderBook.Click += new System.EventHandler(this.gridEXAdvOrderBook_Click);
            this.gridEXAdvOrderBook.DragLeave += new System.EventHandler(this.gridEXAdvOrderBook_DragLeave);
            this.gridEXAdvOrderBook.MouseEnter += new System.EventHandler(this.gridEXQuoteNew_MouseEnter);
            // 
            // OrderBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.Controls.Add(this.splitContainer);
            this.Name = "OrderBook";
            this.Size = new System.Drawing.Size(218, 242);
            this.Load += new System.EventHandler(this.OrderBook_Load);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.splitContainerQuote.Panel1.ResumeLayout(false);
            this.splitContainerQuote.Panel2.ResumeLayout(false);
            this.splitContainerQuote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEXQuote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEXQuoteNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEXAdvOrderBook)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Stored by OrderBookDataSource and returned by its getter, but no grid here is bound to
        /// it.
        /// </summary>
        private BindingSource _bsource;
        private BindingSource _qbsource;
        /// <summary>
        /// Read by DisplayData to select the book rows and to find the quote row.
        /// </summary>
        private string _stockcode;
        /// <summary>
        /// The three layout paths are stored only after the matching file has been opened and
        /// loaded, and SaveLayout overwrites these same files.
        /// </summary>
        private string orderBookLayout;
        private string quoteLayout;
        private string quoteNewLayout;
        /// <summary>
        /// Holds the zero-padded pivot from the last SetRecolor call.
        /// </summary>
        private string pivotStr;

        #region Properties
        /// <summary>
        /// These expose the inner grids so the host can reach their settings and events directly.
        /// </summary>
        public GridEXAdv GridEXAdvOrderBook { get { return gridEXAdvOrderBook; } }
        public GridEXAdv GridEXQuote { get { return gridEXQuote; } }
        public GridEXAdv GridEXQuoteNew { get { return gridEXQuoteNew; } }

        public OrderBook() { InitializeComponent(); }

        [Category("Layouts"), Description("Filename of GXL file used to define OrderBook Grid layout.")]
        public string OrderBookLayout
        {
            // A path to a missing file is ignored, and the previous layout and path stay in place.
            set
            {
                // The stored path and the loaded layout stay in step because the path is assigned
                // inside the using block, after the load.
                if (File.Exists(value))
                {
                    using (var fs = new FileStream(value, FileMode.Open))
                    {
                        gridEXAdvOrderBook.GridEXObject.LoadLayoutFile(fs);
                        orderBookLayout = value;
                    }
                }
            }
        }
        [Category("Layouts"), Description("Filename of GXL file used to define Quote-1 Grid layout.")]
        public string OrderBookQuoteLayout
        {
            set
            {
                if (File.Exists(value))
                {
                    using (var fs = new FileStream(value, FileMode.Open))
                    {
                        // The quote grid's saved size drives the top pane. A layout saved with
                        // height 55 puts the outer splitter at 55, so the quote row shows without
                        // clipping or a gap.
                        gridEXQuote.GridEXObject.LoadLayoutFile(fs);
                        // re-adjust splitContainer
                        this.splitContainer.SplitterDistance = gridEXQuote.GridEXObject.Size.Height;

                        quoteLayout = value;
                    }
                }
            }
        }
        /// <summary>
        /// Unlike the other quote setter, this one leaves the splitter alone, so the first quote
        /// grid alone sets the pane height.
        /// </summary>
        [Category("Layouts"), Description("Filename of GXL file used to define Quote-2 Grid layout.")]
        public string OrderBookQuoteNewLayout
        {
            set
            {
                if (File.Exists(value))
                {
                    using (var fs = new FileStream(value, FileMode.Open))
                    {
                        gridEXQuoteNew.GridEXObject.LoadLayoutFile(fs);

                        quoteNewLayout = value;
                    }
                }
            }
        }

        /// <summary>
        /// Narrows the order-book scroll bar to 8. It runs on both the grid's Load and the
        /// control's Load.
        /// </summary>
        private void OrderBook_Load(object sender, EventArgs e)
        {
            gridEXAdvOrderBook.GridEX1.ScrollBarWidth = 8;
        }

        [DefaultValue(""), AttributeProvider(typeof(IListSource))]
        [Category("Data")]
        public BindingSource OrderBookDataSource
        {
            get { return _bsource; }
            // Null is ignored and the old source is kept. The exact-type check also rejects
            // subclasses of BindingSource.
            set
            {
                if (value == null) { return; }
                if (value.GetType() != typeof(BindingSource)) { return; }

                _bsource = value;
            }
        }
        [DefaultValue(""), AttributeProvider(typeof(IListSource))]
        [Category("Data")]
        public BindingSource QuoteDataSource
        {
            get { return _qbsource; }
            // Both quote grids share one source, so moving its position or changing its filter
            // affects both. Null is ignored, as is any subclass.
            set
            {
                if (value == null) { return; }
                if (value.GetType() != typeof(BindingSource)) { return; }

                _qbsource = value;

                gridEXQuote.GridEXObject.DataSource = value;
                gridEXQuoteNew.GridEXObject.DataSource = value;
            }
        }

        [Category("Data")]
        public string StockCode
        {
            get { return _stockcode; }
            // Needs both quote grids to have a root table, which a loaded layout supplies. Until
            // then the value is dropped and the getter keeps returning the old code.
            set
            {
                if (gridEXQuote.GridEXObject.RootTable == null) { return; }
                if (gridEXQuoteNew.GridEXObject.RootTable == null) { return; }

                _stockcode = value;
                // Filters on the first column of each layout, which must be the stock code column.
                // Refetch then applies the new filter to the rows shown.
                var gr = new GridEXFilterCondition(gridEXQuote.GridEXObject.RootTable.Columns[0], ConditionOperator.Equal, value);
                gridEXQuote.GridEXObject.RootTable.FilterCondition = gr;
                gridEXQuote.GridEXObject.Refetch();
                var gr1 = new GridEXFilterCondition(gridEXQuoteNew.GridEXObject.RootTable.Columns[0], ConditionOperator.Equal, value);
                gridEXQuoteNew.GridEXObject.RootTable.FilterCondition = gr1;
                gridEXQuoteNew.GridEXObject.Refetch();
            }
        }

        [Category("Data")]
        public string SellPrice
        {
            // Reads the offer price text of the first selected order-book row. It returns "0" when
            // nothing is selected or the column is missing.
            get
            {
                if (gridEXAdvOrderBook.GridEXObject.SelectedItems.Count == 0) { return "0"; }
                var row = (GridEXRow)gridEXAdvOrderBook.GridEXObject.SelectedItems[0].GetRow();
                if (row == null) { return "0"; }
                var cell = row.Cells["OfferPrice"];
                if (cell == null) { return "0"; }
                return cell.Text;
            }
        }
        [Category("Data")]
        public string BuyPrice
        {
            // Same as SellPrice, but reads the bid side of the first selected row.
            get
            {
                if (gridEXAdvOrderBook.GridEXObject.SelectedItems.Count == 0) { return "0"; }
                var row = (GridEXRow)gridEXAdvOrderBook.GridEXObject.SelectedItems[0].GetRow();
                if (row == null) { return "0"; }
                var cell = row.Cells["BidPrice"];
                if (cell == null) { return "0"; }
                return cell.Text;
            }
        }
        [Category("Data")]
        public string SelectedPrice
        {
            // Returns the bid or offer price according to the focused column. Any other column
            // gives "0", as does any exception, such as a layout lacking either price column.
            get
            {
                try
                {
                    if (gridEXAdvOrderBook.GridEXObject.SelectedItems.Count == 0) { return "0"; }
                    var row = (GridEXRow)gridEXAdvOrderBook.GridEXObject.SelectedItems[0].GetRow();
                    if (row == null) { return "0"; }
                    if (gridEXAdvOrderBook.GridEXObject.CurrentColumn == null) { return "0"; }

                    GridEXCell cell = null;
                    if (gridEXAdvOrderBook.GridEXObject.CurrentColumn.Index == row.Cells["BidPrice"].Column.Index)
                    {
                        cell = row.Cells["BidPrice"];
                    }
                    else if (gridEXAdvOrderBook.GridEXObject.CurrentColumn.Index == row.Cells["OfferPrice"].Column.Index)
                    {
                        cell = row.Cells["OfferPrice"];
                    }
                    if (cell == null) { return "0"; }

                    return cell.Text;
                }
                catch { return "0"; }
            }
        }
        #endregion
        #region Function
        public void SetRecolor(string pivot)
        {
            // Pads the pivot to eight characters, so "1250" becomes "00001250". The padded string
            // goes into PivotPrice on every row already in the grid.
            this.pivotStr = pivot.PadLeft(8, '0');

            for (int i = 0; i < gridEXAdvOrderBook.GridEXObject.RowCount; i++)
            {
                var r = gridEXAdvOrderBook.GridEXObject.GetRow(i);
                r.BeginEdit();
                r.Cells["PivotPrice"].Value = pivotStr;
                r.EndEdit();
            }
        }

        /// <summary>
        /// Saves all three layouts in order. The first exception, such as a path never set because
        /// no layout was loaded, silently skips the saves still pending.
        /// </summary>
        public void SaveLayout()
        {
            try
            {
                // save orderbook layout
                using (var fs = new FileStream(orderBookLayout, FileMode.Create))
                {
                    gridEXAdvOrderBook.GridEXObject.SaveLayoutFile(fs);
                }

                // save quote layout
                using (var fs = new FileStream(quoteLayout, FileMode.Create))
                {
                    // Copies the current splitter distance into the quote grid height before
                    // saving. The OrderBookQuoteLayout setter restores the pane height from that
                    // height on the next load.
                    gridEXQuote.GridEXObject.Size = new Size(gridEXQuote.GridEXObject.Size.Width, splitContainer.SplitterDistance);
                    gridEXQuote.GridEXObject.SaveLayoutFile(fs);
                }

                using (var fs = new FileStream(quoteNewLayout, FileMode.Create))
                {
                    gridEXQuoteNew.GridEXObject.SaveLayoutFile(fs);
                }
            }
            catch { }
        }

        /// <summary>
        /// Switching to unbound before clearing leaves the grid empty. The next DisplayData then
        /// adds only as many rows as the book needs, because its row count starts at zero.
        /// </summary>
        public void ClearData()
        {
            gridEXAdvOrderBook.GridEXObject.BoundMode = BoundMode.Unbound;
            gridEXAdvOrderBook.GridEXObject.ClearItems();
        }
        /// <summary>
        /// Rebuilds the order book for StockCode from Program.DSetTALRANIA.OrderBook. The i-th bid
        /// and the i-th offer share grid row i. The lot totals are published to Program afterwards.
        /// </summary>
        public void DisplayData()
        {
            List<OrdBook> bidordbook = new List<OrdBook>();
            List<OrdBook> offerordbook = new List<OrdBook>();
            bidordbook.Clear();
            offerordbook.Clear();

            // Doubling any single quote keeps a code containing an apostrophe a valid literal in
            // the Select filter expression. A null code selects on the empty string.
            S21DSet.OrderBookRow[] rows = (S21DSet.OrderBookRow[])Program.DSetTALRANIA.OrderBook.Select("StockCode='" + (StockCode ?? "").Replace("'", "''") + "'");
            // A book emptied since the last pass still runs, to empty the rows shown.
            if ((null != rows) && (rows.Length > 0 || gridEXAdvOrderBook.GridEXObject.RowCount > 0))
            {
                // The pivot falls back to 0 when the stock has no quote row.
                double PivotPriceSet = 0;
                var quoterow = Program.DSetTALRANIA.Quote.FindByCode(StockCode);
                if (null != quoterow)
                {
                    PivotPriceSet = quoterow.ClosePrice;
                }

                double _freq;
                double _lot;
                double _price;
                OrdBook ord;
                // Levels keep the order in which Select returns them. Any entry with a zero count,
                // lot or price is skipped, so an unparsed field drops the whole level.
                foreach (var item in rows)
                {
                    _freq = Program.AppFrmMain.doubletryparse(item.Number);
                    _lot = Program.AppFrmMain.doubletryparse(item.Lot);
                    _price = Program.AppFrmMain.doubletryparse(item.Price);
                    if (_freq != 0 && _lot != 0 && _price != 0)
                    {
                        ord = new OrdBook();
                        // The count is stored preformatted with group separators, so 1250 becomes
                        // "1,250" under a culture that groups by thousands.
                        ord.Freq = _freq.ToString("N0");
                        ord.Lot = _lot;
                        ord.Price = _price;

                        // Entries whose side is neither "B" nor "S" are dropped.
                        if (item.BuySell == "B")
                        {
                            bidordbook.Add(ord);
                        }
                        else if (item.BuySell == "S")
                        {
                            offerordbook.Add(ord);
                        }
                    }
                }

                int maxSum = (bidordbook.Count > offerordbook.Count) ? bidordbook.Count : offerordbook.Count;
                // The grid never shrinks here: with 3 bids, 5 offers and 4 existing rows, maxSum
                // is 5 and one row is added. A side's cells past its new levels are emptied below.
                if (maxSum < gridEXAdvOrderBook.GridEXObject.RowCount) { maxSum = gridEXAdvOrderBook.GridEXObject.RowCount; }

                // Detaching the source and unbinding every column lets the loop write cell values
                // directly into reused or new rows.
                gridEXAdvOrderBook.GridEXObject.DataSource = null;
                gridEXAdvOrderBook.GridEXObject.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
                for (int i = 0; i < gridEXAdvOrderBook.GridEXObject.RootTable.Columns.Count; i++)
                {
                    gridEXAdvOrderBook.GridEXObject.RootTable.Columns[i].BoundMode = ColumnBoundMode.Unbound;
                }

                double _lastblot = 0;
                double _lastolot = 0;

                for (int i = 0; i < maxSum; i++)
                {
                    GridEXRow row;
                    // Reuses an existing row at this index, or appends a row when the grid is too
                    // short.
                    if (gridEXAdvOrderBook.GridEXObject.RowCount < i + 1)
                    { row = gridEXAdvOrderBook.GridEXObject.AddItem(); }
                    else
                    { row = gridEXAdvOrderBook.GridEXObject.GetRow(i); }
                    row.BeginEdit();

                    // Each side's cells take that side's entry at this index, or are emptied when it
                    // has none; PivotPrice is written on every row.
                    if (bidordbook.Count > i)
                    {
                        row.Cells["BidNumber"].Value = bidordbook[i].Freq;
                        // Lot and price are shown as grouped whole numbers. BidPriceFix keeps the
                        // raw double, so sorting or comparing is not done on text.
                        row.Cells["BidLot"].Value = bidordbook[i].Lot.ToString("N0");
                        row.Cells["BidPrice"].Value = bidordbook[i].Price.ToString("N0");
                        row.Cells["BidPriceFix"].Value = bidordbook[i].Price;
                        // Running sums of the lots written, which become the published totals.
                        _lastblot += bidordbook[i].Lot;
                    }
                    else
                    {
                        // A level the book no longer has is emptied, as a row never filled.
                        row.Cells["BidNumber"].Value = row.Cells["BidLot"].Value = row.Cells["BidPrice"].Value = row.Cells["BidPriceFix"].Value = null;
                    }
                    if (offerordbook.Count > i)
                    {
                        // Mirrors the bid side, and OfferPriceFix likewise keeps the raw price.
                        row.Cells["OfferPriceFix"].Value = offerordbook[i].Price;
                        row.Cells["OfferPrice"].Value = offerordbook[i].Price.ToString("N0");
                        row.Cells["OfferLot"].Value = offerordbook[i].Lot.ToString("N0");
                        row.Cells["OfferNumber"].Value = offerordbook[i].Freq;
                        _lastolot += offerordbook[i].Lot;
                    }
                    else
                    {
                        row.Cells["OfferPriceFix"].Value = row.Cells["OfferPrice"].Value = row.Cells["OfferLot"].Value = row.Cells["OfferNumber"].Value = null;
                    }
                    // Here the pivot is written as the close price's double, not as the padded
                    // string that SetRecolor writes.
                    row.Cells["PivotPrice"].Value = PivotPriceSet;

                    row.EndEdit();
                }

                // The totals are the lots written in this pass. When neither the stock's book nor
                // the grid has rows, both totals are left as they were.
                Program._totalBLot = _lastblot;
                Program._totalOLot = _lastolot;
            }
        }
        /// <summary>
        /// All three grids forward MouseEnter as the control's own, so the host sees one event for
        /// the whole control.
        /// </summary>
        private void gridEXQuoteNew_MouseEnter(object sender, EventArgs e)
        {
            OnMouseEnter(e);
        }
        #endregion

        #region Event

        /// <summary>
        /// Raised after a double-click has put a price on the clipboard, but only when one of the
        /// four forms checked below was the last active form.
        /// </summary>
        public event EventHandler<EventArgs> OnGridExDoubleClick;
        private void gridEXAdvOrderBook_DoubleClick(object sender, EventArgs e)
        {
            var appActiveForm = Program.LastActiveForm;
            // When one of these forms was last active, the double-click only hands over a price.
            // Any other form leads to the clipboard and form-opening branch.
            if ((appActiveForm.GetType() == typeof(Form009)) || (appActiveForm.GetType() == typeof(Form010)) || (appActiveForm.GetType() == typeof(Form011)) || (appActiveForm.GetType() == typeof(Form012)))
            {
                var row = gridEXAdvOrderBook.GridEXObject.GetRow() as GridEXRow;
                if (row == null) { return; }

                string selprice = "0";
                // Grid columns 1 and 2 give the bid price and columns 3 and 4 the offer price. Any
                // other column keeps "0", and that "0" is still put on the clipboard.
                switch (gridEXAdvOrderBook.GridEX1.Col)
                {
                    case 1:
                        selprice = Convert.ToString(row.Cells["BidPrice"].Value);
                        break;
                    case 2:
                        selprice = Convert.ToString(row.Cells["BidPrice"].Value);
                        break;
                    case 3:
                        selprice = Convert.ToString(row.Cells["OfferPrice"].Value);
                        break;
                    case 4:
                        selprice = Convert.ToString(row.Cells["OfferPrice"].Value);
                        break;
                    default:
                        break;
                }
                // An empty level hands on no price.
                if (selprice == "") { return; }
                Program.DSetTALRANIA.CommonClipBoard.Set(EnumClipboardName.Price, selprice);
                if (OnGridExDoubleClick != null) { OnGridExDoubleClick(this, new EventArgs()); }
            }
            else
            {
                var row = gridEXAdvOrderBook.GridEXObject.GetRow() as GridEXRow;
                if (row == null) { return; }

                // The stock id is read from a column caption in the quote grid's layout, not from
                // a cell. Both sides' prices are stored even when one is empty.
                Program.DSetTALRANIA.CommonClipBoard.Set(EnumClipboardName.StockID, gridEXQuote.GridEXObject.RootTable.Columns["LastStockID"].Caption);
                Program.DSetTALRANIA.CommonClipBoard.Set(EnumClipboardName.BuyPrice, Convert.ToString(row.Cells["BidPrice"].Value));
                Program.DSetTALRANIA.CommonClipBoard.Set(EnumClipboardName.SellPrice, Convert.ToString(row.Cells["OfferPrice"].Value));

                // Only in the PIN12Correct state does the column choose a form: 9 for the bid
                // columns and 10 for the offer columns. Other columns open nothing, and any other
                // PIN state starts the login instead.
                if (Program.PINState == ENUM_PINSTATE.PIN12Correct)
                {
                    switch (gridEXAdvOrderBook.GridEX1.Col)
                    {
                        case 1:
                            Program.AppFrmMain.PubDisplayForm(9);
                            break;
                        case 2:
                            Program.AppFrmMain.PubDisplayForm(9);
                            break;
                        case 3:
                            Program.AppFrmMain.PubDisplayForm(10);
                            break;
                        case 4:
                            Program.AppFrmMain.PubDisplayForm(10);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    Program.AppFrmMain.MenuLoginClick();
                }
            }
        }

        /// <summary>
        /// Forwards the grid's DragLeave as the control's own event.
        /// </summary>
        private void gridEXAdvOrderBook_DragLeave(object sender, EventArgs e)
        {
            OnDragLeave(e);
        }

        /// <summary>
        /// Raised after a single click has put a price on the clipboard. Unlike the double-click,
        /// it fires regardless of which form is active.
        /// </summary>
        public event EventHandler<EventArgs> OnGridExClick;
        /// <summary>
        /// Uses the same column-to-side mapping as the double-click. Clicking a non-price column
        /// therefore puts "0" on the clipboard as the price.
        /// </summary>
        private void gridEXAdvOrderBook_Click(object sender, EventArgs e)
        {
            var row = gridEXAdvOrderBook.GridEXObject.GetRow() as GridEXRow;
            if (row == null) { return; }

            string selprice = "0";
            switch (gridEXAdvOrderBook.GridEX1.Col)
            {
                case 1:
                    selprice = Convert.ToString(row.Cells["BidPrice"].Value);
                    break;
                case 2:
                    selprice = Convert.ToString(row.Cells["BidPrice"].Value);
                    break;
                case 3:
                    selprice = Convert.ToString(row.Cells["OfferPrice"].Value);
                    break;
                case 4:
                    selprice = Convert.ToString(row.Cells["OfferPrice"].Value);
                    break;
                default:
                    break;
            }

            // An empty level hands on no price.
            if (selprice == "") { return; }
            Program.DSetTALRANIA.CommonClipBoard.Set(EnumClipboardName.Price, selprice);

            if (OnGridExClick != null) { OnGridExClick(this, new EventArgs()); }
        }
        #endregion

        /// <summary>
        /// One price level of one side. Freq is held as already formatted text, while Lot and Price
        /// stay numeric for the sums and formatting in DisplayData.
        /// </summary>
        public class OrdBook
        {
            public string Freq { get; set; }
            public double Lot { get; set; }
            public double Price { get; set; }
        }
    }
}
