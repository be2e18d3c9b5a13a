/*
 * Shows live trades in a grid fed by the data set's trade events. Load restores the grid layout
 * from LiveTrade.gxl, binds the table built by Form700.NewLines, attaches to OnLiveTrade and then
 * asks the info connection for the live trade feed. Closing stops the feed, detaches the handler
 * and saves the layout back to the same file. Each event's fields go through Form700.InsertLine
 * into the table.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using TALRANIA.ProtocolFraming.IqpFraming;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Live Trade (form 704): the market's trades as the live trade stream brings them, newest
    /// first, in the manner of Form700.
    /// </summary>
    public class Form704 : Form
    {
        private TALRANIA.LayoutTools.GridEXAdv grdxLiveTrade;
        /// <summary>
        /// Fourteen column names, in the same order as the fourteen values the event handler passes
        /// to InsertLine; adding a column means changing both lists together.
        /// </summary>
        private DataTable liveTrade = Form700.NewLines("Status", "Code", "Date", "Time", "TradeNumber", "TradeCommand", "#Price", "#Volume", "Buyer", "BuyerType", "Seller", "SellerType", "#Change", "#AveragePrice");

        public Form704()
        {
            this.grdxLiveTrade = new TALRANIA.LayoutTools.GridEXAdv();
            this.grdxLiveTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdxLiveTrade.Name = "grdxLiveTrade";
            this.ClientSize = new System.Drawing.Size(700, 320);
            this.Controls.Add(this.grdxLiveTrade);
            this.Name = "Form704";
            this.Tag = "704";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Live Trade";
            this.Load += new System.EventHandler(this.Form704_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form704_FormClosed);
        }

        private void Form704_Load(object sender, EventArgs e)
        {
            // FileMode.Open throws when the layout file is missing, and nothing here catches it,
            // so Load then stops before binding or subscribing.
            using (FileStream fs = new FileStream(Program.LayoutsPath + "LiveTrade.gxl", FileMode.Open))
            {
                grdxLiveTrade.GridEXObject.LoadLayoutFile(fs);
            }
            grdxLiveTrade.DataSource = liveTrade;
            // The handler is attached before the feed is requested, so trades arriving right after
            // the request already have a handler.
            Program.DSetTALRANIA.OnLiveTrade += new EventHandler<TradeEventArgs>(DSetTALRANIA_OnLiveTrade);
            Program.IqpInfoComm.InterestingOnLiveTrade();
        }

        private void Form704_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The feed is stopped first, then the handler is removed; a new delegate over the same
            // method and target removes the one added in Load.
            Program.IqpInfoComm.DeinterestingOnLiveTrade();
            Program.DSetTALRANIA.OnLiveTrade -= new EventHandler<TradeEventArgs>(DSetTALRANIA_OnLiveTrade);
            try
            {
                // FileMode.Create overwrites the earlier layout; a failed write is ignored so that
                // closing still completes.
                using (FileStream fs = new FileStream(Program.LayoutsPath + "LiveTrade.gxl", FileMode.Create))
                {
                    grdxLiveTrade.GridEXObject.SaveLayoutFile(fs);
                }
            }
            catch { }
        }

        void DSetTALRANIA_OnLiveTrade(object sender, TradeEventArgs e)
        {
            TradeUnitData t = e.TradeData.TradeData;
            // Status and Code come from the event's header; the other values come from its trade
            // unit, in column order.
            Form700.InsertLine(liveTrade, e.TradeData.Status, e.TradeData.Code, t.Date, t.Time, t.TradeNumber, t.TradeCommand, t.Price, t.Volume, t.Buyer, t.BuyerType, t.Seller, t.SellerType, t.Change, t.AveragePrice);
        }
    }
}
