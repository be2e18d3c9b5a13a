using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Change PIN (form 002). Its screen comes with its own issue.
    /// </summary>
    public class Form002 : Form
    {
        public Form002()
        {
            this.Name = "Form002";
            this.Tag = "002";
            this.Text = "Change PIN";
        }
    }
}
