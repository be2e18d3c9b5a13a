/*
 * Builds a quote board of the stocks whose special notation is non-empty, and shows the selected
 * stock's notation explanation under the grid. getCodes supplies the codes the board tracks by
 * filtering the program's Stock table, sorted by StockID. rowImported copies each stock's notation
 * letters into the quote row's Remark. A grid selection looks the stock up again to fill the
 * label. Subclasses change only the filter, layout file and title.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using TALRANIA.Net.Data;
using TALRANIA.ProtocolFraming.IqpFraming;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// IDX Special Notation (form 308): the quotes of the stocks that carry special notation
    /// letters (Stock.Notifikasi, read from the stock's remarks), the letters in the Remark column
    /// and the chosen stock's explanation (NotifikasiDetail) below the grid.
    /// </summary>
    public class Form308 : BaseFormQuoteBoard
    {
        /// <summary>
        /// A DataTable.Select filter on the Stock table; Form309 overwrites it in its own
        /// constructor, which runs after this one.
        /// </summary>
        protected string stockFilter = "Notifikasi<>''";
        private Label lblNotasi;

        public Form308()
        {
            this.lblNotasi = new Label();
            // Docked at the bottom below the grid, with 60 pixels for the explanation text.
            this.lblNotasi.Dock = DockStyle.Bottom;
            this.lblNotasi.Height = 60;
            this.lblNotasi.Name = "lblNotasi";
            this.Controls.Add(this.lblNotasi);
            // Attached to the grid object inside the wrapper, so every change of current row
            // refreshes the label.
            this.grdxQuote.GridEXObject.SelectionChanged += new EventHandler(this.grdxQuote_SelectionChanged);
            this.Name = "Form308";
            this.Tag = "308";
            this.Text = "IDX Special Notation";
            this.gxlFileName = "SpecialNotation.gxl";
            // The Remark column is not requested here; it is filled locally from the Stock table
            // in rowImported.
            this.quoteFields = new EnumQuoteFieldIdCode[] { EnumQuoteFieldIdCode.StockName, EnumQuoteFieldIdCode.PreviousDayClosingPrice,
                EnumQuoteFieldIdCode.LastPrice, EnumQuoteFieldIdCode.PointChange, EnumQuoteFieldIdCode.PercentageChange,
                EnumQuoteFieldIdCode.TotalVolume, EnumQuoteFieldIdCode.TradedValue, EnumQuoteFieldIdCode.TradeFrequency };
        }

        protected override string[] getCodes()
        {
            // The empty-string sort field "StockID" gives the board its codes in code order; each
            // matching row yields one code.
            S21DSet.StockRow[] stocks = (S21DSet.StockRow[])Program.DSetTALRANIA.Stock.Select(stockFilter, "StockID");
            return Array.ConvertAll(stocks, stock => stock.StockID);
        }

        protected override void rowImported(S21DSet.QuoteRow row)
        {
            // A quote whose code is not in the Stock table gets an empty remark instead of an
            // exception.
            S21DSet.StockRow stock = Program.DSetTALRANIA.Stock.FindByStockID(row.Code);
            row.Remark = stock == null ? "" : stock.Notifikasi;
        }

        private void grdxQuote_SelectionChanged(object sender, EventArgs e)
        {
            // GetRow gives null when no row is current; Convert.ToString turns a null cell value
            // into an empty string rather than throwing.
            GridEXRow row = grdxQuote.GridEXObject.GetRow();
            S21DSet.StockRow stock = row == null ? null : Program.DSetTALRANIA.Stock.FindByStockID(Convert.ToString(row.Cells["Code"].Value));
            // The label is emptied when there is no row or no matching stock, so it never shows an
            // older stock's text.
            lblNotasi.Text = stock == null ? "" : stock.NotifikasiDetail;
        }
    }
}
