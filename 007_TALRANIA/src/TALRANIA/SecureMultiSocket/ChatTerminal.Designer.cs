using TALRANIA.SocketScreen;

namespace TALRANIA.SecureMultiSocket
{
    partial class ChatTerminal
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbXmt = new System.Windows.Forms.TextBox();
            this.tbRcv = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tbXmt
            // 
            this.tbXmt.BackColor = System.Drawing.Color.Black;
            this.tbXmt.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbXmt.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                      ((byte)(0)));
            this.tbXmt.ForeColor = System.Drawing.Color.White;
            this.tbXmt.Location = new System.Drawing.Point(0, 0);
            this.tbXmt.Name = "tbXmt";
            this.tbXmt.Size = new System.Drawing.Size(372, 20);
            this.tbXmt.TabIndex = 0;
            this.tbXmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbXmt_KeyPress);
            // 
            // tbRcv
            // 
            this.tbRcv.BackColor = System.Drawing.Color.Black;
            this.tbRcv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbRcv.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                      ((byte)(0)));
            this.tbRcv.ForeColor = System.Drawing.Color.White;
            this.tbRcv.Location = new System.Drawing.Point(0, 20);
            this.tbRcv.Multiline = true;
            this.tbRcv.Name = "tbRcv";
            this.tbRcv.ReadOnly = true;
            this.tbRcv.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbRcv.Size = new System.Drawing.Size(372, 256);
            this.tbRcv.TabIndex = 1;
            // 
            // ChatTerminal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbRcv);
            this.Controls.Add(this.tbXmt);
            this.Name = "ChatTerminal";
            this.Size = new System.Drawing.Size(372, 276);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox tbXmt;
        private System.Windows.Forms.TextBox tbRcv;
    }
}
