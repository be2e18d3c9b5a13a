using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Top 20 Gainer (Non Regular) Stock (form 321). Its screen comes with its own issue.
    /// </summary>
    public class Form321 : Form
    {
        public Form321()
        {
            this.Name = "Form321";
            this.Tag = "321";
            this.Text = "Top 20 Gainer (Non Regular) Stock";
        }
    }
}
