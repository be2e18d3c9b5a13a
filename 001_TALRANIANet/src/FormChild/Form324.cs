namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Top 20 Percentage Loser (Non Regular) Stock (form 324): ranking type 14, letter 'N'.
    /// </summary>
    public class Form324 : BaseFormTop20
    {
        public Form324()
        {
            this.Name = "Form324";
            this.Tag = "324";
            this.Text = "Top 20 Percentage Loser (Non Regular) Stock";
        }

        protected override void loadFormTop20()
        {
            lastType = 14;
            gxlFileName = Properties.Settings.Default.Form324Top20PLoserNRG;
            base.loadFormTop20();
        }
    }
}
