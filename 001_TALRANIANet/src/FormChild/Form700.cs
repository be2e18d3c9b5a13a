/*
 * Shows the market's live order lines in a grid, newest at the top. Loading reads the
 * LiveOrder.gxl layout, binds the grid to the liveOrder table, hooks the live order event on the
 * shared data set and registers interest in the stream. Each event becomes one row through
 * InsertLine. Closing undoes both registrations and writes the layout back.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TALRANIA.ProtocolFraming.IqpFraming;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Live Order (form 700): the market's order lines as the live order stream brings them,
    /// newest first.
    /// </summary>
    public class Form700 : Form
    {
        private TALRANIA.LayoutTools.GridEXAdv grdxLiveOrder;
        /// <summary>
        /// The columns of a live order line in wire order: status, code, then its fields.
        /// </summary>
        private DataTable liveOrder = NewLines("Status", "Code", "Date", "Time", "MarketOrderId", "Side", "#Price", "#Volume", "Broker", "InvestorType", "#OpenVolume", "Board");

        public Form700()
        {
            this.grdxLiveOrder = new TALRANIA.LayoutTools.GridEXAdv();
            this.grdxLiveOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdxLiveOrder.Name = "grdxLiveOrder";
            this.ClientSize = new System.Drawing.Size(700, 320);
            this.Controls.Add(this.grdxLiveOrder);
            this.Name = "Form700";
            this.Tag = "700";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Live Order";
            this.Load += new System.EventHandler(this.Form700_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form700_FormClosed);
        }

        /// <summary>
        /// A table of text columns; a name marked '#' is a number column.
        /// </summary>
        internal static DataTable NewLines(params string[] columns)
        {
            DataTable table = new DataTable();
            foreach (string column in columns)
            {
                // The '#' mark only picks the type and is stripped from the name, so "#Price"
                // becomes a double column named Price, while "Code" stays a string column.
                table.Columns.Add(column.TrimStart('#'), column[0] == '#' ? typeof(double) : typeof(string));
            }
            return table;
        }

        /// <summary>
        /// Puts a line on top, its values in column order (numbers read leniently, "1,250" too);
        /// the table keeps the newest 200.
        /// </summary>
        internal static void InsertLine(DataTable table, params string[] values)
        {
            DataRow row = table.NewRow();
            // Values map to columns by position and stop at the shorter of the two; with 14 values
            // and 12 columns the last two are dropped, and with fewer values the trailing cells
            // stay DBNull.
            for (int i = 0; i < values.Length && i < table.Columns.Count; i++)
            {
                row[i] = table.Columns[i].DataType == typeof(double) ? (object)Program.DSetTALRANIA.doubletryparse(values[i]) : values[i];
            }
            table.Rows.InsertAt(row, 0);
            // Each call adds exactly one row, so removing the single row at index 200 (the oldest)
            // keeps the count at 200.
            if (table.Rows.Count > 200)
            {
                table.Rows.RemoveAt(200);
            }
        }

        private void Form700_Load(object sender, EventArgs e)
        {
            using (FileStream fs = new FileStream(Program.LayoutsPath + "LiveOrder.gxl", FileMode.Open))
            {
                grdxLiveOrder.GridEXObject.LoadLayoutFile(fs);
            }
            grdxLiveOrder.DataSource = liveOrder;
            Program.DSetTALRANIA.OnLiveOrder += new EventHandler<OrderEventArgs>(DSetTALRANIA_OnLiveOrder);
            // The handler is attached before interest is registered, and closing releases interest
            // before detaching it.
            Program.IqpInfoComm.InterestingOnLiveOrder();
        }

        private void Form700_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.IqpInfoComm.DeinterestingOnLiveOrder();
            // A new delegate for the same method on the same instance compares equal, so this
            // removes the handler added on load.
            Program.DSetTALRANIA.OnLiveOrder -= new EventHandler<OrderEventArgs>(DSetTALRANIA_OnLiveOrder);
            // Failures while writing the layout are swallowed so the close still completes.
            try
            {
                using (FileStream fs = new FileStream(Program.LayoutsPath + "LiveOrder.gxl", FileMode.Create))
                {
                    grdxLiveOrder.GridEXObject.SaveLayoutFile(fs);
                }
            }
            catch { }
        }

        void DSetTALRANIA_OnLiveOrder(object sender, OrderEventArgs e)
        {
            // Status and code are put in front of the order's fields, matching the column order of
            // liveOrder.
            InsertLine(liveOrder, new string[] { e.OrderData.Status, e.OrderData.Code }.Concat(e.OrderData.Fields).ToArray());
        }
    }
}
