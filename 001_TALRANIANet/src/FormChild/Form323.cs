namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Top 20 Percentage Gainer (Non Regular) Stock (form 323): ranking type 13, letter 'M'.
    /// </summary>
    public class Form323 : BaseFormTop20
    {
        public Form323()
        {
            this.Name = "Form323";
            this.Tag = "323";
            this.Text = "Top 20 Percentage Gainer (Non Regular) Stock";
        }

        protected override void loadFormTop20()
        {
            lastType = 13;
            gxlFileName = Properties.Settings.Default.Form323Top20PGainerNRG;
            base.loadFormTop20();
        }
    }
}
