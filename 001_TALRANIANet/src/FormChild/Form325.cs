using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Top 20 Volume Broker (form 325). Its screen comes with its own issue.
    /// </summary>
    public class Form325 : Form
    {
        public Form325()
        {
            this.Name = "Form325";
            this.Tag = "325";
            this.Text = "Top 20 Volume Broker";
        }
    }
}
