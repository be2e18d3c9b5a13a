using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Help (form 811). Its screen comes with its own issue.
    /// </summary>
    public class Form811 : Form
    {
        public Form811()
        {
            this.Name = "Form811";
            this.Tag = "811";
            this.Text = "Help";
        }
    }
}
