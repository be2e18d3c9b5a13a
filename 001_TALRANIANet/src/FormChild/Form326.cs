using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Top 20 Value Broker (form 326). Its screen comes with its own issue.
    /// </summary>
    public class Form326 : Form
    {
        public Form326()
        {
            this.Name = "Form326";
            this.Tag = "326";
            this.Text = "Top 20 Value Broker";
        }
    }
}
