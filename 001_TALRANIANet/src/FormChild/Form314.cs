/*
 * A Top-20 form variant that sets lastType to 4 and takes its grid layout file from the
 * Form314Top20GainerRG setting.
 */
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace TALRANIA.Net.FormChild
{
    public partial class Form314 : BaseFormTop20
    {
        public Form314()
        {
            InitializeComponent();
            Name = "Form314";
        }
        protected override void loadFormTop20()
        {
            // Both fields are set before the base loader runs.
            lastType = 4;
            gxlFileName = Properties.Settings.Default.Form314Top20GainerRG;
            base.loadFormTop20();
        }
    }
}
