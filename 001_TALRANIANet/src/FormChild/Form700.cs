using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Live Order (form 700). Its screen comes with its own issue.
    /// </summary>
    public class Form700 : Form
    {
        public Form700()
        {
            this.Name = "Form700";
            this.Tag = "700";
            this.Text = "Live Order";
        }
    }
}
