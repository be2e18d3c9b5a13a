using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Order Withdraw (form 021). Its screen comes with its own issue.
    /// </summary>
    public class Form021 : Form
    {
        public Form021()
        {
            this.Name = "Form021";
            this.Tag = "021";
            this.Text = "Order Withdraw";
        }
    }
}
