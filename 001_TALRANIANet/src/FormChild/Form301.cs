/*
 * Shows traded volume per price for one stock in a grid whose column layout is kept in a file. On
 * load, the layout is read from TotVolByPrice.gxl under Program.LayoutsPath and both pickers are
 * filled from the main form's stock code and name lists. On closing, the layout is written back to
 * the same file, so grid changes carry over to the next opening. Choosing in either picker sets
 * the other to the same index, and a change of code fetches that stock's figures into the grid.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
	/// <summary>
	/// Summary description for Form301.
	/// </summary>
	public class Form301 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

        public Form301()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void Form301_Load(object sender, EventArgs e)
        {
            // FileMode.Open throws if the layout file does not exist, and this handler has no
            // catch. Only the save on closing swallows errors.
            using (FileStream fs = new FileStream(Program.LayoutsPath + "TotVolByPrice.gxl", FileMode.Open))
            {
                gridEXAdvGraph.GridEXObject.LoadLayoutFile(fs);
            }
            // Both lists are appended in the order the main form gives them, which is what keeps
            // index i pointing at the same stock in both boxes.
            this.comboBoxStock.Items.AddRange(Program.AppFrmMain.ListStockID);
            this.cboStockName.Items.AddRange(Program.AppFrmMain.ListStockName);
		}

        private void Form301_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // FileMode.Create replaces any existing file. Any failure while saving is ignored
                // and does not stop the form from closing.
                using (FileStream fs = new FileStream(Program.LayoutsPath + "TotVolByPrice.gxl", FileMode.Create))
                {
                    gridEXAdvGraph.GridEXObject.SaveLayoutFile(fs);
                }
            }
            catch { }
		}

        /// <summary>
        /// Both pickers suggest and append text from their own list items as the user types.
        /// Codes and names are index-aligned, so either picker selects the other.
        /// </summary>
        private void cboStockName_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.comboBoxStock.SelectedIndex = this.cboStockName.SelectedIndex;
		}

        /// <summary>
        /// The chosen stock's traded volume at each price; a failed request leaves the grid as it
        /// was.
        /// </summary>
        private void comboBoxStock_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cboStockName.SelectedIndex = this.comboBoxStock.SelectedIndex;
            try
            {
                // Reads the code box's Text, which by now matches the item selected through either
                // picker.
                gridEXAdvGraph.DataSource = Intraday.TotalTradeByPrice(this.comboBoxStock.Text, 0);
            }
            catch { }
        }


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboStockName = new System.Windows.Forms.ComboBox();
            this.comboBoxStock = new System.Windows.Forms.ComboBox();
            this.gridEXAdvGraph = new TALRANIA.LayoutTools.GridEXAdv();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEXAdvGraph)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cboStockName);
            this.panel1.Controls.Add(this.comboBoxStock);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(459, 28);
            this.panel1.TabIndex = 1;
            // 
            // cboStockName
            // 
            this.cboStockName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStockName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStockName.FormattingEnabled = true;
            this.cboStockName.Location = new System.Drawing.Point(139, 3);
            this.cboStockName.Name = "cboStockName";
            this.cboStockName.Size = new System.Drawing.Size(210, 21);
            this.cboStockName.TabIndex = 1;
            this.cboStockName.SelectedIndexChanged += new System.EventHandler(this.cboStockName_SelectedIndexChanged);
            // 
            // comboBoxStock
            // 
            this.comboBoxStock.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxStock.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxStock.FormattingEnabled = true;
            this.comboBoxStock.Location = new System.Drawing.Point(12, 3);
            this.comboBoxStock.Name = "comboBoxStock";
            this.comboBoxStock.Size = new System.Drawing.Size(121, 21);
            this.comboBoxStock.TabIndex = 0;
            this.comboBoxStock.SelectedIndexChanged += new System.EventHandler(this.comboBoxStock_SelectedIndexChanged);
            // 
            // gridEXAdvGraph
            // 
            this.gridEXAdvGraph.AppFontFamily = null;
            this.gridEXAdvGraph.DataSource = null;
            this.gridEXAdvGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEXAdvGraph.Location = new System.Drawing.Point(0, 28);
            this.gridEXAdvGraph.Name = "gridEXAdvGraph";
            this.gridEXAdvGraph.RepositoryManager = null;
            this.gridEXAdvGraph.Size = new System.Drawing.Size(459, 224);
            this.gridEXAdvGraph.TabIndex = 3;
            // 
            // Form301
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 252);
            this.Controls.Add(this.gridEXAdvGraph);
            this.Controls.Add(this.panel1);
            this.Name = "Form301";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock Price/Volume Summary";
            this.Load += new System.EventHandler(this.Form301_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form301_FormClosing);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEXAdvGraph)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

        /// <summary>
        /// Created in InitializeComponent. The panel docks at the top and holds both pickers, and
        /// the grid fills the space below it.
        /// </summary>
        private Panel panel1;
        private ComboBox comboBoxStock;
        private ComboBox cboStockName;
        private TALRANIA.LayoutTools.GridEXAdv gridEXAdvGraph;
    }
}
