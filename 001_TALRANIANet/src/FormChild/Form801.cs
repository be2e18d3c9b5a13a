using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// JSX Index (form 801). Its screen comes with its own issue.
    /// </summary>
    public class Form801 : Form
    {
        public Form801()
        {
            this.Name = "Form801";
            this.Tag = "801";
            this.Text = "JSX Index";
        }
    }
}
