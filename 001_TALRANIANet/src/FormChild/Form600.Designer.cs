namespace TALRANIA.Net.FormChild
{
	partial class Form600 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.BindingSource bsQuote;
		private TALRANIA.Net.Data.S21DSet dsMarketInfo;
		private System.Windows.Forms.BindingSource bsOrderBook;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox cboStockID;
		private System.Windows.Forms.ComboBox cboBoardID;
		private System.Windows.Forms.ComboBox cboStockName;
		private System.Windows.Forms.TextBox PercentChange;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Label lblTotalBLot;
		private System.Windows.Forms.Label lblTotalOLot;
		private TALRANIA.Net.CustomizedControl.OrderBook cOrderBook;
		private System.Windows.Forms.Timer tmrTransferData;
		private System.Windows.Forms.SplitContainer SplitPriceByTime;
		private TALRANIA.LayoutTools.GridEXAdv gridEXAdvGraph;
		private System.Windows.Forms.Timer tmrVolbyPrice;
		private System.Windows.Forms.Label lblNotasi;
		private System.Windows.Forms.Label lbl_TOPTOV;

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
			this.bsOrderBook = new System.Windows.Forms.BindingSource(this.components);
			this.dsMarketInfo = new TALRANIA.Net.Data.S21DSet();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblNotasi = new System.Windows.Forms.Label();
			this.PercentChange = new System.Windows.Forms.TextBox();
			this.cboBoardID = new System.Windows.Forms.ComboBox();
			this.cboStockID = new System.Windows.Forms.ComboBox();
			this.cboStockName = new System.Windows.Forms.ComboBox();
			this.bsQuote = new System.Windows.Forms.BindingSource(this.components);
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.cOrderBook = new TALRANIA.Net.CustomizedControl.OrderBook();
			this.SplitPriceByTime = new System.Windows.Forms.SplitContainer();
			this.lblTotalBLot = new System.Windows.Forms.Label();
			this.lblTotalOLot = new System.Windows.Forms.Label();
			this.gridEXAdvGraph = new TALRANIA.LayoutTools.GridEXAdv();
			this.tmrTransferData = new System.Windows.Forms.Timer(this.components);
			this.tmrVolbyPrice = new System.Windows.Forms.Timer(this.components);
			this.lbl_TOPTOV = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.bsOrderBook)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsMarketInfo)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bsQuote)).BeginInit();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SplitPriceByTime.Panel1.SuspendLayout();
			this.SplitPriceByTime.Panel2.SuspendLayout();
			this.SplitPriceByTime.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridEXAdvGraph)).BeginInit();
			this.SuspendLayout();
			// 
			// bsOrderBook
			// 
			this.bsOrderBook.DataMember = "OrderBook";
			this.bsOrderBook.DataSource = this.dsMarketInfo;
			this.bsOrderBook.Filter = "";
			// 
			// dsMarketInfo
			// 
			this.dsMarketInfo.DataSetName = "S21DSet";
			this.dsMarketInfo.MISequenceNumberCheck = -1;
			this.dsMarketInfo.PreOpeningTime = null;
			this.dsMarketInfo.ProgressSendStock = 490;
			this.dsMarketInfo.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			this.dsMarketInfo.Session = null;
			this.dsMarketInfo.Session1Time = null;
			this.dsMarketInfo.Session2Time = null;
			this.dsMarketInfo.TotalSendStock = 490;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Control;
			this.panel1.Controls.Add(this.lbl_TOPTOV);
			this.panel1.Controls.Add(this.lblNotasi);
			this.panel1.Controls.Add(this.PercentChange);
			this.panel1.Controls.Add(this.cboBoardID);
			this.panel1.Controls.Add(this.cboStockID);
			this.panel1.Controls.Add(this.cboStockName);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(2, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(288, 25);
			this.panel1.TabIndex = 0;
			// 
			// lblNotasi
			// 
			this.lblNotasi.AutoSize = true;
			this.lblNotasi.BackColor = System.Drawing.Color.Transparent;
			this.lblNotasi.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNotasi.ForeColor = System.Drawing.Color.Red;
			this.lblNotasi.Location = new System.Drawing.Point(208, 5);
			this.lblNotasi.Name = "lblNotasi";
			this.lblNotasi.Size = new System.Drawing.Size(0, 16);
			this.lblNotasi.TabIndex = 8;
			// 
			// PercentChange
			// 
			this.PercentChange.BackColor = System.Drawing.SystemColors.Control;
			this.PercentChange.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.PercentChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PercentChange.ForeColor = System.Drawing.Color.Red;
			this.PercentChange.Location = new System.Drawing.Point(147, 6);
			this.PercentChange.Name = "PercentChange";
			this.PercentChange.ReadOnly = true;
			this.PercentChange.Size = new System.Drawing.Size(55, 13);
			this.PercentChange.TabIndex = 6;
			// 
			// cboBoardID
			// 
			this.cboBoardID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboBoardID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboBoardID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cboBoardID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboBoardID.FormattingEnabled = true;
			this.cboBoardID.Location = new System.Drawing.Point(1, 1);
			this.cboBoardID.Name = "cboBoardID";
			this.cboBoardID.Size = new System.Drawing.Size(44, 21);
			this.cboBoardID.TabIndex = 4;
			this.cboBoardID.SelectedIndexChanged += new System.EventHandler(this.cboBoardID_SelectedIndexChanged);
			this.cboBoardID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboStockID_KeyDown);
			// 
			// cboStockID
			// 
			this.cboStockID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboStockID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboStockID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cboStockID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboStockID.FormattingEnabled = true;
			this.cboStockID.Location = new System.Drawing.Point(43, 1);
			this.cboStockID.Name = "cboStockID";
			this.cboStockID.Size = new System.Drawing.Size(80, 21);
			this.cboStockID.TabIndex = 3;
			this.cboStockID.SelectedIndexChanged += new System.EventHandler(this.cboStockID_SelectedIndexChanged);
			this.cboStockID.Enter += new System.EventHandler(this.cboStockID_Enter);
			this.cboStockID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboStockID_KeyPress);
			this.cboStockID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboStockID_KeyDown);
			this.cboStockID.TextChanged += new System.EventHandler(this.cboStockID_TextChanged);
			// 
			// cboStockName
			// 
			this.cboStockName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboStockName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboStockName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cboStockName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboStockName.FormattingEnabled = true;
			this.cboStockName.Location = new System.Drawing.Point(123, 1);
			this.cboStockName.Name = "cboStockName";
			this.cboStockName.Size = new System.Drawing.Size(18, 21);
			this.cboStockName.TabIndex = 5;
			this.cboStockName.SelectedIndexChanged += new System.EventHandler(this.cboStockName_SelectedIndexChanged);
			this.cboStockName.DropDownClosed += new System.EventHandler(this.cboStockName_DropDownClosed);
			this.cboStockName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboStockID_KeyDown);
			this.cboStockName.DropDown += new System.EventHandler(this.cboStockName_DropDown);
			// 
			// bsQuote
			// 
			this.bsQuote.DataMember = "Quote";
			this.bsQuote.DataSource = this.dsMarketInfo;
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.Location = new System.Drawing.Point(2, 25);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.splitContainer1);
			this.splitContainer2.Panel2Collapsed = true;
			this.splitContainer2.Size = new System.Drawing.Size(288, 296);
			this.splitContainer2.SplitterDistance = 226;
			this.splitContainer2.TabIndex = 12;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.cOrderBook);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Black;
			this.splitContainer1.Panel2.Controls.Add(this.SplitPriceByTime);
			this.splitContainer1.Panel2MinSize = 0;
			this.splitContainer1.Size = new System.Drawing.Size(288, 296);
			this.splitContainer1.SplitterDistance = 196;
			this.splitContainer1.SplitterWidth = 2;
			this.splitContainer1.TabIndex = 12;
			// 
			// cOrderBook
			// 
			this.cOrderBook.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.cOrderBook.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cOrderBook.Location = new System.Drawing.Point(0, 0);
			this.cOrderBook.Name = "cOrderBook";
			this.cOrderBook.OrderBookDataSource = null;
			this.cOrderBook.QuoteDataSource = null;
			this.cOrderBook.Size = new System.Drawing.Size(288, 196);
			this.cOrderBook.StockCode = null;
			this.cOrderBook.TabIndex = 10;
			// 
			// SplitPriceByTime
			// 
			this.SplitPriceByTime.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SplitPriceByTime.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.SplitPriceByTime.IsSplitterFixed = true;
			this.SplitPriceByTime.Location = new System.Drawing.Point(0, 0);
			this.SplitPriceByTime.Name = "SplitPriceByTime";
			this.SplitPriceByTime.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// SplitPriceByTime.Panel1
			// 
			this.SplitPriceByTime.Panel1.Controls.Add(this.lblTotalBLot);
			this.SplitPriceByTime.Panel1.Controls.Add(this.lblTotalOLot);
			this.SplitPriceByTime.Panel1MinSize = 15;
			// 
			// SplitPriceByTime.Panel2
			// 
			this.SplitPriceByTime.Panel2.Controls.Add(this.gridEXAdvGraph);
			this.SplitPriceByTime.Size = new System.Drawing.Size(288, 98);
			this.SplitPriceByTime.SplitterDistance = 15;
			this.SplitPriceByTime.SplitterWidth = 1;
			this.SplitPriceByTime.TabIndex = 5;
			// 
			// lblTotalBLot
			// 
			this.lblTotalBLot.AutoSize = true;
			this.lblTotalBLot.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblTotalBLot.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotalBLot.ForeColor = System.Drawing.Color.Yellow;
			this.lblTotalBLot.Location = new System.Drawing.Point(0, 0);
			this.lblTotalBLot.Name = "lblTotalBLot";
			this.lblTotalBLot.Size = new System.Drawing.Size(52, 15);
			this.lblTotalBLot.TabIndex = 4;
			this.lblTotalBLot.Text = "B.Lot : 0";
			// 
			// lblTotalOLot
			// 
			this.lblTotalOLot.AutoSize = true;
			this.lblTotalOLot.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblTotalOLot.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotalOLot.ForeColor = System.Drawing.Color.Yellow;
			this.lblTotalOLot.Location = new System.Drawing.Point(232, 0);
			this.lblTotalOLot.Name = "lblTotalOLot";
			this.lblTotalOLot.Size = new System.Drawing.Size(56, 15);
			this.lblTotalOLot.TabIndex = 3;
			this.lblTotalOLot.Text = " O.Lot : 0";
			// 
			// gridEXAdvGraph
			// 
			this.gridEXAdvGraph.AppFontFamily = null;
			this.gridEXAdvGraph.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridEXAdvGraph.Location = new System.Drawing.Point(0, 0);
			this.gridEXAdvGraph.Name = "gridEXAdvGraph";
			this.gridEXAdvGraph.RepositoryManager = null;
			this.gridEXAdvGraph.Size = new System.Drawing.Size(288, 82);
			this.gridEXAdvGraph.TabIndex = 4;
			// 
			// tmrTransferData
			// 
			this.tmrTransferData.Tick += new System.EventHandler(this.tmrTransferData_Tick);
			// 
			// tmrVolbyPrice
			// 
			this.tmrVolbyPrice.Interval = 2000;
			this.tmrVolbyPrice.Tick += new System.EventHandler(this.tmrVolbyPrice_Tick);
			// 
			// lbl_TOPTOV
			// 
			this.lbl_TOPTOV.AutoSize = true;
			this.lbl_TOPTOV.BackColor = System.Drawing.Color.Transparent;
			this.lbl_TOPTOV.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_TOPTOV.ForeColor = System.Drawing.Color.Red;
			this.lbl_TOPTOV.Location = new System.Drawing.Point(208, 5);
			this.lbl_TOPTOV.Name = "lbl_TOPTOV";
			this.lbl_TOPTOV.Size = new System.Drawing.Size(0, 16);
			this.lbl_TOPTOV.TabIndex = 9;
			// 
			// Form600
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(292, 323);
			this.Controls.Add(this.splitContainer2);
			this.Controls.Add(this.panel1);
			this.KeyPreview = true;
			this.Name = "Form600";
			this.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Best Quote & Order Book";
			this.Deactivate += new System.EventHandler(this.frm600_Deactivate);
			this.Load += new System.EventHandler(this.frm600_Load);
			this.Activated += new System.EventHandler(this.frm600_Activated);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form600_KeyPress);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form600_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.bsOrderBook)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsMarketInfo)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bsQuote)).EndInit();
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.SplitPriceByTime.Panel1.ResumeLayout(false);
			this.SplitPriceByTime.Panel1.PerformLayout();
			this.SplitPriceByTime.Panel2.ResumeLayout(false);
			this.SplitPriceByTime.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridEXAdvGraph)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
