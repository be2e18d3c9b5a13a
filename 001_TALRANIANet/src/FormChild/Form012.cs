/*
 * Hosts an order-amend-sell control that fills a fixed dialog, hands it the order id from Program
 * when the form loads, and routes the shortcut with tag 11 to the control's amend action.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TALRANIA.Net.CustomizedControl;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Implements IFormHandleShortcut so that shortcut menu clicks can be offered to this form
    /// through MenuItemClick.
    /// </summary>
    public class Form012 : Form, IFormHandleShortcut
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Contructor

        private void InitializeComponent()
        {
            this.orderAmmendSell1 = new TALRANIA.Net.CustomizedControl.OrderAmmendSell();
            this.SuspendLayout();
            // 
            // orderAmmendSell1
            // 
            this.orderAmmendSell1.BackColor = System.Drawing.SystemColors.Control;
            this.orderAmmendSell1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderAmmendSell1.Location = new System.Drawing.Point(0, 0);
            this.orderAmmendSell1.Name = "orderAmmendSell1";
            this.orderAmmendSell1.Size = new System.Drawing.Size(639, 178);
            this.orderAmmendSell1.TabIndex = 0;
            // 
            // Form012
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.ForestGreen;
            this.ClientSize = new System.Drawing.Size(639, 178);
            this.Controls.Add(this.orderAmmendSell1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form012";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "012";
            this.Text = "Order Amend Sell";
            this.Load += new System.EventHandler(this.frm012_Load);
            this.Activated += new System.EventHandler(this.Form012_Activated);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
        private IContainer components;
        private OrderAmmendSell orderAmmendSell1;

        #region Initialize

        public Form012()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        /// <summary>
        /// Program.OrderId is read once, at load time, so a later change reaches the control only
        /// if SetFilterCondition is called again.
        /// </summary>
        private void frm012_Load(object sender, EventArgs e)
        {
            // save this form
            Program.LastActiveForm = this;

            // handle activate from form 003
            orderAmmendSell1.SetFilterCondition(Program.OrderId);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
        }
        #endregion
        #region IFormHandleShortcut Members

        public bool MenuItemClick(object sender, EventArgs e) { return mnuitemAmmendB_Click(sender, e); }

        /// <summary>
        ///     Key shortcut
        /// </summary>
        public bool mnuitemAmmendB_Click(object sender, EventArgs e)
        {
            // Program.GetTag maps the sender to a hotkey number. Only 11 triggers the amend; any
            // other number returns false, reporting the click as not handled.
            int hotKey = Program.GetTag(sender);
            if (hotKey == 11)
            {
                orderAmmendSell1.BtnAmmendSClick(sender, e);
                return true;
            }
            else return false;
        }
        #endregion

        /// <summary>
        /// Load fires once, but the form can be re-activated many times, so activation also updates
        /// LastActiveForm.
        /// </summary>
        private void Form012_Activated(object sender, EventArgs e)
        {
            Program.LastActiveForm = this;
        }


    }
}
