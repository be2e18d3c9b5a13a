namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Top 20 Loser Stock (form 315): ranking type 5, letter 'E'.
    /// </summary>
    public class Form315 : BaseFormTop20
    {
        public Form315()
        {
            this.Name = "Form315";
            this.Tag = "315";
            this.Text = "Top 20 Loser Stock";
        }

        protected override void loadFormTop20()
        {
            lastType = 5;
            gxlFileName = Properties.Settings.Default.Form315Top20LoserRG;
            base.loadFormTop20();
        }
    }
}
