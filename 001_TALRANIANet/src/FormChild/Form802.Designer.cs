namespace TALRANIA.Net.FormChild
{
    partial class Form802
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
            this.DSetIndex = new System.Windows.Forms.BindingSource(this.components);
            this.s21DSet1 = new TALRANIA.Net.Data.S21DSet();
            this.DSetForex = new System.Windows.Forms.BindingSource(this.components);
            this.tmrTransferData = new System.Windows.Forms.Timer(this.components);
            this.grdxForex = new TALRANIA.LayoutTools.GridEXAdv();
            ((System.ComponentModel.ISupportInitialize)(this.DSetIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s21DSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSetForex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdxForex)).BeginInit();
            this.SuspendLayout();
            // 
            // DSetIndex
            // 
            this.DSetIndex.DataMember = "Quote";
            this.DSetIndex.DataSource = this.s21DSet1;
            // 
            // s21DSet1
            // 
            this.s21DSet1.DataSetName = "S21DSet";
            this.s21DSet1.MISequenceNumberCheck = -1;
            this.s21DSet1.PreOpeningTime = null;
            this.s21DSet1.ProgressSendStock = 490;
            this.s21DSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.s21DSet1.Session1Time = null;
            this.s21DSet1.Session2Time = null;
            this.s21DSet1.TotalSendStock = 490;
            // 
            // DSetForex
            // 
            this.DSetForex.DataMember = "Forex";
            this.DSetForex.DataSource = this.s21DSet1;
            // 
            // tmrTransferData
            // 
            this.tmrTransferData.Interval = 1000;
            this.tmrTransferData.Tick += new System.EventHandler(this.tmrTransferData_Tick);
            // 
            // grdxForex
            // 
            this.grdxForex.AppFontFamily = null;
            this.grdxForex.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grdxForex.DataSource = null;
            this.grdxForex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdxForex.Location = new System.Drawing.Point(0, 0);
            this.grdxForex.Name = "grdxForex";
            this.grdxForex.RepositoryManager = null;
            this.grdxForex.Size = new System.Drawing.Size(726, 517);
            this.grdxForex.TabIndex = 11;
            // 
            // Form802
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 517);
            this.Controls.Add(this.grdxForex);
            this.Name = "Form802";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Foreign Exchange";
            this.Load += new System.EventHandler(this.frm802_Load);
            this.Activated += new System.EventHandler(this.frm802_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm802_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.DSetIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s21DSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSetForex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdxForex)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TALRANIA.Net.Data.S21DSet s21DSet1;
        private System.Windows.Forms.BindingSource DSetIndex;
        private System.Windows.Forms.BindingSource DSetForex;
        private System.Windows.Forms.Timer tmrTransferData;
        private TALRANIA.LayoutTools.GridEXAdv grdxForex;
    }
}
