using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Buy (form 009). Its screen comes with its own issue.
    /// </summary>
    public class Form009 : Form
    {
        public Form009()
        {
            this.Name = "Form009";
            this.Tag = "009";
            this.Text = "Buy";
        }
    }
}
