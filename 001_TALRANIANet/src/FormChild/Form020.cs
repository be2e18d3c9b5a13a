/*
 * Hosts an OrderSend control that fills the whole window and routes shortcut menu clicks to it.
 * When the form loads, it records itself in Program.LastActiveForm. MenuItemClick returns true
 * only for a sender whose tag resolves to 20, after running the control's send action. For any
 * other tag it returns false and does nothing.
 */
namespace TALRANIA.Net.FormChild
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using TALRANIA.Net.CustomizedControl;

    /// <summary>
    /// Summary description for frm020.
    /// </summary>
    public class Form020 : Form, IFormHandleShortcut
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private OrderSend orderSend1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.orderSend1 = new TALRANIA.Net.CustomizedControl.OrderSend();
            this.SuspendLayout();
            // 
            // orderSend1
            // 
            this.orderSend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderSend1.Location = new System.Drawing.Point(0, 0);
            this.orderSend1.Name = "orderSend1";
            this.orderSend1.Size = new System.Drawing.Size(587, 238);
            this.orderSend1.TabIndex = 0;
            // 
            // Form020
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 238);
            this.Controls.Add(this.orderSend1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form020";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "020";
            this.Text = "Order Send";
            this.Load += new System.EventHandler(this.frm020_Load);
            this.ResumeLayout(false);

        }
        #endregion

        public Form020()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void frm020_Load(object sender, EventArgs e)
        {
            // Recorded on every load. The form's own Tag is "020", the same number MenuItemClick
            // handles.
            Program.LastActiveForm = this;
        }

        /// <summary>
        /// The body is empty and base.OnClosing is never called, so this override does not raise
        /// the Closing event.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
        }

        #region IFormHandleShortcut Members

        public bool MenuItemClick(object sender, EventArgs e)
        {
            // Program.GetTag reduces the clicked item to an integer, and only 20 is acted on.
            int tag = Program.GetTag(sender);

            switch (tag)
            {

                case 20:
                    this.orderSend1.BtnSendClick(sender, e);
                    // Returning true tells the caller the click was consumed. The false at the end
                    // means this form did not handle it.
                    return true;

                default:
                    break;
            }

            return false;

        }

        #endregion
    }
}
