using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Live Trade (form 704). Its screen comes with its own issue.
    /// </summary>
    public class Form704 : Form
    {
        public Form704()
        {
            this.Name = "Form704";
            this.Tag = "704";
            this.Text = "Live Trade";
        }
    }
}
