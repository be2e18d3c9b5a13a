using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Portfolio (form 101). Its screen comes with its own issue.
    /// </summary>
    public class Form101 : Form
    {
        public Form101()
        {
            this.Name = "Form101";
            this.Tag = "101";
            this.Text = "Portfolio";
        }
    }
}
