namespace TALRANIA.Net.CustomizedControl
{
    partial class OrderSend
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
            Janus.Windows.GridEX.GridEXLayout gridEXLayout2 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderSend));
            this.grdxOrder = new Janus.Windows.GridEX.GridEX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSend = new System.Windows.Forms.Button();
            this.s21DSet = new TALRANIA.Net.Data.S21DSet();
            this.orderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chkAll = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdxOrder)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.s21DSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // grdxOrder
            // 
            this.grdxOrder.AlternatingColors = true;
            this.grdxOrder.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdxOrder.CardCaptionFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.grdxOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdxOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grdxOrder.FrozenColumns = 1;
            this.grdxOrder.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            gridEXLayout2.IsCurrentLayout = true;
            gridEXLayout2.Key = "OrderSend";
            gridEXLayout2.LayoutString = resources.GetString("gridEXLayout2.LayoutString");
            this.grdxOrder.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridEXLayout2});
            this.grdxOrder.Location = new System.Drawing.Point(0, 30);
            this.grdxOrder.Name = "grdxOrder";
            this.grdxOrder.RowFormatStyle.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.grdxOrder.SaveSettings = false;
            this.grdxOrder.Size = new System.Drawing.Size(873, 423);
            this.grdxOrder.TabIndex = 24;
            this.grdxOrder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdxOrder_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSend);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(873, 30);
            this.panel1.TabIndex = 23;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(12, 3);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(71, 24);
            this.btnSend.TabIndex = 58;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.BtnSendClick);
            this.btnSend.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnSend_KeyDown);
            // 
            // s21DSet
            // 
            this.s21DSet.DataSetName = "S21DSet";
            this.s21DSet.MISequenceNumberCheck = -1;
            this.s21DSet.PreOpeningTime = null;
            this.s21DSet.ProgressSendStock = 490;
            this.s21DSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.s21DSet.Session1Time = null;
            this.s21DSet.Session2Time = null;
            this.s21DSet.TotalSendStock = 490;
            // 
            // orderBindingSource
            // 
            this.orderBindingSource.DataMember = "Stock";
            this.orderBindingSource.DataSource = this.s21DSet;
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Checked = true;
            this.chkAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAll.Location = new System.Drawing.Point(8, 35);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(15, 14);
            this.chkAll.TabIndex = 25;
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            this.chkAll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkAll_KeyDown);
            // 
            // OrderSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.grdxOrder);
            this.Controls.Add(this.panel1);
            this.Name = "OrderSend";
            this.Size = new System.Drawing.Size(873, 453);
            this.Load += new System.EventHandler(this.OrderSend_Load);
            this.Leave += new System.EventHandler(this.OrderSend_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.grdxOrder)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.s21DSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.GridEX.GridEX grdxOrder;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSend;
        private TALRANIA.Net.Data.S21DSet s21DSet;
        private System.Windows.Forms.BindingSource orderBindingSource;
        private System.Windows.Forms.CheckBox chkAll;
    }
}
