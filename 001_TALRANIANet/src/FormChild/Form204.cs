using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Trade List (form 204). Its screen comes with its own issue.
    /// </summary>
    public class Form204 : Form
    {
        public Form204()
        {
            this.Name = "Form204";
            this.Tag = "204";
            this.Text = "Trade List";
        }
    }
}
