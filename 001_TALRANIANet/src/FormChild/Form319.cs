using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Top 20 Value (Non Regular) Stock (form 319). Its screen comes with its own issue.
    /// </summary>
    public class Form319 : Form
    {
        public Form319()
        {
            this.Name = "Form319";
            this.Tag = "319";
            this.Text = "Top 20 Value (Non Regular) Stock";
        }
    }
}
