namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Top 20 Gainer (Non Regular) Stock (form 321): ranking type 11, letter 'K'.
    /// </summary>
    public class Form321 : BaseFormTop20
    {
        public Form321()
        {
            this.Name = "Form321";
            this.Tag = "321";
            this.Text = "Top 20 Gainer (Non Regular) Stock";
        }

        protected override void loadFormTop20()
        {
            lastType = 11;
            gxlFileName = Properties.Settings.Default.Form321Top20GainerNRG;
            base.loadFormTop20();
        }
    }
}
