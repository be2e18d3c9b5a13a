using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Research (form 810). Its screen comes with its own issue.
    /// </summary>
    public class Form810 : Form
    {
        public Form810()
        {
            this.Name = "Form810";
            this.Tag = "810";
            this.Text = "Research";
        }
    }
}
