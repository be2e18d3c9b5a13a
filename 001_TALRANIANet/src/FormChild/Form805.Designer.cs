namespace TALRANIA.Net.FormChild
{
    partial class Form805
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
            this.tmrTransferData = new System.Windows.Forms.Timer(this.components);
            this.btnRefresh = new System.Windows.Forms.Button();
            this.grdxAllBrokers = new TALRANIA.LayoutTools.GridEXAdv();
            this.s21DSet1 = new TALRANIA.Net.Data.S21DSet();
            this.DSetQuote = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdxAllBrokers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s21DSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSetQuote)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrTransferData
            // 
            this.tmrTransferData.Interval = 1000;
            this.tmrTransferData.Tick += new System.EventHandler(this.tmrTransferData_Tick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnRefresh.Location = new System.Drawing.Point(0, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(795, 30);
            this.btnRefresh.TabIndex = 13;
            this.btnRefresh.Text = "Click to &Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Visible = false;
            this.btnRefresh.Click += new System.EventHandler(this.tmrTransferData_Tick);
            // 
            // grdxAllBrokers
            // 
            this.grdxAllBrokers.AutoScroll = true;
            this.grdxAllBrokers.DataSource = null;
            this.grdxAllBrokers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdxAllBrokers.Location = new System.Drawing.Point(0, 30);
            this.grdxAllBrokers.Name = "grdxAllBrokers";
            this.grdxAllBrokers.RepositoryManager = null;
            this.grdxAllBrokers.Size = new System.Drawing.Size(795, 431);
            this.grdxAllBrokers.TabIndex = 14;
            this.grdxAllBrokers.TabStop = false;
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
            // DSetQuote
            // 
            this.DSetQuote.DataMember = "Quote";
            this.DSetQuote.DataSource = this.s21DSet1;
            // 
            // Form805
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 461);
            this.Controls.Add(this.grdxAllBrokers);
            this.Controls.Add(this.btnRefresh);
            this.Name = "Form805";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "All Brokers";
            this.Load += new System.EventHandler(this.frm805_Load);
            this.Activated += new System.EventHandler(this.frm805_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm805_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.grdxAllBrokers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s21DSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSetQuote)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer tmrTransferData;
        private System.Windows.Forms.BindingSource DSetQuote;
        private TALRANIA.Net.Data.S21DSet s21DSet1;
        private System.Windows.Forms.Button btnRefresh;
        private TALRANIA.LayoutTools.GridEXAdv grdxAllBrokers;
    }
}
