/*
 * Sends an RT change-PIN frame built from the two PIN boxes and the logged-on user id, then waits
 * for the answer on the shared data set's OnMessage event, joined in the constructor and left in
 * Dispose. The disabled OK button marks a request in flight: the message handler ignores messages
 * while the button is enabled, and enables it again after showing one.
 */
using System;
using System.Windows.Forms;
using TALRANIA.Net.Data;
using TALRANIA.ProtocolFraming.RemoteTrading;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Change PIN (form 002): the logged-on user's trading PIN changes through the RT change-PIN
    /// request; the server answers with a message (the data set's OnMessage), which the status line
    /// shows. An empty field sends nothing.
    /// </summary>
    public class Form002 : Form
    {
        private TextBox txtOld;
        private TextBox txtNew;
        private Button btnOK;
        private Label lblStatus;

        public Form002()
        {
            InitializeComponent();
            Program.DSetTALRANIA.OnMessage += DSetTALRANIA_OnMessage;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Program.DSetTALRANIA.OnMessage -= DSetTALRANIA_OnMessage;
            base.Dispose(disposing);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtOld.Text == "" || txtNew.Text == "")
            {
                lblStatus.Text = "Fill in the old and the new PIN.";
                return;
            }
            RTChangePINDataRequest request = new RTChangePINDataRequest();
            request.UserId = Program.DSetTALRANIA.LoginData.UserId;
            request.OldPIN = txtOld.Text;
            request.NewPIN = txtNew.Text;
            Program.AllComm.SendDataRT(Program.RTradeComm.RTFraming.CreateFrame(request, 0));
            // Disabling the button here is what lets the next OnMessage be taken as this request's
            // answer.
            btnOK.Enabled = false;
            lblStatus.Text = "Changing the PIN...";
        }

        /// <summary>
        /// The first message after the request is its answer.
        /// </summary>
        private void DSetTALRANIA_OnMessage(object sender, RTMessageEventArgs e)
        {
            // Messages arriving while no request is pending leave the status line unchanged.
            if (btnOK.Enabled) return;
            lblStatus.Text = e.MessageData.Text;
            txtOld.Clear();
            txtNew.Clear();
            btnOK.Enabled = true;
        }

        private void InitializeComponent()
        {
            this.txtOld = Form001.Field(this, "Old PIN", 15);
            this.txtOld.Name = "txtOld";
            this.txtNew = Form001.Field(this, "New PIN", 45);
            this.txtNew.Name = "txtNew";
            this.btnOK = new Button();
            this.btnOK.Location = new System.Drawing.Point(203, 75);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "Change";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.lblStatus = new Label();
            this.lblStatus.Location = new System.Drawing.Point(12, 105);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(266, 34);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblStatus);
            this.ClientSize = new System.Drawing.Size(290, 145);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form002";
            this.ShowIcon = false;
            this.Tag = "002";
            this.Text = "Change PIN";
        }
    }
}
