namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Top 20 Value (Non Regular) Stock (form 319): ranking type 9, letter 'I'.
    /// </summary>
    public class Form319 : BaseFormTop20
    {
        public Form319()
        {
            this.Name = "Form319";
            this.Tag = "319";
            this.Text = "Top 20 Value (Non Regular) Stock";
        }

        protected override void loadFormTop20()
        {
            lastType = 9;
            gxlFileName = Properties.Settings.Default.Form319Top20ValNRG_Stock;
            base.loadFormTop20();
        }
    }
}
