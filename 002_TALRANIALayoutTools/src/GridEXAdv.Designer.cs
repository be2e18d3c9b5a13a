namespace TALRANIA.LayoutTools
{
    partial class GridEXAdv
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridEX1 = new Janus.Windows.GridEX.GridEX();
            this.ctxmnGridEXAdv = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmnChooseField = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmnGridStyle = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmnHeaderStyle = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmnSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.loadLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.conditionalFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX1)).BeginInit();
            this.ctxmnGridEXAdv.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridEX1
            // 
            this.gridEX1.AllowDrop = true;
            this.gridEX1.ContextMenuStrip = this.ctxmnGridEXAdv;
            this.gridEX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEX1.Location = new System.Drawing.Point(0, 0);
            this.gridEX1.Name = "gridEX1";
            this.gridEX1.SaveSettings = false;
            this.gridEX1.Size = new System.Drawing.Size(417, 295);
            this.gridEX1.TabIndex = 0;
            this.gridEX1.Click += new System.EventHandler(this.gridEX1_Click);
            this.gridEX1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridEX1_KeyPress);
            this.gridEX1.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridEX1_DragEnter);
            this.gridEX1.MouseLeave += new System.EventHandler(this.gridEX1_MouseLeave);
            this.gridEX1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridEX1_MouseDown);
            this.gridEX1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridEX1_KeyDown);
            this.gridEX1.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridEX1_DragDrop);
            this.gridEX1.MouseEnter += new System.EventHandler(this.gridEX1_MouseEnter);
            this.gridEX1.DoubleClick += new System.EventHandler(this.gridEX1_DoubleClick);
            // 
            // ctxmnGridEXAdv
            // 
            this.ctxmnGridEXAdv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmnChooseField,
            this.tsmnGridStyle,
            this.tsmnHeaderStyle,
            this.tsmnSetting,
            this.loadLayoutToolStripMenuItem,
            this.editLayoutToolStripMenuItem,
            this.conditionalFormatToolStripMenuItem});
            this.ctxmnGridEXAdv.Name = "ctxmnGridEXAdv";
            this.ctxmnGridEXAdv.Size = new System.Drawing.Size(192, 158);
            // 
            // tsmnChooseField
            // 
            this.tsmnChooseField.Name = "tsmnChooseField";
            this.tsmnChooseField.Size = new System.Drawing.Size(191, 22);
            this.tsmnChooseField.Text = "Choose Field";
            this.tsmnChooseField.Click += new System.EventHandler(this.tsmnChooseField_Click);
            // 
            // tsmnGridStyle
            // 
            this.tsmnGridStyle.Name = "tsmnGridStyle";
            this.tsmnGridStyle.Size = new System.Drawing.Size(191, 22);
            this.tsmnGridStyle.Text = "Grid Style";
            this.tsmnGridStyle.Click += new System.EventHandler(this.tsmnGridStyle_Click);
            // 
            // tsmnHeaderStyle
            // 
            this.tsmnHeaderStyle.Name = "tsmnHeaderStyle";
            this.tsmnHeaderStyle.Size = new System.Drawing.Size(191, 22);
            this.tsmnHeaderStyle.Text = "Header Style";
            this.tsmnHeaderStyle.Click += new System.EventHandler(this.tsmnHeaderStyle_Click);
            // 
            // tsmnSetting
            // 
            this.tsmnSetting.Name = "tsmnSetting";
            this.tsmnSetting.Size = new System.Drawing.Size(191, 22);
            this.tsmnSetting.Text = "Grid Setting";
            this.tsmnSetting.Click += new System.EventHandler(this.tsmnSettings_Click);
            // 
            // loadLayoutToolStripMenuItem
            // 
            this.loadLayoutToolStripMenuItem.Name = "loadLayoutToolStripMenuItem";
            this.loadLayoutToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.loadLayoutToolStripMenuItem.Text = "Load Layout From File";
            this.loadLayoutToolStripMenuItem.Visible = false;
            this.loadLayoutToolStripMenuItem.Click += new System.EventHandler(this.loadLayoutToolStripMenuItem_Click);
            // 
            // editLayoutToolStripMenuItem
            // 
            this.editLayoutToolStripMenuItem.Name = "editLayoutToolStripMenuItem";
            this.editLayoutToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.editLayoutToolStripMenuItem.Text = "Edit Layout";
            this.editLayoutToolStripMenuItem.Visible = false;
            this.editLayoutToolStripMenuItem.Click += new System.EventHandler(this.editLayoutToolStripMenuItem_Click);
            // 
            // conditionalFormatToolStripMenuItem
            // 
            this.conditionalFormatToolStripMenuItem.Name = "conditionalFormatToolStripMenuItem";
            this.conditionalFormatToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.conditionalFormatToolStripMenuItem.Text = "Conditional Format";
            this.conditionalFormatToolStripMenuItem.Click += new System.EventHandler(this.conditionalFormatToolStripMenuItem_Click);
            // 
            // GridEXAdv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridEX1);
            this.Name = "GridEXAdv";
            this.Size = new System.Drawing.Size(417, 295);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX1)).EndInit();
            this.ctxmnGridEXAdv.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        internal Janus.Windows.GridEX.GridEX gridEX1;
        private System.Windows.Forms.ContextMenuStrip ctxmnGridEXAdv;
        private System.Windows.Forms.ToolStripMenuItem tsmnChooseField;
        private System.Windows.Forms.ToolStripMenuItem tsmnGridStyle;
        private System.Windows.Forms.ToolStripMenuItem tsmnHeaderStyle;
        private System.Windows.Forms.ToolStripMenuItem tsmnSetting;
        private System.Windows.Forms.ToolStripMenuItem loadLayoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editLayoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conditionalFormatToolStripMenuItem;
    }
}
