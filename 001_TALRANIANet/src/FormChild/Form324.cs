using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Top 20 Percentage Loser (Non Regular) Stock (form 324). Its screen comes with its own issue.
    /// </summary>
    public class Form324 : Form
    {
        public Form324()
        {
            this.Name = "Form324";
            this.Tag = "324";
            this.Text = "Top 20 Percentage Loser (Non Regular) Stock";
        }
    }
}
