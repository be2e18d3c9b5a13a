/*
 * Shows the ranking with type number 2, which getData maps to EnumTop20Type.B and the title "Top
 * 20 Value Stock". It sets its layout file name from settings before running the base load.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
	public class Form312 : BaseFormTop20
	{
		private IContainer components;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form312));
			this.SuspendLayout();
			// 
			// Form312
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.ClientSize = new System.Drawing.Size(734, 443);
			this.Name = "Form312";
			this.ShowIcon = false;
			this.ResumeLayout(false);
		}
		
		public Form312()
		{
			this.InitializeComponent();
			this.Name = "Form312";
		}
		
		protected override void loadFormTop20()
		{
			lastType = 2;
			gxlFileName = Properties.Settings.Default.Form312Top20ValRG_Stock;
			base.loadFormTop20();
		}
	}
}
