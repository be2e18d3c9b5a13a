/*
 * Checks the three password boxes locally and only then asks ClientPasswordManager to change the
 * password with the login data's user and terminal ids. The form joins the manager's
 * OnSetLogOnReplied in its constructor and leaves it in Dispose, so a closed form stays off the
 * shared instance's event. The reply handler moves onto the UI thread with BeginInvoke, decodes
 * the result, clears the boxes and enables the button again. Form002 reuses the static Field
 * helper for its own boxes.
 */
using System;
using System.Windows.Forms;
using TALRANIA.Net.Common;
using TALRANIA.Net.Communication;
using TALRANIA.ProtocolFraming.Administrator;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Change Password (form 001): the logged-on user's logon password changes through the
    /// administrator channel (ClientPasswordManager); the reply arrives on the socket's thread and
    /// is shown in the status line. An empty field or a confirmation unlike the new password sends
    /// nothing.
    /// </summary>
    public class Form001 : Form
    {
        private TextBox txtOld;
        private TextBox txtNew;
        private TextBox txtConfirm;
        private Button btnOK;
        private Label lblStatus;

        public Form001()
        {
            InitializeComponent();
            // Subscribes to the shared singleton; the matching removal in Dispose must stay paired
            // with this line.
            ClientPasswordManager.Instance.OnSetLogOnReplied += Instance_OnSetLogOnReplied;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) ClientPasswordManager.Instance.OnSetLogOnReplied -= Instance_OnSetLogOnReplied;
            base.Dispose(disposing);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtOld.Text == "" || txtNew.Text == "" || txtConfirm.Text == "")
            {
                lblStatus.Text = "Fill in the old, the new and the confirmed password.";
            }
            else if (txtNew.Text != txtConfirm.Text)
            {
                lblStatus.Text = "The confirmed password differs from the new one.";
            }
            else
            {
                // Held disabled while the request is pending; only the reply handler enables it
                // again.
                btnOK.Enabled = false;
                lblStatus.Text = "Changing the password...";
                ClientPasswordManager.Instance.SetLogOnPassword(Program.DSetTALRANIA.LoginData.UserId, txtOld.Text, txtNew.Text,
                    Program.DSetTALRANIA.LoginData.TerminalId);
            }
        }

        private void Instance_OnSetLogOnReplied(object sender, AdminResultEventArgs e)
        {
            // BeginInvoke needs a live window handle, so a reply arriving before the handle exists
            // or after disposal is dropped.
            if (this.IsDisposed || !this.IsHandleCreated) return;
            this.BeginInvoke(new MethodInvoker(delegate
            {
                // Only a Result of exactly "1" counts as success; the boxes are cleared either
                // way.
                bool changed = new AdminSetLogOnPasswordReply(e.Result).Result == "1";
                lblStatus.Text = changed ? "The password is changed." : "The password is not changed.";
                txtOld.Clear();
                txtNew.Clear();
                txtConfirm.Clear();
                btnOK.Enabled = true;
            }));
        }

        /// <summary>
        /// A captioned password box of the account dialogs (001, 002).
        /// </summary>
        internal static TextBox Field(Form form, string caption, int top)
        {
            // The label sits 3 pixels below the box top so their text lines up; callers space
            // fields 30 pixels apart (15, 45, 75).
            Label label = new Label();
            label.Location = new System.Drawing.Point(12, top + 3);
            label.Size = new System.Drawing.Size(110, 20);
            label.Text = caption;
            TextBox box = new TextBox();
            box.Location = new System.Drawing.Point(128, top);
            box.PasswordChar = '*';
            box.Size = new System.Drawing.Size(150, 20);
            form.Controls.Add(label);
            form.Controls.Add(box);
            return box;
        }

        private void InitializeComponent()
        {
            this.txtOld = Field(this, "Old password", 15);
            this.txtOld.Name = "txtOld";
            this.txtNew = Field(this, "New password", 45);
            this.txtNew.Name = "txtNew";
            this.txtConfirm = Field(this, "Confirm password", 75);
            this.txtConfirm.Name = "txtConfirm";
            this.btnOK = new Button();
            this.btnOK.Location = new System.Drawing.Point(203, 105);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "Change";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.lblStatus = new Label();
            this.lblStatus.Location = new System.Drawing.Point(12, 135);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(266, 34);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblStatus);
            this.ClientSize = new System.Drawing.Size(290, 175);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form001";
            this.ShowIcon = false;
            this.Tag = "001";
            this.Text = "Change Password";
        }
    }
}
