/*
 * Shows a connecting message with a Cancel button. The button only records the request in Canceled
 * and changes the label, without closing the form, so the caller must poll Canceled and close the
 * form itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TALRANIA.Net.Windows.Forms
{
    /// <summary>
    /// Shown while Main connects to the market server. Cancel sets Canceled, and Main then stops
    /// trying and returns.
    /// </summary>
    public class FormSplash : Form
    {
        private Label lblStatus;
        private Button btnCancel;
        private bool _Canceled;

        public FormSplash()
        {
            InitializeComponent();
        }

        public bool Canceled
        {
            get { return _Canceled; }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _Canceled = true;
            lblStatus.Text = "Canceled.";
        }

        private void InitializeComponent()
        {
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblStatus.Location = new System.Drawing.Point(12, 30);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(336, 40);
            this.lblStatus.Text = "TALRANIA.Net\r\nConnecting to the server...";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(142, 90);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormSplash
            // 
            this.ClientSize = new System.Drawing.Size(360, 130);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.Name = "FormSplash";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TALRANIA.Net";
            this.ResumeLayout(false);
        }
    }
}
