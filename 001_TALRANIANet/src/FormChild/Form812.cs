using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// News (form 812). Its screen comes with its own issue.
    /// </summary>
    public class Form812 : Form
    {
        public Form812()
        {
            this.Name = "Form812";
            this.Tag = "812";
            this.Text = "News";
        }
    }
}
