/*
 * Lists orders from the shared order table in a grid, lets the user tick rows and sends each
 * ticked order's ID and status as a remote-trading frame. On load the grid is bound to
 * Program.DSetTALRANIA.Order, given a saved layout from disk, filtered to rows whose Selected
 * column is true and given color rules for side and status; on leave the layout is written back.
 * The header check box, or Ctrl+Space, sets Selected on every record row, and the Send button
 * walks the grid's rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using TALRANIA.ProtocolFraming.RemoteTrading;
using System.IO;



namespace TALRANIA.Net.CustomizedControl
{
    public partial class OrderSend : UserControl
    {
        /// <summary>
        /// A single framing instance builds every frame the Send button sends.
        /// </summary>
        RemoteTradingFraming _rt = new RemoteTradingFraming();
        public OrderSend()
        {
            InitializeComponent();
        }

        private void OrderSend_Load(object sender, EventArgs e)
        {
            
            // Any exception while rebinding to the shared order table is swallowed so that loading
            // carries on.
            try
            {
                orderBindingSource.DataSource = Program.DSetTALRANIA.Order;
            }
            catch
            { 
            }
            

            // FileMode.Open throws if the layout file is missing, and unlike the binding step this
            // is not caught. Clearing the format conditions drops any that were stored in the
            // layout, so the calls below do not stack duplicates.
            using (FileStream fsGridEx = new FileStream(Program.LayoutsPath + "OrderSend.gxl", FileMode.Open))
            {
                grdxOrder.LoadLayoutFile(fsGridEx);
                grdxOrder.RootTable.FormatConditions.Clear();
            }
            
          
            grdxOrder.DataSource = this.orderBindingSource;


            // Only rows with Selected equal to true stay visible in the grid.
            grdxOrder.RootTable.FilterCondition = new GridEXFilterCondition(grdxOrder.RootTable.Columns["Selected"], ConditionOperator.Equal, true);
            set_fmtcond_BuySell("B", Color.Red);
            set_fmtcond_BuySell("S", Color.Green);

            set_fmtcond_OrderStatus("o", Color.Maroon);
            set_fmtcond_OrderStatus("O", Color.BlueViolet);
            set_fmtcond_OrderStatus("A", Color.Magenta);
            set_fmtcond_OrderStatus("R", Color.Brown);
            set_fmtcond_OrderStatus("P", Color.Blue);
            set_fmtcond_OrderStatus("M", Color.Black);

            grdxOrder.GroupByBoxVisible = false;
        }

        public void BtnSendClick(object sender, EventArgs e)
        {
            // Row indices follow the grid's current view, and only record rows are considered;
            // other row types are skipped.
            for ( int i = 0; i < grdxOrder.RowCount; i++)
            {
                GridEXRow gr_row = grdxOrder.GetRow(i);
                
                if (gr_row.RowType == RowType.Record)
                {
                    // Cell 0 is read as a bool and acts as the tick for this row.
                    if ((bool)gr_row.Cells[0].Value)
                    {
                        // The data row is found by OrderID in the shared table, and the first
                        // match supplies both the ID and the status.
                        Data.S21DSet.OrderRow[] rows = (Data.S21DSet.OrderRow[])Program.DSetTALRANIA.Order.Select("OrderID = '" + gr_row.Cells["OrderID"].Value.ToString() + "'");
                        RTSendOrderData rtsndOrderData = new RTSendOrderData();
                        rtsndOrderData.OrderId = rows[0].OrderID.ToString();
                        rtsndOrderData.Status = rows[0].OrderStatus;

                        // Only statuses o, a, w, B, b and S send a frame, each with the same
                        // argument 0; any other status sends nothing.
                        switch (rows[0].OrderStatus)
                        {
                            case "o":
                                Program.AllComm.SendDataRT(_rt.CreateFrame(rtsndOrderData, 0));
                                break;
                            case "a":
                                Program.AllComm.SendDataRT(_rt.CreateFrame(rtsndOrderData, 0));
                                break;
                            case "w":
                                Program.AllComm.SendDataRT(_rt.CreateFrame(rtsndOrderData, 0));
                                break;
                            case "B":
                            case "b":
                                Program.AllComm.SendDataRT(_rt.CreateFrame(rtsndOrderData, 0));
                                break;
                            case "S":
                                Program.AllComm.SendDataRT(_rt.CreateFrame(rtsndOrderData, 0));
                                break;
                        }
                    }
                }
            }

            // An Escape keystroke is posted to the focused window once every row has been handled.
            System.Windows.Forms.SendKeys.Send("{ESC}");
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            GridEXRow gr_row = null;
            
            if (grdxOrder.RowCount == 0)
                return;
            
            // Going from the last row down means that when an edit drops a row out of the Selected
            // filter, rows not yet visited keep their index.
            for (int i = grdxOrder.RowCount - 1; i >= 0; i--)
            {
                gr_row = grdxOrder.GetRow(i);

                if (gr_row.RowType == RowType.Record)
                {
                    // BeginEdit and EndEdit commit each value to the bound row one at a time.
                    gr_row.BeginEdit();
                    gr_row.Cells["Selected"].Value = chkAll.Checked;
                    gr_row.EndEdit();
                }
            }
        }

        /// <summary>
        /// No TargetColumn is set, so a match colors the whole row, not a single cell.
        /// </summary>
        private void set_fmtcond_BuySell(string Condition, Color Clr)
        {
            GridEXColumn gridEXColumn1 = this.grdxOrder.RootTable.Columns["BuySell"];
            GridEXFormatCondition gridEXFormatCondition1 = new GridEXFormatCondition(gridEXColumn1, ConditionOperator.Equal, Condition);

            gridEXFormatCondition1.FormatStyle.ForeColor = Clr;
            gridEXFormatCondition1.FormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
            gridEXFormatCondition1.TargetColumn = null;
            grdxOrder.RootTable.FormatConditions.Add(gridEXFormatCondition1);
        }

        /// <summary>
        /// TargetColumn is the status column, so only that cell is colored.
        /// </summary>
        private void set_fmtcond_OrderStatus(string Condition, Color Clr)
        {
            GridEXColumn gridEXColumn1 = this.grdxOrder.RootTable.Columns["OrderStatus"];
            GridEXFormatCondition gridEXFormatCondition1 = new GridEXFormatCondition(gridEXColumn1, ConditionOperator.Equal, Condition);
            
            gridEXFormatCondition1.FormatStyle.ForeColor = Clr;
            gridEXFormatCondition1.FormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
            gridEXFormatCondition1.TargetColumn = gridEXColumn1;
            grdxOrder.RootTable.FormatConditions.Add(gridEXFormatCondition1);
        }

        private void OrderSend_Leave(object sender, EventArgs e)
        {
            string FileName = "OrderSend.gxl";
            try
            {
                // FileMode.Create overwrites the file that is read on load; any failure is
                // ignored.
                FileStream s = new FileStream(Program.LayoutsPath + FileName, FileMode.Create);
                this.grdxOrder.SaveLayoutFile(s);
                s.Close();
            } 
            catch
            { }
        }
                
        private void grdxOrder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true)
            {
                Keys key = e.KeyCode;

                if(key == Keys.Space)
                {
                    // Toggling the header box raises its CheckedChanged handler, which then sets
                    // every row.
                    chkAll.Checked = !chkAll.Checked;
                }
            }
        }

        private void btnSend_KeyDown(object sender, KeyEventArgs e)
        {
            // Forwarding key presses lets Ctrl+Space work whether the grid, the button or the
            // check box has focus.
            grdxOrder_KeyDown(sender, e);
        }

        private void chkAll_KeyDown(object sender, KeyEventArgs e)
        {
            grdxOrder_KeyDown(sender, e);
        }
    }
}
