using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using TALRANIA.Net.CustomizedControl;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Buy (form 009): a new buy order, entered in an OrderEntry. Form010 is the same window for
    /// the sell side. The form's own number (9, or 10 in Form010) sends the order, as its button
    /// does.
    /// </summary>
    public class Form009 : Form, IFormHandleShortcut
    {
        private OrderEntry orderEntry1;

        public Form009() : this("B", "009", "Buy")
        {
        }

        protected Form009(string buySell, string tag, string text)
        {
            this.orderEntry1 = new OrderEntry();
            this.SuspendLayout();
            this.orderEntry1.BuySell = buySell;
            this.orderEntry1.Dock = DockStyle.Fill;
            this.orderEntry1.Name = "orderEntry1";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(470, 372);
            this.Controls.Add(this.orderEntry1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form" + tag;
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Tag = tag;
            this.Text = text;
            this.Load += new EventHandler(this.frm009_Load);
            this.Activated += new EventHandler(this.frm009_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Kept as the last active form, so a double click in an order book hands its price here.
        /// </summary>
        private void frm009_Load(object sender, EventArgs e)
        {
            Program.LastActiveForm = this;
        }

        public bool MenuItemClick(object sender, EventArgs e)
        {
            if (Program.GetTag(sender) != Convert.ToInt32(this.Tag, CultureInfo.InvariantCulture))
            {
                return false;
            }
            orderEntry1.BtnSendClick(sender, e);
            return true;
        }
    }
}
