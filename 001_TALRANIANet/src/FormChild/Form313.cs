/*
 * A Top-20 form variant that sets lastType to 3 and takes its grid layout file from the
 * Form313Top20ActRG_Stock setting.
 */
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace TALRANIA.Net.FormChild
{
    public partial class Form313 : BaseFormTop20
    {
        public Form313()
        {
            InitializeComponent();
            Name = "Form313";
        }
        protected override void loadFormTop20()
        {
            // Both fields are set before the base loader runs.
            lastType = 3;
            gxlFileName = Properties.Settings.Default.Form313Top20ActRG_Stock;
            base.loadFormTop20();
        }
    }
}
