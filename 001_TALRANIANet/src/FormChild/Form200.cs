using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// All Order (form 200). Its screen comes with its own issue.
    /// </summary>
    public class Form200 : Form
    {
        public Form200()
        {
            this.Name = "Form200";
            this.Tag = "200";
            this.Text = "All Order";
        }
    }
}
