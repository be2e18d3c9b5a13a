namespace TALRANIA.Net.CustomizedControl {
    partial class OrderAmmendSell {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.s21DSetPtr = new TALRANIA.Net.Data.S21DSet();
            this.bsQuoteAS = new System.Windows.Forms.BindingSource(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtExpire = new System.Windows.Forms.TextBox();
            this.cOrderBook = new OrderBook();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.txtStockBalanceNewAS = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtAmountNewAS = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtLotNewAS = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtPriceNewAS = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.txtStockBalanceAS = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtAmountAS = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtLotAS = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtPriceAS = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label81 = new System.Windows.Forms.Label();
            this.txtStockIDNewAS = new System.Windows.Forms.TextBox();
            this.txtBoardNewAS = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.optDayOrderNewAS = new System.Windows.Forms.RadioButton();
            this.optSessionNewAS = new System.Windows.Forms.RadioButton();
            this.label70 = new System.Windows.Forms.Label();
            this.cboClientIDNewAS = new System.Windows.Forms.ComboBox();
            this.label84 = new System.Windows.Forms.Label();
            this.txtClientIDAS = new System.Windows.Forms.TextBox();
            this.btnAmmendS = new System.Windows.Forms.Button();
            this.cboExpire = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtVolumeNewAS = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.txtVolumeAS = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label83 = new System.Windows.Forms.Label();
            this.txtDoneAS = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtTradingAccountAS = new System.Windows.Forms.TextBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.optGoodTillCancelAS = new System.Windows.Forms.RadioButton();
            this.optDayOrderAS = new System.Windows.Forms.RadioButton();
            this.optSessionAS = new System.Windows.Forms.RadioButton();
            this.txtStockIDAS = new System.Windows.Forms.TextBox();
            this.txtBoardAS = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.txtCounterpartAS = new System.Windows.Forms.TextBox();
            this.txtStatusAS = new System.Windows.Forms.TextBox();
            this.txtShotAS = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.bsClientS = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.optGoodTillCancelNewAS = new System.Windows.Forms.RadioButton();
            this.txtCounterpartNewAS = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtDoneNewAS = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label37 = new System.Windows.Forms.Label();
            this.cboTradingAccountNewAS = new System.Windows.Forms.ComboBox();
            this.label72 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.txtShortNewAS = new System.Windows.Forms.TextBox();
            this.txtStatusNewAS = new System.Windows.Forms.TextBox();
            this.bsOrderBook = new System.Windows.Forms.BindingSource(this.components);
            this.tmrTransferData = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.s21DSetPtr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsQuoteAS)).BeginInit();
            this.panel4.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsClientS)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderBook)).BeginInit();
            this.SuspendLayout();
            // 
            // s21DSetPtr
            // 
            this.s21DSetPtr.DataSetName = "S21DSet";
            this.s21DSetPtr.MISequenceNumberCheck = -1;
            this.s21DSetPtr.PreOpeningTime = null;
            this.s21DSetPtr.ProgressSendStock = 490;
            this.s21DSetPtr.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.s21DSetPtr.Session1Time = null;
            this.s21DSetPtr.Session2Time = null;
            this.s21DSetPtr.TotalSendStock = 490;
            // 
            // bsQuoteAS
            // 
            this.bsQuoteAS.DataMember = "Quote";
            this.bsQuoteAS.DataSource = this.s21DSetPtr;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.ForestGreen;
            this.panel4.Controls.Add(this.txtExpire);
            this.panel4.Controls.Add(this.cOrderBook);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.groupBox13);
            this.panel4.Controls.Add(this.groupBox15);
            this.panel4.Controls.Add(this.groupBox14);
            this.panel4.Controls.Add(this.btnAmmendS);
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(641, 181);
            this.panel4.TabIndex = 4;
            // 
            // txtExpire
            // 
            this.txtExpire.BackColor = System.Drawing.SystemColors.Window;
            this.txtExpire.Enabled = false;
            this.txtExpire.Location = new System.Drawing.Point(278, 228);
            this.txtExpire.Name = "txtExpire";
            this.txtExpire.ReadOnly = true;
            this.txtExpire.Size = new System.Drawing.Size(98, 20);
            this.txtExpire.TabIndex = 140;
            this.txtExpire.TabStop = false;
            // 
            // cOrderBook
            // 
            this.cOrderBook.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.cOrderBook.Location = new System.Drawing.Point(409, 8);
            this.cOrderBook.Name = "cOrderBook";
            this.cOrderBook.OrderBookDataSource = null;
            this.cOrderBook.QuoteDataSource = null;
            this.cOrderBook.Size = new System.Drawing.Size(222, 167);
            this.cOrderBook.StockCode = null;
            this.cOrderBook.TabIndex = 141;
            this.cOrderBook.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(204, 231);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 139;
            this.label2.Text = "Expire";
            // 
            // groupBox13
            // 
            this.groupBox13.BackColor = System.Drawing.Color.Transparent;
            this.groupBox13.Controls.Add(this.txtStockBalanceNewAS);
            this.groupBox13.Controls.Add(this.txtAmountNewAS);
            this.groupBox13.Controls.Add(this.txtLotNewAS);
            this.groupBox13.Controls.Add(this.txtPriceNewAS);
            this.groupBox13.Controls.Add(this.label67);
            this.groupBox13.Controls.Add(this.label71);
            this.groupBox13.Controls.Add(this.label73);
            this.groupBox13.Controls.Add(this.label74);
            this.groupBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox13.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox13.Location = new System.Drawing.Point(203, 0);
            this.groupBox13.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox13.Size = new System.Drawing.Size(199, 121);
            this.groupBox13.TabIndex = 133;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Amendment Order";
            // 
            // txtStockBalanceNewAS
            // 
            this.txtStockBalanceNewAS.DecimalDigits = 0;
            this.txtStockBalanceNewAS.Enabled = false;
            this.txtStockBalanceNewAS.Location = new System.Drawing.Point(88, 23);
            this.txtStockBalanceNewAS.Name = "txtStockBalanceNewAS";
            this.txtStockBalanceNewAS.Size = new System.Drawing.Size(98, 20);
            this.txtStockBalanceNewAS.TabIndex = 127;
            this.txtStockBalanceNewAS.TabStop = false;
            this.txtStockBalanceNewAS.Text = "0";
            // 
            // txtAmountNewAS
            // 
            this.txtAmountNewAS.DecimalDigits = 0;
            this.txtAmountNewAS.Enabled = false;
            this.txtAmountNewAS.Location = new System.Drawing.Point(88, 89);
            this.txtAmountNewAS.Name = "txtAmountNewAS";
            this.txtAmountNewAS.ReadOnly = true;
            this.txtAmountNewAS.Size = new System.Drawing.Size(98, 20);
            this.txtAmountNewAS.TabIndex = 126;
            this.txtAmountNewAS.TabStop = false;
            this.txtAmountNewAS.Text = "0";
            // 
            // txtLotNewAS
            // 
            this.txtLotNewAS.BackColor = System.Drawing.Color.White;
            this.txtLotNewAS.DecimalDigits = 0;
            this.txtLotNewAS.Location = new System.Drawing.Point(88, 67);
            this.txtLotNewAS.Name = "txtLotNewAS";
            this.txtLotNewAS.Size = new System.Drawing.Size(98, 20);
            this.txtLotNewAS.TabIndex = 3;
            this.txtLotNewAS.Text = "0";
            this.txtLotNewAS.TextChanged += new System.EventHandler(this.txtLotNewAS_TextChanged);
            this.txtLotNewAS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLotNewAS_KeyPress);
            // 
            // txtPriceNewAS
            // 
            this.txtPriceNewAS.BackColor = System.Drawing.Color.White;
            this.txtPriceNewAS.DecimalDigits = 0;
            this.txtPriceNewAS.EditMode = Janus.Windows.GridEX.NumericEditMode.Value;
            this.txtPriceNewAS.Location = new System.Drawing.Point(88, 45);
            this.txtPriceNewAS.Name = "txtPriceNewAS";
            this.txtPriceNewAS.Size = new System.Drawing.Size(98, 20);
            this.txtPriceNewAS.TabIndex = 2;
            this.txtPriceNewAS.Text = "0";
            this.txtPriceNewAS.TextChanged += new System.EventHandler(this.txtPriceNewAS_TextChanged);
            this.txtPriceNewAS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPriceNewAS_KeyPress);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.ForeColor = System.Drawing.Color.Black;
            this.label67.Location = new System.Drawing.Point(7, 27);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(53, 13);
            this.label67.TabIndex = 96;
            this.label67.Text = "Balance";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.ForeColor = System.Drawing.Color.Black;
            this.label71.Location = new System.Drawing.Point(7, 91);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(49, 13);
            this.label71.TabIndex = 84;
            this.label71.Text = "Amount";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label73.ForeColor = System.Drawing.Color.Black;
            this.label73.Location = new System.Drawing.Point(7, 70);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(31, 13);
            this.label73.TabIndex = 82;
            this.label73.Text = "Lots";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.ForeColor = System.Drawing.Color.Black;
            this.label74.Location = new System.Drawing.Point(7, 49);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(36, 13);
            this.label74.TabIndex = 81;
            this.label74.Text = "&Price";
            // 
            // groupBox15
            // 
            this.groupBox15.BackColor = System.Drawing.Color.Transparent;
            this.groupBox15.Controls.Add(this.txtStockBalanceAS);
            this.groupBox15.Controls.Add(this.txtAmountAS);
            this.groupBox15.Controls.Add(this.txtLotAS);
            this.groupBox15.Controls.Add(this.txtPriceAS);
            this.groupBox15.Controls.Add(this.label81);
            this.groupBox15.Controls.Add(this.txtStockIDNewAS);
            this.groupBox15.Controls.Add(this.txtBoardNewAS);
            this.groupBox15.Controls.Add(this.label85);
            this.groupBox15.Controls.Add(this.label87);
            this.groupBox15.Controls.Add(this.label88);
            this.groupBox15.Controls.Add(this.label76);
            this.groupBox15.Controls.Add(this.label75);
            this.groupBox15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox15.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox15.Location = new System.Drawing.Point(4, 1);
            this.groupBox15.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox15.Size = new System.Drawing.Size(195, 170);
            this.groupBox15.TabIndex = 132;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Current Order";
            // 
            // txtStockBalanceAS
            // 
            this.txtStockBalanceAS.DecimalDigits = 0;
            this.txtStockBalanceAS.Enabled = false;
            this.txtStockBalanceAS.Location = new System.Drawing.Point(86, 68);
            this.txtStockBalanceAS.Name = "txtStockBalanceAS";
            this.txtStockBalanceAS.Size = new System.Drawing.Size(98, 20);
            this.txtStockBalanceAS.TabIndex = 126;
            this.txtStockBalanceAS.TabStop = false;
            this.txtStockBalanceAS.Text = "0";
            // 
            // txtAmountAS
            // 
            this.txtAmountAS.DecimalDigits = 0;
            this.txtAmountAS.Enabled = false;
            this.txtAmountAS.Location = new System.Drawing.Point(86, 139);
            this.txtAmountAS.Name = "txtAmountAS";
            this.txtAmountAS.ReadOnly = true;
            this.txtAmountAS.Size = new System.Drawing.Size(98, 20);
            this.txtAmountAS.TabIndex = 125;
            this.txtAmountAS.TabStop = false;
            this.txtAmountAS.Text = "0";
            // 
            // txtLotAS
            // 
            this.txtLotAS.DecimalDigits = 0;
            this.txtLotAS.Enabled = false;
            this.txtLotAS.Location = new System.Drawing.Point(86, 116);
            this.txtLotAS.Name = "txtLotAS";
            this.txtLotAS.ReadOnly = true;
            this.txtLotAS.Size = new System.Drawing.Size(98, 20);
            this.txtLotAS.TabIndex = 124;
            this.txtLotAS.TabStop = false;
            this.txtLotAS.Text = "0";
            // 
            // txtPriceAS
            // 
            this.txtPriceAS.DecimalDigits = 0;
            this.txtPriceAS.Enabled = false;
            this.txtPriceAS.Location = new System.Drawing.Point(86, 92);
            this.txtPriceAS.Name = "txtPriceAS";
            this.txtPriceAS.ReadOnly = true;
            this.txtPriceAS.Size = new System.Drawing.Size(98, 20);
            this.txtPriceAS.TabIndex = 123;
            this.txtPriceAS.TabStop = false;
            this.txtPriceAS.Text = "0";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.ForeColor = System.Drawing.Color.Black;
            this.label81.Location = new System.Drawing.Point(12, 71);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(53, 13);
            this.label81.TabIndex = 96;
            this.label81.Text = "Balance";
            // 
            // txtStockIDNewAS
            // 
            this.txtStockIDNewAS.BackColor = System.Drawing.SystemColors.Window;
            this.txtStockIDNewAS.Enabled = false;
            this.txtStockIDNewAS.Location = new System.Drawing.Point(86, 45);
            this.txtStockIDNewAS.Name = "txtStockIDNewAS";
            this.txtStockIDNewAS.ReadOnly = true;
            this.txtStockIDNewAS.Size = new System.Drawing.Size(98, 20);
            this.txtStockIDNewAS.TabIndex = 118;
            this.txtStockIDNewAS.TabStop = false;
            // 
            // txtBoardNewAS
            // 
            this.txtBoardNewAS.BackColor = System.Drawing.SystemColors.Window;
            this.txtBoardNewAS.Enabled = false;
            this.txtBoardNewAS.Location = new System.Drawing.Point(86, 23);
            this.txtBoardNewAS.Name = "txtBoardNewAS";
            this.txtBoardNewAS.ReadOnly = true;
            this.txtBoardNewAS.Size = new System.Drawing.Size(98, 20);
            this.txtBoardNewAS.TabIndex = 117;
            this.txtBoardNewAS.TabStop = false;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.ForeColor = System.Drawing.Color.Black;
            this.label85.Location = new System.Drawing.Point(12, 142);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(49, 13);
            this.label85.TabIndex = 84;
            this.label85.Text = "Amount";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label87.ForeColor = System.Drawing.Color.Black;
            this.label87.Location = new System.Drawing.Point(12, 119);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(27, 13);
            this.label87.TabIndex = 82;
            this.label87.Text = "lots";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.ForeColor = System.Drawing.Color.Black;
            this.label88.Location = new System.Drawing.Point(12, 95);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(36, 13);
            this.label88.TabIndex = 81;
            this.label88.Text = "&Price";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label76.ForeColor = System.Drawing.Color.Black;
            this.label76.Location = new System.Drawing.Point(12, 27);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(40, 13);
            this.label76.TabIndex = 79;
            this.label76.Text = "Boar&d";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.ForeColor = System.Drawing.Color.Black;
            this.label75.Location = new System.Drawing.Point(12, 49);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(40, 13);
            this.label75.TabIndex = 80;
            this.label75.Text = "S&tock";
            // 
            // groupBox14
            // 
            this.groupBox14.BackColor = System.Drawing.Color.Transparent;
            this.groupBox14.Controls.Add(this.optDayOrderNewAS);
            this.groupBox14.Controls.Add(this.optSessionNewAS);
            this.groupBox14.Controls.Add(this.label70);
            this.groupBox14.Controls.Add(this.cboClientIDNewAS);
            this.groupBox14.Controls.Add(this.label84);
            this.groupBox14.Controls.Add(this.txtClientIDAS);
            this.groupBox14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox14.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox14.Location = new System.Drawing.Point(10, 230);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(179, 39);
            this.groupBox14.TabIndex = 85;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Expire";
            this.groupBox14.Visible = false;
            // 
            // optDayOrderNewAS
            // 
            this.optDayOrderNewAS.AutoSize = true;
            this.optDayOrderNewAS.Checked = true;
            this.optDayOrderNewAS.ForeColor = System.Drawing.Color.Black;
            this.optDayOrderNewAS.Location = new System.Drawing.Point(6, 15);
            this.optDayOrderNewAS.Name = "optDayOrderNewAS";
            this.optDayOrderNewAS.Size = new System.Drawing.Size(82, 17);
            this.optDayOrderNewAS.TabIndex = 52;
            this.optDayOrderNewAS.TabStop = true;
            this.optDayOrderNewAS.Text = "Da&y Order";
            this.optDayOrderNewAS.UseVisualStyleBackColor = true;
            // 
            // optSessionNewAS
            // 
            this.optSessionNewAS.AutoSize = true;
            this.optSessionNewAS.ForeColor = System.Drawing.Color.Black;
            this.optSessionNewAS.Location = new System.Drawing.Point(105, 15);
            this.optSessionNewAS.Name = "optSessionNewAS";
            this.optSessionNewAS.Size = new System.Drawing.Size(69, 17);
            this.optSessionNewAS.TabIndex = 50;
            this.optSessionNewAS.Text = "Sessio&n";
            this.optSessionNewAS.UseVisualStyleBackColor = true;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.ForeColor = System.Drawing.Color.Black;
            this.label70.Location = new System.Drawing.Point(2, 13);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(39, 13);
            this.label70.TabIndex = 85;
            this.label70.Text = "&Client";
            this.label70.Visible = false;
            // 
            // cboClientIDNewAS
            // 
            this.cboClientIDNewAS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboClientIDNewAS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboClientIDNewAS.FormattingEnabled = true;
            this.cboClientIDNewAS.Location = new System.Drawing.Point(83, 10);
            this.cboClientIDNewAS.Name = "cboClientIDNewAS";
            this.cboClientIDNewAS.Size = new System.Drawing.Size(98, 21);
            this.cboClientIDNewAS.TabIndex = 4;
            this.cboClientIDNewAS.Visible = false;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.ForeColor = System.Drawing.Color.Black;
            this.label84.Location = new System.Drawing.Point(6, 0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(39, 13);
            this.label84.TabIndex = 85;
            this.label84.Text = "&Client";
            this.label84.Visible = false;
            // 
            // txtClientIDAS
            // 
            this.txtClientIDAS.BackColor = System.Drawing.SystemColors.Window;
            this.txtClientIDAS.Enabled = false;
            this.txtClientIDAS.Location = new System.Drawing.Point(85, 1);
            this.txtClientIDAS.Name = "txtClientIDAS";
            this.txtClientIDAS.ReadOnly = true;
            this.txtClientIDAS.Size = new System.Drawing.Size(98, 20);
            this.txtClientIDAS.TabIndex = 120;
            this.txtClientIDAS.TabStop = false;
            this.txtClientIDAS.Visible = false;
            // 
            // btnAmmendS
            // 
            this.btnAmmendS.BackColor = System.Drawing.SystemColors.Control;
            this.btnAmmendS.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAmmendS.ForeColor = System.Drawing.Color.Black;
            this.btnAmmendS.Location = new System.Drawing.Point(203, 128);
            this.btnAmmendS.Name = "btnAmmendS";
            this.btnAmmendS.Size = new System.Drawing.Size(199, 47);
            this.btnAmmendS.TabIndex = 7;
            this.btnAmmendS.Text = "&Amend";
            this.btnAmmendS.UseVisualStyleBackColor = false;
            this.btnAmmendS.Click += new System.EventHandler(this.BtnAmmendSClick);
            // 
            // cboExpire
            // 
            this.cboExpire.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboExpire.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboExpire.FormattingEnabled = true;
            this.cboExpire.Items.AddRange(new object[] {
            "Session",
            "Day Order"});
            this.cboExpire.Location = new System.Drawing.Point(890, 359);
            this.cboExpire.Name = "cboExpire";
            this.cboExpire.Size = new System.Drawing.Size(98, 21);
            this.cboExpire.TabIndex = 142;
            this.cboExpire.Visible = false;
            this.cboExpire.SelectedIndexChanged += new System.EventHandler(this.cboExpire_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(847, 359);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 141;
            this.label3.Text = "Expire";
            this.label3.Visible = false;
            // 
            // txtVolumeNewAS
            // 
            this.txtVolumeNewAS.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtVolumeNewAS.DecimalDigits = 0;
            this.txtVolumeNewAS.Location = new System.Drawing.Point(868, 334);
            this.txtVolumeNewAS.Name = "txtVolumeNewAS";
            this.txtVolumeNewAS.Size = new System.Drawing.Size(98, 20);
            this.txtVolumeNewAS.TabIndex = 128;
            this.txtVolumeNewAS.Text = "0";
            this.txtVolumeNewAS.Visible = false;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.Location = new System.Drawing.Point(968, 334);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(54, 13);
            this.label68.TabIndex = 95;
            this.label68.Text = "Share(s)";
            this.label68.Visible = false;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.Location = new System.Drawing.Point(823, 334);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(39, 13);
            this.label69.TabIndex = 93;
            this.label69.Text = "Lot(s)";
            this.label69.Visible = false;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.Location = new System.Drawing.Point(912, 288);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(54, 13);
            this.label82.TabIndex = 141;
            this.label82.Text = "Share(s)";
            this.label82.Visible = false;
            // 
            // txtVolumeAS
            // 
            this.txtVolumeAS.BackColor = System.Drawing.Color.LightGray;
            this.txtVolumeAS.Enabled = false;
            this.txtVolumeAS.Location = new System.Drawing.Point(812, 288);
            this.txtVolumeAS.Name = "txtVolumeAS";
            this.txtVolumeAS.Size = new System.Drawing.Size(98, 20);
            this.txtVolumeAS.TabIndex = 142;
            this.txtVolumeAS.TabStop = false;
            this.txtVolumeAS.Visible = false;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label83.Location = new System.Drawing.Point(767, 288);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(39, 13);
            this.label83.TabIndex = 93;
            this.label83.Text = "Lot(s)";
            this.label83.Visible = false;
            // 
            // txtDoneAS
            // 
            this.txtDoneAS.BackColor = System.Drawing.Color.LightGray;
            this.txtDoneAS.DecimalDigits = 0;
            this.txtDoneAS.Enabled = false;
            this.txtDoneAS.Location = new System.Drawing.Point(81, 75);
            this.txtDoneAS.Name = "txtDoneAS";
            this.txtDoneAS.Size = new System.Drawing.Size(89, 20);
            this.txtDoneAS.TabIndex = 122;
            this.txtDoneAS.TabStop = false;
            this.txtDoneAS.Text = "0";
            // 
            // txtTradingAccountAS
            // 
            this.txtTradingAccountAS.BackColor = System.Drawing.Color.LightGray;
            this.txtTradingAccountAS.Enabled = false;
            this.txtTradingAccountAS.Location = new System.Drawing.Point(81, 96);
            this.txtTradingAccountAS.Name = "txtTradingAccountAS";
            this.txtTradingAccountAS.ReadOnly = true;
            this.txtTradingAccountAS.Size = new System.Drawing.Size(89, 20);
            this.txtTradingAccountAS.TabIndex = 121;
            this.txtTradingAccountAS.TabStop = false;
            // 
            // groupBox16
            // 
            this.groupBox16.BackColor = System.Drawing.Color.Transparent;
            this.groupBox16.Controls.Add(this.optGoodTillCancelAS);
            this.groupBox16.Controls.Add(this.optDayOrderAS);
            this.groupBox16.Controls.Add(this.optSessionAS);
            this.groupBox16.Enabled = false;
            this.groupBox16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox16.Location = new System.Drawing.Point(232, 17);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(128, 92);
            this.groupBox16.TabIndex = 85;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Expire";
            // 
            // optGoodTillCancelAS
            // 
            this.optGoodTillCancelAS.AutoSize = true;
            this.optGoodTillCancelAS.Enabled = false;
            this.optGoodTillCancelAS.Location = new System.Drawing.Point(6, 68);
            this.optGoodTillCancelAS.Name = "optGoodTillCancelAS";
            this.optGoodTillCancelAS.Size = new System.Drawing.Size(119, 17);
            this.optGoodTillCancelAS.TabIndex = 51;
            this.optGoodTillCancelAS.Text = "Good Til&l Cancel";
            this.optGoodTillCancelAS.UseVisualStyleBackColor = true;
            this.optGoodTillCancelAS.Visible = false;
            // 
            // optDayOrderAS
            // 
            this.optDayOrderAS.AutoSize = true;
            this.optDayOrderAS.Checked = true;
            this.optDayOrderAS.Enabled = false;
            this.optDayOrderAS.Location = new System.Drawing.Point(6, 45);
            this.optDayOrderAS.Name = "optDayOrderAS";
            this.optDayOrderAS.Size = new System.Drawing.Size(82, 17);
            this.optDayOrderAS.TabIndex = 52;
            this.optDayOrderAS.TabStop = true;
            this.optDayOrderAS.Text = "Da&y Order";
            this.optDayOrderAS.UseVisualStyleBackColor = true;
            // 
            // optSessionAS
            // 
            this.optSessionAS.AutoSize = true;
            this.optSessionAS.Enabled = false;
            this.optSessionAS.Location = new System.Drawing.Point(6, 22);
            this.optSessionAS.Name = "optSessionAS";
            this.optSessionAS.Size = new System.Drawing.Size(69, 17);
            this.optSessionAS.TabIndex = 50;
            this.optSessionAS.Text = "Sessio&n";
            this.optSessionAS.UseVisualStyleBackColor = true;
            // 
            // txtStockIDAS
            // 
            this.txtStockIDAS.BackColor = System.Drawing.Color.LightGray;
            this.txtStockIDAS.Enabled = false;
            this.txtStockIDAS.Location = new System.Drawing.Point(81, 54);
            this.txtStockIDAS.Name = "txtStockIDAS";
            this.txtStockIDAS.ReadOnly = true;
            this.txtStockIDAS.Size = new System.Drawing.Size(89, 20);
            this.txtStockIDAS.TabIndex = 118;
            this.txtStockIDAS.TabStop = false;
            // 
            // txtBoardAS
            // 
            this.txtBoardAS.BackColor = System.Drawing.Color.LightGray;
            this.txtBoardAS.Enabled = false;
            this.txtBoardAS.Location = new System.Drawing.Point(81, 10);
            this.txtBoardAS.Name = "txtBoardAS";
            this.txtBoardAS.ReadOnly = true;
            this.txtBoardAS.Size = new System.Drawing.Size(89, 20);
            this.txtBoardAS.TabIndex = 117;
            this.txtBoardAS.TabStop = false;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label77.Location = new System.Drawing.Point(41, 79);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(37, 13);
            this.label77.TabIndex = 116;
            this.label77.Text = "Done";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.Location = new System.Drawing.Point(5, 36);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(73, 13);
            this.label78.TabIndex = 114;
            this.label78.Text = "Counterpart";
            // 
            // txtCounterpartAS
            // 
            this.txtCounterpartAS.BackColor = System.Drawing.Color.LightGray;
            this.txtCounterpartAS.Enabled = false;
            this.txtCounterpartAS.Location = new System.Drawing.Point(81, 32);
            this.txtCounterpartAS.Name = "txtCounterpartAS";
            this.txtCounterpartAS.ReadOnly = true;
            this.txtCounterpartAS.Size = new System.Drawing.Size(89, 20);
            this.txtCounterpartAS.TabIndex = 113;
            this.txtCounterpartAS.TabStop = false;
            // 
            // txtStatusAS
            // 
            this.txtStatusAS.BackColor = System.Drawing.Color.Black;
            this.txtStatusAS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStatusAS.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtStatusAS.ForeColor = System.Drawing.Color.White;
            this.txtStatusAS.Location = new System.Drawing.Point(176, 32);
            this.txtStatusAS.Name = "txtStatusAS";
            this.txtStatusAS.ReadOnly = true;
            this.txtStatusAS.Size = new System.Drawing.Size(38, 20);
            this.txtStatusAS.TabIndex = 109;
            this.txtStatusAS.TabStop = false;
            this.txtStatusAS.Text = "o";
            this.txtStatusAS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtShotAS
            // 
            this.txtShotAS.BackColor = System.Drawing.Color.Black;
            this.txtShotAS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtShotAS.ForeColor = System.Drawing.Color.White;
            this.txtShotAS.Location = new System.Drawing.Point(175, 76);
            this.txtShotAS.Name = "txtShotAS";
            this.txtShotAS.ReadOnly = true;
            this.txtShotAS.Size = new System.Drawing.Size(38, 20);
            this.txtShotAS.TabIndex = 108;
            this.txtShotAS.TabStop = false;
            this.txtShotAS.Text = "N";
            this.txtShotAS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.Location = new System.Drawing.Point(172, 19);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(43, 13);
            this.label79.TabIndex = 107;
            this.label79.Text = "Status";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label80.Location = new System.Drawing.Point(172, 64);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(37, 13);
            this.label80.TabIndex = 106;
            this.label80.Text = "Short";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.Location = new System.Drawing.Point(2, 100);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(76, 13);
            this.label86.TabIndex = 83;
            this.label86.Text = "&Trading Acc";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label89.Location = new System.Drawing.Point(25, 59);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(53, 13);
            this.label89.TabIndex = 80;
            this.label89.Text = "S&ecurity";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.Location = new System.Drawing.Point(38, 14);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(40, 13);
            this.label90.TabIndex = 79;
            this.label90.Text = "Boar&d";
            // 
            // bsClientS
            // 
            this.bsClientS.DataMember = "Client";
            this.bsClientS.DataSource = this.s21DSetPtr;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtBoardAS);
            this.groupBox1.Controls.Add(this.label90);
            this.groupBox1.Controls.Add(this.txtCounterpartAS);
            this.groupBox1.Controls.Add(this.label78);
            this.groupBox1.Controls.Add(this.groupBox16);
            this.groupBox1.Controls.Add(this.txtTradingAccountAS);
            this.groupBox1.Controls.Add(this.txtDoneAS);
            this.groupBox1.Controls.Add(this.txtStockIDAS);
            this.groupBox1.Controls.Add(this.txtStatusAS);
            this.groupBox1.Controls.Add(this.txtShotAS);
            this.groupBox1.Controls.Add(this.label89);
            this.groupBox1.Controls.Add(this.label79);
            this.groupBox1.Controls.Add(this.label77);
            this.groupBox1.Controls.Add(this.label80);
            this.groupBox1.Controls.Add(this.label86);
            this.groupBox1.Location = new System.Drawing.Point(668, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(386, 125);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Prev Order (Hidden)";
            this.groupBox1.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.optGoodTillCancelNewAS);
            this.groupBox2.Controls.Add(this.txtCounterpartNewAS);
            this.groupBox2.Controls.Add(this.label54);
            this.groupBox2.Controls.Add(this.txtDoneNewAS);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.cboTradingAccountNewAS);
            this.groupBox2.Controls.Add(this.label72);
            this.groupBox2.Controls.Add(this.label65);
            this.groupBox2.Controls.Add(this.label66);
            this.groupBox2.Controls.Add(this.txtShortNewAS);
            this.groupBox2.Controls.Add(this.txtStatusNewAS);
            this.groupBox2.Location = new System.Drawing.Point(668, 139);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(386, 125);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "New Order (Hidden)";
            this.groupBox2.Visible = false;
            // 
            // optGoodTillCancelNewAS
            // 
            this.optGoodTillCancelNewAS.AutoSize = true;
            this.optGoodTillCancelNewAS.Enabled = false;
            this.optGoodTillCancelNewAS.Location = new System.Drawing.Point(219, 49);
            this.optGoodTillCancelNewAS.Name = "optGoodTillCancelNewAS";
            this.optGoodTillCancelNewAS.Size = new System.Drawing.Size(103, 17);
            this.optGoodTillCancelNewAS.TabIndex = 51;
            this.optGoodTillCancelNewAS.Text = "Good Til&l Cancel";
            this.optGoodTillCancelNewAS.UseVisualStyleBackColor = true;
            this.optGoodTillCancelNewAS.Visible = false;
            // 
            // txtCounterpartNewAS
            // 
            this.txtCounterpartNewAS.BackColor = System.Drawing.Color.LightGray;
            this.txtCounterpartNewAS.Enabled = false;
            this.txtCounterpartNewAS.Location = new System.Drawing.Point(81, 19);
            this.txtCounterpartNewAS.Name = "txtCounterpartNewAS";
            this.txtCounterpartNewAS.ReadOnly = true;
            this.txtCounterpartNewAS.Size = new System.Drawing.Size(89, 20);
            this.txtCounterpartNewAS.TabIndex = 113;
            this.txtCounterpartNewAS.TabStop = false;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(5, 23);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(73, 13);
            this.label54.TabIndex = 114;
            this.label54.Text = "Counterpart";
            // 
            // txtDoneNewAS
            // 
            this.txtDoneNewAS.BackColor = System.Drawing.Color.LightGray;
            this.txtDoneNewAS.DecimalDigits = 0;
            this.txtDoneNewAS.Enabled = false;
            this.txtDoneNewAS.Location = new System.Drawing.Point(81, 39);
            this.txtDoneNewAS.Name = "txtDoneNewAS";
            this.txtDoneNewAS.Size = new System.Drawing.Size(89, 20);
            this.txtDoneNewAS.TabIndex = 123;
            this.txtDoneNewAS.TabStop = false;
            this.txtDoneNewAS.Text = "0";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(41, 43);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(37, 13);
            this.label37.TabIndex = 116;
            this.label37.Text = "Done";
            // 
            // cboTradingAccountNewAS
            // 
            this.cboTradingAccountNewAS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTradingAccountNewAS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTradingAccountNewAS.FormattingEnabled = true;
            this.cboTradingAccountNewAS.Items.AddRange(new object[] {
            "I",
            "A"});
            this.cboTradingAccountNewAS.Location = new System.Drawing.Point(81, 59);
            this.cboTradingAccountNewAS.Name = "cboTradingAccountNewAS";
            this.cboTradingAccountNewAS.Size = new System.Drawing.Size(89, 21);
            this.cboTradingAccountNewAS.TabIndex = 5;
            this.cboTradingAccountNewAS.Text = "I";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.Location = new System.Drawing.Point(2, 63);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(76, 13);
            this.label72.TabIndex = 83;
            this.label72.Text = "&Trading Acc";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(176, 19);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(43, 13);
            this.label65.TabIndex = 107;
            this.label65.Text = "Status";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.Location = new System.Drawing.Point(176, 64);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(37, 13);
            this.label66.TabIndex = 106;
            this.label66.Text = "Short";
            // 
            // txtShortNewAS
            // 
            this.txtShortNewAS.BackColor = System.Drawing.Color.Black;
            this.txtShortNewAS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtShortNewAS.ForeColor = System.Drawing.Color.White;
            this.txtShortNewAS.Location = new System.Drawing.Point(179, 76);
            this.txtShortNewAS.Name = "txtShortNewAS";
            this.txtShortNewAS.ReadOnly = true;
            this.txtShortNewAS.Size = new System.Drawing.Size(38, 20);
            this.txtShortNewAS.TabIndex = 108;
            this.txtShortNewAS.TabStop = false;
            this.txtShortNewAS.Text = "N";
            this.txtShortNewAS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtStatusNewAS
            // 
            this.txtStatusNewAS.BackColor = System.Drawing.Color.Black;
            this.txtStatusNewAS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStatusNewAS.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtStatusNewAS.ForeColor = System.Drawing.Color.White;
            this.txtStatusNewAS.Location = new System.Drawing.Point(180, 32);
            this.txtStatusNewAS.Name = "txtStatusNewAS";
            this.txtStatusNewAS.ReadOnly = true;
            this.txtStatusNewAS.Size = new System.Drawing.Size(38, 20);
            this.txtStatusNewAS.TabIndex = 109;
            this.txtStatusNewAS.TabStop = false;
            this.txtStatusNewAS.Text = "o";
            this.txtStatusNewAS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // bsOrderBook
            // 
            this.bsOrderBook.DataMember = "OrderBook";
            this.bsOrderBook.DataSource = this.s21DSetPtr;
            this.bsOrderBook.Filter = "";
            // 
            // tmrTransferData
            // 
            this.tmrTransferData.Interval = 1000;
            this.tmrTransferData.Tick += new System.EventHandler(this.tmrTransferData_Tick);
            // 
            // OrderAmmendSell
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboExpire);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label82);
            this.Controls.Add(this.txtVolumeNewAS);
            this.Controls.Add(this.txtVolumeAS);
            this.Controls.Add(this.label69);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label68);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label83);
            this.Controls.Add(this.groupBox1);
            this.Name = "OrderAmmendSell";
            this.Size = new System.Drawing.Size(641, 181);
            this.Load += new System.EventHandler(this.OrderAmmendSell_Load);
            this.Enter += new System.EventHandler(this.pnlAmmendS_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OrderAmmendSell_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.s21DSetPtr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsQuoteAS)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsClientS)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderBook)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.TextBox txtTradingAccountAS;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.RadioButton optGoodTillCancelAS;
        private System.Windows.Forms.RadioButton optDayOrderAS;
        private System.Windows.Forms.RadioButton optSessionAS;
        private System.Windows.Forms.TextBox txtClientIDAS;
        private System.Windows.Forms.TextBox txtStockIDAS;
        private System.Windows.Forms.TextBox txtBoardAS;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TextBox txtCounterpartAS;
        private System.Windows.Forms.TextBox txtStatusAS;
        private System.Windows.Forms.TextBox txtShotAS;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Button btnAmmendS;
        private System.Windows.Forms.BindingSource bsClientS;
        private System.Windows.Forms.BindingSource bsQuoteAS;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtDoneAS;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtLotAS;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtPriceAS;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtStockBalanceAS;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtAmountAS;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtExpire;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label82;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtVolumeAS;
        private System.Windows.Forms.GroupBox groupBox13;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtVolumeNewAS;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtStockBalanceNewAS;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtAmountNewAS;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtLotNewAS;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtPriceNewAS;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtDoneNewAS;
        private System.Windows.Forms.ComboBox cboTradingAccountNewAS;
        private System.Windows.Forms.ComboBox cboClientIDNewAS;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.RadioButton optGoodTillCancelNewAS;
        private System.Windows.Forms.RadioButton optDayOrderNewAS;
        private System.Windows.Forms.RadioButton optSessionNewAS;
        private System.Windows.Forms.TextBox txtStockIDNewAS;
        private System.Windows.Forms.TextBox txtBoardNewAS;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox txtCounterpartNewAS;
        private System.Windows.Forms.TextBox txtStatusNewAS;
        private System.Windows.Forms.TextBox txtShortNewAS;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.ComboBox cboExpire;
        private System.Windows.Forms.Label label3;
        private OrderBook cOrderBook;
        private System.Windows.Forms.BindingSource bsOrderBook;
        private System.Windows.Forms.Timer tmrTransferData;
        private TALRANIA.Net.Data.S21DSet s21DSetPtr;
    }
}
