using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TALRANIA.Net.Data;

namespace TALRANIA.Net.FormChild
{
    public partial class Form000 : Form
    {
        // Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        private BindingSource bsStockView;
        private TextBox txtStockID;
        private LayoutTools.GridEXAdv grdxStockView;
        private ContextMenuStrip ctxmnSubstitute;
        private S21DSet dsStockView;


        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtStockID = new System.Windows.Forms.TextBox();
            this.grdxStockView = new TALRANIA.LayoutTools.GridEXAdv();
            this.bsStockView = new System.Windows.Forms.BindingSource(this.components);
            this.dsStockView = new S21DSet();
            ((System.ComponentModel.ISupportInitialize)(this.grdxStockView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStockView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsStockView)).BeginInit();
            this.SuspendLayout();
            // 
            // txtStockID
            // 
            this.txtStockID.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtStockID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStockID.Location = new System.Drawing.Point(0, 0);
            this.txtStockID.Name = "txtStockID";
            this.txtStockID.Size = new System.Drawing.Size(693, 20);
            this.txtStockID.TabIndex = 3;
            this.txtStockID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStockID_KeyPress);
            // 
            // grdxStockView
            this.grdxStockView.DataSource = this.bsStockView;
            this.grdxStockView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdxStockView.Location = new System.Drawing.Point(0, 20);
            this.grdxStockView.Name = "grdxStockView";
            this.grdxStockView.RepositoryManager = null;
            this.grdxStockView.Size = new System.Drawing.Size(693, 253);
            this.grdxStockView.TabIndex = 5;
            this.grdxStockView.DoubleClick += new EventHandler(this.grdxStockView_DoubleClick);
            this.grdxStockView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdxStockView_KeyDown);

            // bsStockView
            this.bsStockView.DataMember = "Quote";
            this.bsStockView.DataSource = this.dsStockView;
            // 
            // dsStockView
            this.dsStockView.DataSetName = "S21DSet";
            this.dsStockView.MISequenceNumberCheck = -1;
            this.dsStockView.PreOpeningTime = null;
            this.dsStockView.ProgressSendStock = 490;
            this.dsStockView.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.dsStockView.Session1Time = null;
            this.dsStockView.Session2Time = null;
            this.dsStockView.TotalSendStock = 490;
            // 
            // Form000
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(693, 273);
            this.Controls.Add(this.grdxStockView);
            this.Controls.Add(this.txtStockID);
            this.Name = "Form000";
            this.ShowIcon = false;
            this.Text = "20 Favorite Stock";
            this.Load += new System.EventHandler(this.frm000_Load);
            this.Activated += new System.EventHandler(this.frm000_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm000_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.grdxStockView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStockView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsStockView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
