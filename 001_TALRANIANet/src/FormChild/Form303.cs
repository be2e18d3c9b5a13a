using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Net Buy Sell (form 303). Its screen comes with its own issue.
    /// </summary>
    public class Form303 : Form
    {
        public Form303()
        {
            this.Name = "Form303";
            this.Tag = "303";
            this.Text = "Net Buy Sell";
        }
    }
}
