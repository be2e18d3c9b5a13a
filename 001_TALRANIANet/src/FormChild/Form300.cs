using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Trade List Intraday (form 300). Its screen comes with its own issue.
    /// </summary>
    public class Form300 : Form
    {
        public Form300()
        {
            this.Name = "Form300";
            this.Tag = "300";
            this.Text = "Trade List Intraday";
        }
    }
}
