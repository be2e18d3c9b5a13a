namespace TALRANIA.Net.FormChild
{
	partial class Form307
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cmbTop20 = new System.Windows.Forms.ComboBox();
			this.bsTop20 = new System.Windows.Forms.BindingSource(this.components);
			this.dsTop20Grid = new TALRANIA.Net.S21Form.Form3xx.Top20Grid();
			this.timerUpdate = new System.Windows.Forms.Timer(this.components);
			this.grdxTop20 = new TALRANIA.LayoutTools.GridEXAdv();
			((System.ComponentModel.ISupportInitialize)(this.bsTop20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsTop20Grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdxTop20)).BeginInit();
			this.SuspendLayout();
			// 
			// cmbTop20
			// 
			this.cmbTop20.Dock = System.Windows.Forms.DockStyle.Top;
			this.cmbTop20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTop20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbTop20.FormattingEnabled = true;
			this.cmbTop20.Items.AddRange(new object[] {
			"None",
			"Volume RG",
			"Value RG",
			"Frequecy RG",
			"Gainer RG",
			"Loser RG",
			"PGainer RG",
			"PLoser RG",
			"VolumeNon RG",
			"ValueNon RG",
			"FrequecyNon RG",
			"GainerNon RG",
			"LoserNon RG",
			"PGainerNon RG",
			"PLoserNon RG",
			"VolumeBroker",
			"ValueBroker",
			"FrequencyBroker"});
			this.cmbTop20.Location = new System.Drawing.Point(0, 0);
			this.cmbTop20.Name = "cmbTop20";
			this.cmbTop20.Size = new System.Drawing.Size(790, 24);
			this.cmbTop20.TabIndex = 0;
			this.cmbTop20.SelectedIndexChanged += new System.EventHandler(this.cmbTop20_SelectedIndexChanged);
			// 
			// bsTop20
			// 
			this.bsTop20.DataMember = "Top20";
			this.bsTop20.DataSource = this.dsTop20Grid;
			// 
			// dsTop20Grid
			// 
			this.dsTop20Grid.DataSetName = "Top20Grid";
			this.dsTop20Grid.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// timerUpdate
			// 
			this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
			// 
			// grdxTop20
			// 
			this.grdxTop20.DataSource = this.bsTop20;
			this.grdxTop20.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdxTop20.Location = new System.Drawing.Point(0, 24);
			this.grdxTop20.Name = "grdxTop20";
			this.grdxTop20.RepositoryManager = null;
			this.grdxTop20.Size = new System.Drawing.Size(790, 406);
			this.grdxTop20.TabIndex = 2;
			// 
			// Form307
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(790, 430);
			this.Controls.Add(this.grdxTop20);
			this.Controls.Add(this.cmbTop20);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "Form307";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Top20 List";
			this.Load += new System.EventHandler(this.Form307_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form307_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.bsTop20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsTop20Grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdxTop20)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private System.Windows.Forms.ComboBox cmbTop20;
		private System.Windows.Forms.BindingSource bsTop20;
		private TALRANIA.Net.S21Form.Form3xx.Top20Grid dsTop20Grid;
		private System.Windows.Forms.Timer timerUpdate;
		private TALRANIA.LayoutTools.GridEXAdv grdxTop20;
	}
}
