using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// News (form 809). Its screen comes with its own issue.
    /// </summary>
    public class Form809 : Form
    {
        public Form809()
        {
            this.Name = "Form809";
            this.Tag = "809";
            this.Text = "News";
        }
    }
}
