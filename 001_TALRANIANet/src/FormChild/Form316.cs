namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Top 20 Percentage Gainer Stock (form 316): ranking type 6, letter 'F'.
    /// </summary>
    public class Form316 : BaseFormTop20
    {
        public Form316()
        {
            this.Name = "Form316";
            this.Tag = "316";
            this.Text = "Top 20 Percentage Gainer Stock";
        }

        protected override void loadFormTop20()
        {
            lastType = 6;
            gxlFileName = Properties.Settings.Default.Form316Top20PGainerRG;
            base.loadFormTop20();
        }
    }
}
