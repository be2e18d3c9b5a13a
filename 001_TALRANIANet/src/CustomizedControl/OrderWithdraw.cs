/*
 * Shows the orders ticked for withdrawal in a grid, lets the user change those ticks, and sends a
 * withdraw request for each ticked order that can still be withdrawn. On load it restores the
 * saved grid layout, binds the grid to the program-wide Order table, adds colour rules and filters
 * the grid to rows whose Selected flag is true. Because of that filter, unticking a row, whether
 * by hand or by a withdraw, removes it from the grid. On leaving the control, the layout is
 * written back to the same file that load reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using TALRANIA.Net;
using TALRANIA.Net.Data;
using TALRANIA.ProtocolFraming;
using TALRANIA.ProtocolFraming.RemoteTrading;

namespace TALRANIA.Net.CustomizedControl
{
    public class OrderWithdraw : UserControl
    {
        private IContainer components;
        private Button btnWithdraw;
		private Panel panel1;
		private BindingSource bsOrderA;
		private GridEX grdxOrderListWithdraw;
		private CheckBox chkAll;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// At design time the binding source points at a fresh local S21DSet; OrderWithdraw_Load
		/// points it at the shared Order table instead.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			TALRANIA.Net.Data.S21DSet s21DSet;
			Janus.Windows.GridEX.GridEXLayout gridEXLayout4 = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderWithdraw));
			this.bsOrderA = new System.Windows.Forms.BindingSource(this.components);
			this.btnWithdraw = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.grdxOrderListWithdraw = new Janus.Windows.GridEX.GridEX();
			this.chkAll = new System.Windows.Forms.CheckBox();
			s21DSet = new TALRANIA.Net.Data.S21DSet();
			((System.ComponentModel.ISupportInitialize)(s21DSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsOrderA)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdxOrderListWithdraw)).BeginInit();
			this.SuspendLayout();
			// 
			// s21DSet
			// 
			s21DSet.DataSetName = "S21DSet";
			s21DSet.MISequenceNumberCheck = -1;
			s21DSet.PreOpeningTime = null;
			s21DSet.ProgressSendStock = 490;
			s21DSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			s21DSet.Session1Time = null;
			s21DSet.Session2Time = null;
			s21DSet.TotalSendStock = 490;
			// 
			// bsOrderA
			// 
			this.bsOrderA.DataMember = "Order";
			this.bsOrderA.DataSource = s21DSet;
			// 
			// btnWithdraw
			// 
			this.btnWithdraw.Location = new System.Drawing.Point(30, 8);
			this.btnWithdraw.Name = "btnWithdraw";
			this.btnWithdraw.Size = new System.Drawing.Size(75, 28);
			this.btnWithdraw.TabIndex = 58;
			this.btnWithdraw.Text = "Withdraw";
			this.btnWithdraw.UseVisualStyleBackColor = true;
			this.btnWithdraw.Click += new System.EventHandler(this.BtnWithdrawClick);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnWithdraw);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(790, 43);
			this.panel1.TabIndex = 3;
			// 
			// grdxOrderListWithdraw
			// 
			this.grdxOrderListWithdraw.AlternatingColors = true;
			this.grdxOrderListWithdraw.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.grdxOrderListWithdraw.CardCaptionFormatStyle.BackColorGradient = System.Drawing.Color.White;
			this.grdxOrderListWithdraw.DataSource = this.bsOrderA;
			this.grdxOrderListWithdraw.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdxOrderListWithdraw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.grdxOrderListWithdraw.FrozenColumns = 1;
			this.grdxOrderListWithdraw.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
			gridEXLayout4.DataSource = this.bsOrderA;
			gridEXLayout4.IsCurrentLayout = true;
			gridEXLayout4.Key = "OrderListWithdraw";
			gridEXLayout4.LayoutString = resources.GetString("gridEXLayout4.LayoutString");
			this.grdxOrderListWithdraw.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridEXLayout4});
			this.grdxOrderListWithdraw.Location = new System.Drawing.Point(0, 43);
			this.grdxOrderListWithdraw.Name = "grdxOrderListWithdraw";
			this.grdxOrderListWithdraw.RowFormatStyle.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.grdxOrderListWithdraw.SaveSettings = false;
			this.grdxOrderListWithdraw.Size = new System.Drawing.Size(790, 337);
			this.grdxOrderListWithdraw.TabIndex = 9;
			this.grdxOrderListWithdraw.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.grdxOrderListWithdraw_CellValueChanged);
			this.grdxOrderListWithdraw.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdxOrderListWithdraw_KeyDown);
			// 
			// chkAll
			// 
			this.chkAll.AutoSize = true;
			this.chkAll.Checked = true;
			this.chkAll.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAll.Location = new System.Drawing.Point(9, 47);
			this.chkAll.Name = "chkAll";
			this.chkAll.Size = new System.Drawing.Size(15, 14);
			this.chkAll.TabIndex = 10;
			this.chkAll.UseVisualStyleBackColor = true;
			this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
			// 
			// OrderWithdraw
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.chkAll);
			this.Controls.Add(this.grdxOrderListWithdraw);
			this.Controls.Add(this.panel1);
			this.Name = "OrderWithdraw";
			this.Size = new System.Drawing.Size(790, 380);
			this.Load += new System.EventHandler(this.OrderWithdraw_Load);
			this.Leave += new System.EventHandler(this.OrderWithdraw_Leave);
			((System.ComponentModel.ISupportInitialize)(s21DSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsOrderA)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdxOrderListWithdraw)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Builds the frames for the withdraw requests that BtnWithdrawClick sends.
		/// </summary>
		RemoteTradingFraming _RTframing = new RemoteTradingFraming();

		public OrderWithdraw()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void OrderWithdraw_Load(object sender, EventArgs e)
		{
			//load Gridlayout
			using(FileStream stream = new FileStream(Program.LayoutsPath + "OrderListWithdraw.gxl", FileMode.Open))
			{
				grdxOrderListWithdraw.LoadLayoutFile(stream);
                // Colour rules saved in the layout file are cleared so that the rules added later
                // in this method are not added a second time on each load.
                grdxOrderListWithdraw.RootTable.FormatConditions.Clear();
			}

			// Orders in any status outside this list are unticked, so they drop out of the
			// filtered grid below.
			S21DSet.OrderRow[] selectedRow = (S21DSet.OrderRow[])Program.DSetTALRANIA.Order.Select("OrderStatus not in ('o','O','P', 'E', 'B','S')");
			if (selectedRow != null && selectedRow.Length > 0)
			{
				for (int i = 0; i < selectedRow.Length; ++i)
					selectedRow[i].Selected = false;

				// Accepting the changes keeps these untick edits from staying pending in the
				// shared table.
				Program.DSetTALRANIA.Order.AcceptChanges();
			}
			// Any failure while binding is ignored, and the grid stays on its design-time source.
			try
			{
				bsOrderA.DataSource= Program.DSetTALRANIA.Order;
				grdxOrderListWithdraw.DataSource = bsOrderA;
			}
			catch(Exception)
			{
				
			}
			//Set Color
			set_fmtcond_BuySell("B",Color.Red);
			set_fmtcond_BuySell("S",Color.Green);

            set_fmtcond_OrderStatus("o", Color.Maroon);
            set_fmtcond_OrderStatus("O", Color.BlueViolet);
            set_fmtcond_OrderStatus("A", Color.Magenta);
            set_fmtcond_OrderStatus("R", Color.Brown);
            set_fmtcond_OrderStatus("P", Color.Blue);
            set_fmtcond_OrderStatus("M", Color.Black);

			//Set Aturan Tampil Order

			grdxOrderListWithdraw.RootTable.RemoveFilter();
			// Only rows whose Selected value is true are shown, so the grid lists exactly the
			// orders currently ticked.
			grdxOrderListWithdraw.RootTable.FilterCondition = new GridEXFilterCondition(grdxOrderListWithdraw.RootTable.Columns["Selected"], ConditionOperator.Equal, true);

			grdxOrderListWithdraw.GroupByBoxVisible = false;
		}

		private void set_fmtcond_BuySell(string Condition, Color Clr)
		{
			GridEXColumn gridEXColumn1 = this.grdxOrderListWithdraw.RootTable.Columns["BuySell"];
			GridEXFormatCondition gridEXFormatCondition1 = new GridEXFormatCondition(gridEXColumn1, ConditionOperator.Equal, Condition);
			gridEXFormatCondition1.FormatStyle.ForeColor = Clr;
			gridEXFormatCondition1.FormatStyle.FontBold = TriState.True;
			// With no target column, the style is applied to the whole row, unlike the status rule
			// below, which styles only the OrderStatus cell.
			gridEXFormatCondition1.TargetColumn = null;
			grdxOrderListWithdraw.RootTable.FormatConditions.Add(gridEXFormatCondition1);
		}

        private void set_fmtcond_OrderStatus(string condition, Color color)
        {
            GridEXColumn gridEXColumn1 = grdxOrderListWithdraw.RootTable.Columns["OrderStatus"];
            GridEXFormatCondition gridEXFormatCondition1 = new GridEXFormatCondition(gridEXColumn1, ConditionOperator.Equal, condition);
            gridEXFormatCondition1.FormatStyle.ForeColor = color;
            gridEXFormatCondition1.FormatStyle.FontBold = TriState.True;
            gridEXFormatCondition1.TargetColumn = gridEXColumn1;
            grdxOrderListWithdraw.RootTable.FormatConditions.Add(gridEXFormatCondition1);
        }
		/// <summary>
		/// Collects a withdraw request for each ticked row whose status is O, P, E, B or S, in
		/// either case. It marks each such row as "w" in the shared table, then sends the requests
		/// one at a time.
		/// </summary>
		public void BtnWithdrawClick(object sender, EventArgs e)
		{
			bool IsOrder0 = false;
            GridEXRow gX = null;
            
            List<RTData> _RTList = new List<RTData>();

            // Walked from the last row, so a row the grid drops when it refilters on its unticking
            // moves no row still to come.
            for (int i = grdxOrderListWithdraw.RowCount - 1; i >= 0; --i)
            {
                gX = grdxOrderListWithdraw.GetRow(i);
                if (gX.RowType == RowType.Record)
                {
                    if ((bool)gX.Cells["Selected"].Value == true)
                    {
                        string status = gX.Cells["OrderStatus"].Text.ToUpper();
                        if (status == "O" || status == "P" || status == "E" || status == "B" || status =="S")
                        {
                            // A ticked row with OrderID "0" is never sent; instead it sets the
                            // flag that triggers the warning and the full order refresh after the
                            // loop.
                            if (gX.Cells["OrderID"].Value.ToString() == "0") IsOrder0 = true;
							else
							{
                                RTOrderWithdrawData RTWithdrawData = new RTOrderWithdrawData();
                                RTWithdrawData.OrderId = gX.Cells["OrderID"].Text;
                                RTWithdrawData.Status = gX.Cells["OrderStatus"].Text;
                                RTWithdrawData.UserId = Program.DSetTALRANIA.LoginData.UserId;
                                RTWithdrawData.TerminalId = Program.DSetTALRANIA.LoginData.TerminalId;
                                _RTList.Add(RTWithdrawData);

                                // Single quotes are doubled so an apostrophe in the ID cannot
                                // break the Select expression.
                                S21DSet.OrderRow[] xRow = (S21DSet.OrderRow[])Program.DSetTALRANIA.Order.Select("OrderID = '" + gX.Cells["OrderID"].Text.Replace("'", "''") + "'");
                                if (xRow != null && xRow.Length > 0)
                                {
                                    // Setting the status to "w" and unticking the row hides it
                                    // under the Selected filter, which is why the loop walks
                                    // backwards.
                                    xRow[0]["OrderStatus"] = "w";
                                    xRow[0]["Selected"] = false;
                                    Program.DSetTALRANIA.Order.AcceptChanges();
                                }
							}
                        }
                    }
                }
			}
            for (int i = 0; i < _RTList.Count; i++)
            {
                // Frames are sent only after the grid walk ends, one for each collected request,
                // in the order the rows were reached (last row first).
                Program.AllComm.SendDataRT(_RTframing.CreateFrame(_RTList[i], 0));
            }
			if(IsOrder0)
			{
                MessageBox.Show("Data not Complete, please check your Order List ");
                Program.RTradeComm.RequestAllOrder(Program.DSetTALRANIA.LoginData.UserId, Program.StatusUser);
			}
            // Sends an Escape keystroke to whichever window has focus once the requests are sent.
            SendKeys.Send("{ESC}");
		}

		public void SetFilterCondition()
		{
			// Public so that callers can reapply the Selected filter after changing the table.
			grdxOrderListWithdraw.RootTable.FilterCondition = new GridEXFilterCondition(grdxOrderListWithdraw.RootTable.Columns["selected"], ConditionOperator.Equal, true);
		}

		private void OrderWithdraw_Leave(object sender, EventArgs e)
		{
			String fileName="OrderListWithdraw.gxl";
			try
			{
				// FileMode.Create overwrites the previous layout file; any error while saving is
				// ignored.
				FileStream stream=new FileStream(Program.LayoutsPath + fileName, FileMode.Create);
				grdxOrderListWithdraw.SaveLayoutFile(stream);
				stream.Close();
			}
			catch
			{
			}
        }

        /// <summary>
        /// Sets the Selected flag of every visible record row to the checkbox state, walking from
        /// the end because unticked rows leave the filtered grid.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            GridEXRow gX = null;
            if (grdxOrderListWithdraw.RowCount == 0) return;
            for (int i = grdxOrderListWithdraw.RowCount - 1; i >= 0; --i)
            {
                gX = grdxOrderListWithdraw.GetRow(i);
                if (gX.RowType == RowType.Record)
                {
                    gX.BeginEdit();
                    gX.Cells["Selected"].Value = chkAll.Checked;
                    gX.EndEdit();
                }
            }
        }

        private void grdxOrderListWithdraw_KeyDown(object sender, KeyEventArgs e)
        {
            GridEXRow gX = null;
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.Space:
                        // Toggling the checkbox raises chkAll_CheckedChanged, so Ctrl+Space ticks
                        // or unticks every visible row.
                        chkAll.Checked = !chkAll.Checked;
                        break;
                    default:
                        break;
                } 
            }
            else 
            {
                switch (e.KeyCode)
                {
                    case Keys.Space:
                        try
                        {
                            // Space toggles the first selected row; any failure, such as having no
                            // selected row, is ignored.
                            gX = grdxOrderListWithdraw.SelectedItems[0].GetRow();
                            if ((bool)gX.Cells["Selected"].Value)
                            {
                                gX.Cells["Selected"].Value = false;
                            }
                            else
                            {
                                gX.Cells["Selected"].Value = true;
                            }
                        }
                        catch
                        {
                        }
                        break;
                    default:
                        break;
                } 
            }
        }

        private void grdxOrderListWithdraw_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Commits the cell edit to the bound table at once, so the Selected filter and the
            // data reflect the new tick.
            grdxOrderListWithdraw.UpdateData();
        }
	}
}
