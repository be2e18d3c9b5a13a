/*
 * Sends the log-on request and does not wait for an answer. The result arrives later through the
 * two handlers the constructor hooks onto the shared Program.DSetTALRANIA, and Dispose unhooks
 * them so the long-lived data set keeps no delegates to a closed form. Program.StatusUser and
 * ProgramState are changed only by OnLoginData and FormClosing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TALRANIA.Net.Data;
using TALRANIA.ProtocolFraming.RemoteTrading;

namespace TALRANIA.Net.Windows.Forms
{
    /// <summary>
    /// The log-on screen of state eStLogin. The logon goes out on the RT channel; the reply comes
    /// back through the data set's RT queue, which Main's login loop drains, as OnLoginData or
    /// OnLoginDenied. The data set has filled LoginData by the time OnLoginData is raised.
    /// Accepted: StatusUser from the user's rights and state eStRun. Denied: the reason is shown
    /// and the screen stays. Cancel or closing the window: eStStop.
    /// </summary>
    public class FormLogOn : Form
    {
        private Label lblUserId;
        private TextBox txtUserId;
        private Label lblPassword;
        private TextBox txtPassword;
        private Button btnOK;
        private Button btnCancel;
        private Label lblStatus;

        public FormLogOn()
        {
            InitializeComponent();
            Program.DSetTALRANIA.OnLoginData += DSetTALRANIA_OnLoginData;
            Program.DSetTALRANIA.OnLoginDenied += DSetTALRANIA_OnLoginDenied;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Program.DSetTALRANIA.OnLoginData -= DSetTALRANIA_OnLoginData;
                Program.DSetTALRANIA.OnLoginDenied -= DSetTALRANIA_OnLoginDenied;
            }
            base.Dispose(disposing);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            RTLogOnData logOn = new RTLogOnData();
            // The user id is trimmed, but the password is sent exactly as typed. Every click, or
            // Enter in the password box, sends a fresh frame.
            logOn.UserId = txtUserId.Text.Trim();
            logOn.Password = txtPassword.Text;
            logOn.TerminalId = Environment.MachineName;
            logOn.Version = Application.ProductVersion;
            Program.AllComm.SendDataRT(Program.RTradeComm.RTFraming.CreateFrame(logOn, 0));
            lblStatus.Text = "Logging on...";
        }

        /// <summary>
        /// Enter in the password logs on.
        /// </summary>
        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) btnOK_Click(sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormLogOn_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only eStLogin becomes eStStop, so when the window closes after OnLoginData has set
            // eStRun, the run state is kept.
            if (Program.ProgramState == Program.eProgramState.eStLogin)
                Program.ProgramState = Program.eProgramState.eStStop;
        }

        /// <summary>
        /// StatusUser: 1 controller, 2 dealer, 3 sales, 4 client (the first right the user has, in
        /// that order).
        /// </summary>
        private void DSetTALRANIA_OnLoginData(object sender, RTLogOnEventArgs e)
        {
            S21DSet.RTUserRow user = Program.DSetTALRANIA.RTUser.FindByUserID(e.LogOnData.UserId);
            // For example, AsController "0", AsDealer "1" and AsSales "1" give 2. A right counts
            // only when its text is exactly "1".
            Program.StatusUser = user.AsController == "1" ? 1 : user.AsDealer == "1" ? 2 : user.AsSales == "1" ? 3 : 4;
            Program.ProgramState = Program.eProgramState.eStRun;
        }

        private void DSetTALRANIA_OnLoginDenied(object sender, RTLogOnDeniedEventArgs e)
        {
            // The state stays eStLogin, so the screen remains up for another try, with the
            // password box emptied and focused.
            lblStatus.Text = "Log on denied: " + e.LogOnDeniedData.Reason;
            txtPassword.Clear();
            txtPassword.Focus();
        }

        private void InitializeComponent()
        {
            this.lblUserId = new System.Windows.Forms.Label();
            this.txtUserId = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblUserId
            // 
            this.lblUserId.Location = new System.Drawing.Point(12, 18);
            this.lblUserId.Name = "lblUserId";
            this.lblUserId.Size = new System.Drawing.Size(70, 20);
            this.lblUserId.Text = "User ID";
            // 
            // txtUserId
            // 
            this.txtUserId.Location = new System.Drawing.Point(88, 15);
            this.txtUserId.Name = "txtUserId";
            this.txtUserId.Size = new System.Drawing.Size(180, 20);
            this.txtUserId.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(12, 48);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(70, 20);
            this.lblPassword.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(88, 45);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(180, 20);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(112, 78);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "Log On";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(193, 78);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 110);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(256, 34);
            // 
            // FormLogOn
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 150);
            this.Controls.Add(this.lblUserId);
            this.Controls.Add(this.txtUserId);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogOn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TALRANIA.Net Log On";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLogOn_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
