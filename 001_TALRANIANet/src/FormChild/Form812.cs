namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// News (form 812): a second news window, as Form809.
    /// </summary>
    public class Form812 : Form809
    {
        public Form812()
        {
            this.Name = "Form812";
            this.Tag = "812";
            this.Text = "News (2)";
        }
    }
}
