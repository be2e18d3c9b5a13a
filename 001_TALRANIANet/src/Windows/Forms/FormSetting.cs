/*
 * Loads the saved connection settings into the dialog's controls when it is built. Save trims the
 * two text fields, copies all five values back to Settings.Default, persists them and closes.
 * Cancel, or Escape through CancelButton, closes without writing anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TALRANIA.Net.Properties;

namespace TALRANIA.Net.Windows.Forms
{
    /// <summary>
    /// Run before start-up when the program gets "setting" as its first argument (the main
    /// window's Settings item restarts it so). Edits the connection settings: servers and ports
    /// as ';'-separated lists, taken in pairs; Save writes them and closes.
    /// </summary>
    public class FormSetting : Form
    {
        private Label lblServerAddress;
        private TextBox txtServerAddress;
        private Label lblServerPort;
        private TextBox txtServerPort;
        private CheckBox chkUseSSL;
        private CheckBox chkUseUdp;
        private Label lblConnectionCount;
        private NumericUpDown numConnectionCount;
        private Button btnSave;
        private Button btnCancel;

        public FormSetting()
        {
            InitializeComponent();
            txtServerAddress.Text = Settings.Default.ServerAddress;
            txtServerPort.Text = Settings.Default.ServerPort;
            chkUseSSL.Checked = Settings.Default.UseSSL;
            chkUseUdp.Checked = Settings.Default.UseUdp;
            // The control accepts only 1 to 100, so a stored ConnectionCount outside that range
            // makes this assignment throw and the form is not built.
            numConnectionCount.Value = Settings.Default.ConnectionCount;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the ends are trimmed; spaces inside the text are kept as typed.
            Settings.Default.ServerAddress = txtServerAddress.Text.Trim();
            Settings.Default.ServerPort = txtServerPort.Text.Trim();
            Settings.Default.UseSSL = chkUseSSL.Checked;
            Settings.Default.UseUdp = chkUseUdp.Checked;
            Settings.Default.ConnectionCount = (int)numConnectionCount.Value;
            // Without this call the new values would last only for the current run.
            Settings.Default.Save();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblServerAddress = new System.Windows.Forms.Label();
            this.txtServerAddress = new System.Windows.Forms.TextBox();
            this.lblServerPort = new System.Windows.Forms.Label();
            this.txtServerPort = new System.Windows.Forms.TextBox();
            this.chkUseSSL = new System.Windows.Forms.CheckBox();
            this.chkUseUdp = new System.Windows.Forms.CheckBox();
            this.lblConnectionCount = new System.Windows.Forms.Label();
            this.numConnectionCount = new System.Windows.Forms.NumericUpDown();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numConnectionCount)).BeginInit();
            this.SuspendLayout();
            // 
            // lblServerAddress
            // 
            this.lblServerAddress.Location = new System.Drawing.Point(12, 15);
            this.lblServerAddress.Size = new System.Drawing.Size(110, 20);
            this.lblServerAddress.Text = "Servers";
            // 
            // txtServerAddress
            // 
            this.txtServerAddress.Location = new System.Drawing.Point(128, 12);
            this.txtServerAddress.Name = "txtServerAddress";
            this.txtServerAddress.Size = new System.Drawing.Size(250, 20);
            this.txtServerAddress.TabIndex = 0;
            // 
            // lblServerPort
            // 
            this.lblServerPort.Location = new System.Drawing.Point(12, 43);
            this.lblServerPort.Size = new System.Drawing.Size(110, 20);
            this.lblServerPort.Text = "Ports";
            // 
            // txtServerPort
            // 
            this.txtServerPort.Location = new System.Drawing.Point(128, 40);
            this.txtServerPort.Name = "txtServerPort";
            this.txtServerPort.Size = new System.Drawing.Size(250, 20);
            this.txtServerPort.TabIndex = 1;
            // 
            // chkUseSSL
            // 
            this.chkUseSSL.Location = new System.Drawing.Point(128, 68);
            this.chkUseSSL.Name = "chkUseSSL";
            this.chkUseSSL.Size = new System.Drawing.Size(110, 20);
            this.chkUseSSL.TabIndex = 2;
            this.chkUseSSL.Text = "Use SSL";
            // 
            // chkUseUdp
            // 
            this.chkUseUdp.Location = new System.Drawing.Point(244, 68);
            this.chkUseUdp.Name = "chkUseUdp";
            this.chkUseUdp.Size = new System.Drawing.Size(134, 20);
            this.chkUseUdp.TabIndex = 3;
            this.chkUseUdp.Text = "Use UDP";
            // 
            // lblConnectionCount
            // 
            this.lblConnectionCount.Location = new System.Drawing.Point(12, 99);
            this.lblConnectionCount.Size = new System.Drawing.Size(110, 20);
            this.lblConnectionCount.Text = "Connections";
            // 
            // numConnectionCount
            // 
            this.numConnectionCount.Location = new System.Drawing.Point(128, 96);
            this.numConnectionCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numConnectionCount.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numConnectionCount.Name = "numConnectionCount";
            this.numConnectionCount.Size = new System.Drawing.Size(60, 20);
            this.numConnectionCount.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(222, 130);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(303, 130);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormSetting
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(390, 165);
            this.Controls.Add(this.lblServerAddress);
            this.Controls.Add(this.txtServerAddress);
            this.Controls.Add(this.lblServerPort);
            this.Controls.Add(this.txtServerPort);
            this.Controls.Add(this.chkUseSSL);
            this.Controls.Add(this.chkUseUdp);
            this.Controls.Add(this.lblConnectionCount);
            this.Controls.Add(this.numConnectionCount);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TALRANIA.Net Settings";
            ((System.ComponentModel.ISupportInitialize)(this.numConnectionCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
