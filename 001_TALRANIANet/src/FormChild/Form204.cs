using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Trade List (form 204): the trades of the user's orders (the RT_Trade table, RT_Trade.gxl),
    /// asked on the MI channel when it opens; new ones come as the server sends them.
    /// </summary>
    public class Form204 : Form
    {
        private GridEX grdxTrade;
        private BindingSource bsTrade;

        public Form204()
        {
            this.grdxTrade = new GridEX();
            this.bsTrade = new BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.grdxTrade)).BeginInit();
            this.SuspendLayout();
            this.grdxTrade.Dock = DockStyle.Fill;
            this.grdxTrade.Name = "grdxTrade";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(700, 300);
            this.Controls.Add(this.grdxTrade);
            this.Name = "Form204";
            this.ShowIcon = false;
            this.Tag = "204";
            this.Text = "Trade List";
            this.Load += new EventHandler(this.frm204_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdxTrade)).EndInit();
            this.ResumeLayout(false);
        }

        private void frm204_Load(object sender, EventArgs e)
        {
            Form200.ShowTable(grdxTrade, Properties.Settings.Default.RT_Trade_FileSetting, bsTrade, Program.DSetTALRANIA.RT_Trade);
            Program.MInfoComm.RequestAllRTTradeData(Program.DSetTALRANIA.LoginData.UserId);
        }
    }
}
