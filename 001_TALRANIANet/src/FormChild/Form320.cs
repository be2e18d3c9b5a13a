using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Top 20 Active (Non Regular) Stock (form 320). Its screen comes with its own issue.
    /// </summary>
    public class Form320 : Form
    {
        public Form320()
        {
            this.Name = "Form320";
            this.Tag = "320";
            this.Text = "Top 20 Active (Non Regular) Stock";
        }
    }
}
