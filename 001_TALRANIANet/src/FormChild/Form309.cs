using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// IDX Watchlist (form 309). Its screen comes with its own issue.
    /// </summary>
    public class Form309 : Form
    {
        public Form309()
        {
            this.Name = "Form309";
            this.Tag = "309";
            this.Text = "IDX Watchlist";
        }
    }
}
