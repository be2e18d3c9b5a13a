/*
 * Top-20 child form that relies on BaseFormTop20 for its behaviour and supplies only its own
 * settings: on load it sets lastType to 1 and takes its grid layout file name from the
 * Form311Top20VolRG_Stock setting.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using TALRANIA.Net.Data;
using TALRANIA.ProtocolFraming;
using TALRANIA.ProtocolFraming.QuoteData;

namespace TALRANIA.Net.FormChild
{
    public class Form311 : BaseFormTop20
    {
        private IContainer components;

        public Form311()
        {
            this.InitializeComponent();
            this.Name = "Form311";
        }

        protected override void loadFormTop20()
        {
            // Both values are set before the base load is called, so the base load runs with them.
            this.lastType = 1;
            this.gxlFileName = TALRANIA.Net.Properties.Settings.Default.Form311Top20VolRG_Stock;
            base.loadFormTop20();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 14f);
            this.ClientSize = new System.Drawing.Size(734, 443);
            this.Name = "Form311";
            this.ResumeLayout(false);
        }
    }
}
