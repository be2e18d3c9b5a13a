using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Web Report (form 813). Its screen comes with its own issue.
    /// </summary>
    public class Form813 : Form
    {
        public Form813()
        {
            this.Name = "Form813";
            this.Tag = "813";
            this.Text = "Web Report";
        }
    }
}
