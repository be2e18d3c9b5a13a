namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Top 20 Volume (Non Regular) Stock (form 318): ranking type 8, letter 'H'.
    /// </summary>
    public class Form318 : BaseFormTop20
    {
        public Form318()
        {
            this.Name = "Form318";
            this.Tag = "318";
            this.Text = "Top 20 Volume (Non Regular) Stock";
        }

        protected override void loadFormTop20()
        {
            lastType = 8;
            gxlFileName = Properties.Settings.Default.Form318Top20VolNRG_Stock;
            base.loadFormTop20();
        }
    }
}
