using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Change Password (form 001). Its screen comes with its own issue.
    /// </summary>
    public class Form001 : Form
    {
        public Form001()
        {
            this.Name = "Form001";
            this.Tag = "001";
            this.Text = "Change Password";
        }
    }
}
