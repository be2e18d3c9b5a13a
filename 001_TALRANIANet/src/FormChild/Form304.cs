using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Price History (form 304). Its screen comes with its own issue.
    /// </summary>
    public class Form304 : Form
    {
        public Form304()
        {
            this.Name = "Form304";
            this.Tag = "304";
            this.Text = "Price History";
        }
    }
}
