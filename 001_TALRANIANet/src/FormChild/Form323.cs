using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Top 20 Percentage Gainer (Non Regular) Stock (form 323). Its screen comes with its own issue.
    /// </summary>
    public class Form323 : Form
    {
        public Form323()
        {
            this.Name = "Form323";
            this.Tag = "323";
            this.Text = "Top 20 Percentage Gainer (Non Regular) Stock";
        }
    }
}
