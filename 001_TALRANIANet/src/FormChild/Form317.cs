/*
 * Top 20 form variant that only configures the shared BaseFormTop20 load with a type code and a
 * layout file name.
 */
using System.Windows.Forms;
using TALRANIA.Net;

namespace TALRANIA.Net.FormChild
{
    public partial class Form317 : BaseFormTop20
    {
        public Form317()
        {
            InitializeComponent();

            this.Name = "Form317";
        }

        protected override void loadFormTop20()
        {
            // Both values are set before base.loadFormTop20 runs, so the base load reads them.
            lastType = 7;
            this.gxlFileName = TALRANIA.Net.Properties.Settings.Default.Form317Top20PLoserRG;
            base.loadFormTop20();
        }
    }
}
