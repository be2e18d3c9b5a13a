using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Top 20 Active Broker (form 327). Its screen comes with its own issue.
    /// </summary>
    public class Form327 : Form
    {
        public Form327()
        {
            this.Name = "Form327";
            this.Tag = "327";
            this.Text = "Top 20 Active Broker";
        }
    }
}
