using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// IDX Special Notation (form 308). Its screen comes with its own issue.
    /// </summary>
    public class Form308 : Form
    {
        public Form308()
        {
            this.Name = "Form308";
            this.Tag = "308";
            this.Text = "IDX Special Notation";
        }
    }
}
