namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Top 20 Active (Non Regular) Stock (form 320): ranking type 10, letter 'J'.
    /// </summary>
    public class Form320 : BaseFormTop20
    {
        public Form320()
        {
            this.Name = "Form320";
            this.Tag = "320";
            this.Text = "Top 20 Active (Non Regular) Stock";
        }

        protected override void loadFormTop20()
        {
            lastType = 10;
            gxlFileName = Properties.Settings.Default.Form320Top20ActNRG_Stock;
            base.loadFormTop20();
        }
    }
}
