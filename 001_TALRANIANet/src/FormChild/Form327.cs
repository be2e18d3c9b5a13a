namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Top 20 Active Broker (form 327): ranking type 17, letter 'Q'. The brokers rank without price columns.
    /// </summary>
    public class Form327 : BaseFormTop20
    {
        public Form327()
        {
            this.Name = "Form327";
            this.Tag = "327";
            this.Text = "Top 20 Active Broker";
        }

        protected override void loadFormTop20()
        {
            lastType = 17;
            gxlFileName = Properties.Settings.Default.Form327Top20Act_Broker;
            base.loadFormTop20();
        }
    }
}
