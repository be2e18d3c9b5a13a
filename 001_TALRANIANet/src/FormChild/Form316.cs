using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Top 20 Percentage Gainer Stock (form 316). Its screen comes with its own issue.
    /// </summary>
    public class Form316 : Form
    {
        public Form316()
        {
            this.Name = "Form316";
            this.Tag = "316";
            this.Text = "Top 20 Percentage Gainer Stock";
        }
    }
}
