using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Top 20 Loser Stock (form 315). Its screen comes with its own issue.
    /// </summary>
    public class Form315 : Form
    {
        public Form315()
        {
            this.Name = "Form315";
            this.Tag = "315";
            this.Text = "Top 20 Loser Stock";
        }
    }
}
