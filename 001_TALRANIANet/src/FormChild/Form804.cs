using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Regional Index (form 804). Its screen comes with its own issue.
    /// </summary>
    public class Form804 : Form
    {
        public Form804()
        {
            this.Name = "Form804";
            this.Tag = "804";
            this.Text = "Regional Index";
        }
    }
}
