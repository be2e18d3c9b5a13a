using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Message (form 999). Its screen comes with its own issue.
    /// </summary>
    public class Form999 : Form
    {
        public Form999()
        {
            this.Name = "Form999";
            this.Tag = "999";
            this.Text = "Message";
        }
    }
}
