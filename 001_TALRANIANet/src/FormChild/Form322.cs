using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Top 20 Loser (Non Regular) Stock (form 322). Its screen comes with its own issue.
    /// </summary>
    public class Form322 : Form
    {
        public Form322()
        {
            this.Name = "Form322";
            this.Tag = "322";
            this.Text = "Top 20 Loser (Non Regular) Stock";
        }
    }
}
