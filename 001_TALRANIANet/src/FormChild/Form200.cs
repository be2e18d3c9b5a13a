using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// All Order (form 200): the user's orders (the Order table, AllOrder.gxl). The row chosen
    /// sets Program.OrderId and Program.BuySell for the amend windows (Form011 buy, Form012
    /// sell); the ticked rows are those Order Send (Form020) and Withdraw (Form021) list.
    /// </summary>
    public class Form200 : Form, IFormHandleShortcut
    {
        private Panel panel1;
        private Button btnAmend;
        private Button btnWithdraw;
        private GridEX grdxOrder;
        private BindingSource bsOrder;

        public Form200()
        {
            this.panel1 = new Panel();
            this.btnAmend = new Button();
            this.btnWithdraw = new Button();
            this.grdxOrder = new GridEX();
            this.bsOrder = new BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.grdxOrder)).BeginInit();
            this.SuspendLayout();
            this.btnAmend.Location = new Point(8, 3);
            this.btnAmend.Size = new Size(75, 24);
            this.btnAmend.Text = "&Amend";
            this.btnAmend.Click += new EventHandler(this.btnAmend_Click);
            this.btnWithdraw.Location = new Point(89, 3);
            this.btnWithdraw.Size = new Size(75, 24);
            this.btnWithdraw.Text = "&Withdraw";
            this.btnWithdraw.Click += new EventHandler(this.btnWithdraw_Click);
            this.panel1.Controls.Add(this.btnAmend);
            this.panel1.Controls.Add(this.btnWithdraw);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Size = new Size(780, 30);
            this.grdxOrder.Dock = DockStyle.Fill;
            this.grdxOrder.Name = "grdxOrder";
            this.grdxOrder.SelectionChanged += new EventHandler(this.grdxOrder_SelectionChanged);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(780, 300);
            this.Controls.Add(this.grdxOrder);
            this.Controls.Add(this.panel1);
            this.Name = "Form200";
            this.ShowIcon = false;
            this.Tag = "200";
            this.Text = "All Order";
            this.Load += new EventHandler(this.frm200_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdxOrder)).EndInit();
            this.ResumeLayout(false);
        }

        private void frm200_Load(object sender, EventArgs e)
        {
            ShowTable(grdxOrder, Properties.Settings.Default.AllOrder_FileSetting, bsOrder, Program.DSetTALRANIA.Order);
        }

        /// <summary>
        /// Lays the grid out from its layout file when there is one, and binds it to the table
        /// through the binding source; Form204 and OrderEntry show their tables the same way.
        /// </summary>
        internal static void ShowTable(GridEX grid, string layoutFile, BindingSource source, object table)
        {
            string layout = Program.LayoutsPath + layoutFile;
            if (File.Exists(layout))
            {
                using (FileStream fs = new FileStream(layout, FileMode.Open))
                {
                    grid.LoadLayoutFile(fs);
                }
            }
            source.DataSource = table;
            grid.DataSource = source;
        }

        private void grdxOrder_SelectionChanged(object sender, EventArgs e)
        {
            GridEXRow row = grdxOrder.GetRow();
            if (row == null)
            {
                return;
            }
            Program.OrderId = row.Cells["OrderID"].Value.ToString();
            Program.BuySell = row.Cells["BuySell"].Value.ToString();
        }

        private void btnAmend_Click(object sender, EventArgs e)
        {
            Program.AppFrmMain.PubDisplayForm(Program.BuySell == "B" ? 11 : 12);
        }

        private void btnWithdraw_Click(object sender, EventArgs e)
        {
            Program.AppFrmMain.PubDisplayForm(21);
        }

        /// <summary>
        /// Amend (tag 11 or 12) opens the amend window of the chosen order's side.
        /// </summary>
        public bool MenuItemClick(object sender, EventArgs e)
        {
            int tag = Program.GetTag(sender);
            if (tag != 11 && tag != 12)
            {
                return false;
            }
            btnAmend_Click(sender, e);
            return true;
        }
    }
}
