namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Top 20 Loser (Non Regular) Stock (form 322): ranking type 12, letter 'L'.
    /// </summary>
    public class Form322 : BaseFormTop20
    {
        public Form322()
        {
            this.Name = "Form322";
            this.Tag = "322";
            this.Text = "Top 20 Loser (Non Regular) Stock";
        }

        protected override void loadFormTop20()
        {
            lastType = 12;
            gxlFileName = Properties.Settings.Default.Form322Top20LoserNRG;
            base.loadFormTop20();
        }
    }
}
