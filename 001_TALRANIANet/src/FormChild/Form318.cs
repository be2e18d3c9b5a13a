using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Top 20 Volume (Non Regular) Stock (form 318). Its screen comes with its own issue.
    /// </summary>
    public class Form318 : Form
    {
        public Form318()
        {
            this.Name = "Form318";
            this.Tag = "318";
            this.Text = "Top 20 Volume (Non Regular) Stock";
        }
    }
}
