using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Order Amend Buy (form 011). Its screen comes with its own issue.
    /// </summary>
    public class Form011 : Form
    {
        public Form011()
        {
            this.Name = "Form011";
            this.Tag = "011";
            this.Text = "Order Amend Buy";
        }
    }
}
