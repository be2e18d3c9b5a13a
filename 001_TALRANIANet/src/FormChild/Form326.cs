namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Top 20 Value Broker (form 326): ranking type 16, letter 'P'. The brokers rank without price columns.
    /// </summary>
    public class Form326 : BaseFormTop20
    {
        public Form326()
        {
            this.Name = "Form326";
            this.Tag = "326";
            this.Text = "Top 20 Value Broker";
        }

        protected override void loadFormTop20()
        {
            lastType = 16;
            gxlFileName = Properties.Settings.Default.Form326Top20Val_Broker;
            base.loadFormTop20();
        }
    }
}
