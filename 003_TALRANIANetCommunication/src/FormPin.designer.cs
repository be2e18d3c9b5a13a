using System;
using TALRANIA.Net.Common;
using TALRANIA.ProtocolFraming.Administrator;

namespace TALRANIA.Net.Communication
{
    public class FormPin : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button btnOK;
         private System.Windows.Forms.Button btnCancel;
        
        private static FormPin _frm;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPin));
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtPassword
            // 
            this.txtPassword.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtPassword.Location = new System.Drawing.Point(0, 0);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(167, 20);
            this.txtPassword.TabIndex = 0;
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            // 
            // btnOK
            // 
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOK.Location = new System.Drawing.Point(82, 20);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 30);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Ok";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(0, 20);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(82, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormPin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(167, 50);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormPin";
            this.Text = "PIN Entry";
            this.Load += new System.EventHandler(this.frmPin_Load);
            this.Activated += new System.EventHandler(this.frmPin_Activated);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Public Members
        private FormPin()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Password yg di ketik.
        /// </summary>
        public string Password
        {
            get
            {
                return txtPassword.Text;
            }
        }

        /// <summary>
        /// Tampilkan dialog PIN untuk user dan terminal.
        /// </summary>
        /// <returns></returns>
        public static System.Windows.Forms.DialogResult ShowDialog(string userId, string terminalId)
        {
            if (null == _frm)
            {
                _frm = new FormPin();

                ClientPasswordManager.Instance.OnAuthenticationReplied += Instance_OnAuthentificationReplied;
                ClientPasswordManager.Instance.OnGetAuthenticationReplied += Instance_OnGetAuthentificationReplied;
                ClientPasswordManager.Instance.OnLogOnReplied += Instance_OnLoginReplied;
                ClientPasswordManager.Instance.OnSetAuthenticationReplied += Instance_OnSetAuthentificationReplied;
                ClientPasswordManager.Instance.OnSetLogOnReplied += Instance_OnSetLoginReplied;
            }
            ClientPasswordManager.UserId = userId;
            ClientPasswordManager.TerminalId = terminalId;

            _frm.Text = "LogOn@" + terminalId;
            _frm.btnOK.Enabled = true;
            return _frm.ShowDialog();
        }

        #endregion


        #region Eventz
        private static void Instance_OnSetLoginReplied(object sender, AdminResultEventArgs e)
        {
        }

        private static void Instance_OnSetAuthentificationReplied(object sender, AdminResultEventArgs e)
        {
        }

        private static void Instance_OnLoginReplied(object sender, AdminResultEventArgs e)
        {           
            if (_frm.InvokeRequired)
            {
                EventHandler<AdminResultEventArgs> m = new EventHandler<AdminResultEventArgs>(Instance_OnLoginReplied);
                _frm.Invoke(m, new object[]{sender,e});
                return;
            }
            if (!BeingLogin) 
                return;
            BeingLogin = false;
            
            AdminLogOnReply rp = new AdminLogOnReply(e.Result);
            if (rp.Result == "1")
            {
                _frm.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                _frm.DialogResult = System.Windows.Forms.DialogResult.No;
            }
            _frm.Hide();
            _frm.txtPassword.Text = "";
        }

        private static void Instance_OnGetAuthentificationReplied(object sender, AdminResultEventArgs e)
        {
        }

        private static void Instance_OnAuthentificationReplied(object sender, AdminResultEventArgs e)
        {
        }

        private static bool BeingLogin = false;
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;            
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            this.btnOK.Enabled = false;
            ClientPasswordManager.Password = this.txtPassword.Text;
            ClientPasswordManager.Instance.LogOn(ClientPasswordManager.UserId, ClientPasswordManager.Password, ClientPasswordManager.TerminalId);
            BeingLogin = true;
        }

        private void txtPassword_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.btnOK_Click(this, new System.EventArgs());
            }
        }

        
        private void frmPin_Load(object sender, System.EventArgs e)
        {


        }

        private void frmPin_Activated(object sender, System.EventArgs e)
        {
            this.txtPassword.Select();
        } 
        #endregion
    }
}
