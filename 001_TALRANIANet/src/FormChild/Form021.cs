/*
 * Wraps an OrderWithdraw control docked to fill the form, built in code without a designer method.
 * On load the form becomes Program.LastActiveForm and has the control apply its filter condition.
 * MenuItemClick is the shortcut entry: it acts only when the sender's tag is 21, and returns false
 * otherwise so the caller can pass the shortcut on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TALRANIA.Net.CustomizedControl;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Order Withdraw (form 021): hosts OrderWithdraw, which lists the orders ticked in the order
    /// list (Form200) that can still be withdrawn; tag 21 withdraws them, as its button does.
    /// </summary>
    public class Form021 : Form, IFormHandleShortcut
    {
        private OrderWithdraw orderWithdraw1;

        public Form021()
        {
            this.orderWithdraw1 = new OrderWithdraw();
            this.SuspendLayout();
            this.orderWithdraw1.Dock = DockStyle.Fill;
            this.orderWithdraw1.Name = "orderWithdraw1";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(587, 238);
            this.Controls.Add(this.orderWithdraw1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form021";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Tag = "021";
            this.Text = "Order Withdraw";
            this.Load += new EventHandler(this.frm021_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs on Load only, so unlike Form009 the form does not become LastActiveForm again when
        /// it is reactivated.
        /// </summary>
        private void frm021_Load(object sender, EventArgs e)
        {
            Program.LastActiveForm = this;
            orderWithdraw1.SetFilterCondition();
        }

        public bool MenuItemClick(object sender, EventArgs e)
        {
            if (Program.GetTag(sender) != 21)
            {
                return false;
            }
            orderWithdraw1.BtnWithdrawClick(sender, e);
            return true;
        }
    }
}
