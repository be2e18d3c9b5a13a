using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Sell (form 010). Its screen comes with its own issue.
    /// </summary>
    public class Form010 : Form
    {
        public Form010()
        {
            this.Name = "Form010";
            this.Tag = "010";
            this.Text = "Sell";
        }
    }
}
