namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Top 20 Volume Broker (form 325): ranking type 15, letter 'O'. The brokers rank without price columns.
    /// </summary>
    public class Form325 : BaseFormTop20
    {
        public Form325()
        {
            this.Name = "Form325";
            this.Tag = "325";
            this.Text = "Top 20 Volume Broker";
        }

        protected override void loadFormTop20()
        {
            lastType = 15;
            gxlFileName = Properties.Settings.Default.Form325Top20Vol_Broker;
            base.loadFormTop20();
        }
    }
}
