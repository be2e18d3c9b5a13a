namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// IDX Watchlist (form 309): the stocks under the exchange's special monitoring, which the
    /// stock data marks with the special notation X; otherwise as Form308.
    /// </summary>
    public class Form309 : Form308
    {
        public Form309()
        {
            this.Name = "Form309";
            this.Tag = "309";
            this.Text = "IDX Watchlist";
            this.gxlFileName = "Watchlist.gxl";
            this.stockFilter = "Notifikasi LIKE '%X%'";
        }
    }
}
