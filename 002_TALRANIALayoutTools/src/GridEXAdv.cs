/*
 * A UserControl that wraps a Janus GridEX. It passes DataSource through to the grid and re-raises
 * the grid's click, mouse, key, drag and cell-change events as its own. A context menu opens
 * dialogs for choosing fields, row and header styles, grid colours and conditional formats. Layout
 * persistence mirrors FormLayoutBase: OnLoad builds a single layout record, and CheckIn stores the
 * grid's current layout string through RepositoryManager. That manager has no default, so it must
 * be set, and OnLoad must have run, before CheckIn or Checkout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.IO;

using System.Windows.Forms;
using System.Windows.Forms.Design;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.Design;
using Janus.Windows.GridEX.EditControls;
using System.Collections.ObjectModel;
using System.ComponentModel.Design;

namespace TALRANIA.LayoutTools
{
    [Designer("TALRANIA.LayoutTools.GridEXAdvDesigner")]
    [Description("Wrapper Janus.GridEX 1")]
    [ToolboxBitmap("GRAPH15.ico")]
    public partial class GridEXAdv : UserControl, ISupportInitialize, IManagedControl
    {
        /// <summary>
        /// Built in InitializeLayouts as "&lt;form name&gt;/&lt;control name&gt;", or
        /// "Common/&lt;control name&gt;" when no form is found.
        /// </summary>
        private string _layoutid;

        /// <summary>
        /// Reads and writes the inner grid's DataSource directly; this control keeps no copy.
        /// </summary>
        [Category("Data")]
        [DefaultValue("")]
        [AttributeProviderAttribute(typeof(System.ComponentModel.IListSource))]
        public object DataSource
        {
            get
            {
                return this.GridEX1.DataSource;
            }
            set
            {
                this.GridEX1.DataSource = value;
            }
        }
        public GridEXAdv()
        {
            InitializeComponent();
            // Replaces the container made by InitializeComponent with one holding only the grid,
            // so Dispose(true) disposes the grid through it.
            components = new System.ComponentModel.Container();
            components.Add(this.gridEX1);
            
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The layout id is built here rather than in the constructor because FindForm needs
            // the control to be parented, which is only settled by Load.
            this.GridEX1.Name = this.Name;
            InitializeLayouts();
            this.gridEX1.CellValueChanged+=new ColumnActionEventHandler(gridEX1_CellValueChanged);
        }
        
        /// <summary>
        /// Raised with this control, not the inner grid, as the sender.
        /// </summary>
        public event EventHandler<Janus.Windows.GridEX.ColumnActionEventArgs> OnCellValueChanged;
        private void gridEX1_CellValueChanged(object sender, 
            Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (OnCellValueChanged != null) OnCellValueChanged(this, e);
        }
        [Category("Data")]
        public GridEX GridEXObject
        {
            get { return GridEX1; }
        }

        /// <summary>
        /// Captures the grid's current layout as a string into the record and saves it; a null
        /// RepositoryManager throws NullReferenceException.
        /// </summary>
        public void CheckIn()
        {
            Janus.Windows.GridEX.GridEXLayout gxl = this.GridEX1.GetLayout();
            this._Layouts[0].Data = gxl.LayoutString;
            _RepositoryManager.CheckInLayout(_Layouts[0]);
        }

        

        /// <summary>
        /// Replaces the record with the repository's copy; the cast throws if the copy is not an
        /// XmlLayout.
        /// </summary>
        public void Checkout()
        {
            _Layouts[0] = (XmlLayout)_RepositoryManager.CheckoutLayout(_Layouts[0].LayoutId);
        }

        /// <summary>
        /// For example, a control "grid1" on form "frmMain" gets "frmMain/grid1", and an unparented
        /// one gets "Common/grid1".
        /// </summary>
        private void InitializeLayouts()
        {
            System.Windows.Forms.Form f = this.FindForm();
            if (f != null)
            {
                _layoutid = f.Name + "/" + Name;
            }
            else
            {
                _layoutid = "Common/" + Name;
            }

            _Layouts = new XmlLayout[1];
           
            _Layouts[0] = new XmlLayout(_layoutid);
            
        }

        XmlLayout[] _Layouts;
        public Collection<ILayout> Layouts
        {
            get { return new Collection<ILayout>(_Layouts); }
        }
        Collection<IManagedControl> _ManagedChildren =
            new Collection<IManagedControl>();
        /// <summary>
        /// Returns a wrapper over the same collection, so additions through it are kept.
        /// </summary>
        public Collection<IManagedControl> ManagedChildren
        {
            get { return new Collection<IManagedControl>(_ManagedChildren); }
        }
        private IRepositoryManager _RepositoryManager;
        public IRepositoryManager RepositoryManager
        {
            get { return _RepositoryManager; }
            set { _RepositoryManager = value; }
        }

        #region ISupportInitialize Members

        public void BeginInit()
        {
            
        }

        public void EndInit()
        {
            
        }

        #endregion

        public GridEX GridEX1
        {
            get { return gridEX1; }
            set { gridEX1 = value; }
        }

        /// <summary>
        /// When set, confirming the Grid Style dialog reapplies this family to the row,
        /// alternating-row, selected and focus-cell styles.
        /// </summary>
        System.Drawing.FontFamily appFontFamily = null;
        public System.Drawing.FontFamily AppFontFamily
        {
            get { return appFontFamily; }
            set { appFontFamily = value; }
        }
        /// <summary>
        /// Does nothing without a root table or outside table view. Column removal is enabled first
        /// so the field chooser can hide columns.
        /// </summary>
        private void tsmnChooseField_Click(object sender, EventArgs e)
        {
            if (GridEX1.RootTable == null) return;
            if (GridEX1.View != Janus.Windows.GridEX.View.TableView) return;
            GridEX1.AllowRemoveColumns = Janus.Windows.GridEX.InheritableBoolean.True;
            GridEX1.ShowFieldChooser(this.FindForm());
        }

        /// <summary>
        /// Copies the row style before the dialog, because the property grid edits the live style;
        /// Cancel puts the copy back. A NullReferenceException, such as one from a missing
        /// RootTable, is swallowed so the click does nothing, while every other exception is
        /// rethrown.
        /// </summary>
        private void tsmnGridStyle_Click(object sender, EventArgs e)
        {
            try
            {
                GridEXFormatStyle gf = new GridEXFormatStyle(
                    GridEX1.RootTable.RowFormatStyle);
                if (FormSetProperties.Execute(GridEX1.RootTable.RowFormatStyle,
                    this.FindForm(),
                    "Grid Area Style") == DialogResult.Cancel)
                {
                    GridEX1.RootTable.RowFormatStyle = gf;
                }
                else
                {
                    if (appFontFamily != null)
                    {
                        // All four fonts take the row style's size, so a 9 pt row font yields 9 pt
                        // fonts in appFontFamily everywhere.
                        GridEX1.SelectedFormatStyle.Font = new System.Drawing.Font(
                            appFontFamily, GridEX1.RootTable.RowFormatStyle.Font.Size);
                        GridEX1.FocusCellFormatStyle.Font = new System.Drawing.Font(
                            appFontFamily, GridEX1.RootTable.RowFormatStyle.Font.Size);
                        GridEX1.RootTable.RowFormatStyle.Font =
                            new System.Drawing.Font(appFontFamily,
                            GridEX1.RootTable.RowFormatStyle.Font.Size);
                        GridEX1.RootTable.AlternatingRowFormatStyle.Font =
                            new System.Drawing.Font(appFontFamily,
                            GridEX1.RootTable.RowFormatStyle.Font.Size);
                    }
                }
            }
            catch (System.NullReferenceException)
            {
            }
            catch
            {
                throw;
            }
            
        }

        /// <summary>
        /// Same snapshot-and-restore pattern as the Grid Style item, applied to the header style.
        /// </summary>
        private void tsmnHeaderStyle_Click(object sender, EventArgs e)
        {
            try
            {
                GridEXFormatStyle gf = new GridEXFormatStyle(
                    GridEX1.RootTable.HeaderFormatStyle);
                if (FormSetProperties.Execute(GridEX1.RootTable.HeaderFormatStyle,
                    this.FindForm(),
                    "Header Style") == DialogResult.Cancel)
                {
                    GridEX1.RootTable.HeaderFormatStyle = gf;
                }
            }
            catch (System.NullReferenceException)
            {
            }
            catch
            {
                throw;
            }
            
        }
        
        /// <summary>
        /// GridEXAdvSettings writes straight to the grid and the Cancel branch is empty, so colour
        /// changes stay whichever button closes the dialog.
        /// </summary>
        private void tsmnSettings_Click(object sender, EventArgs e)
        {
            try
            {
                GridEXAdvSettings gxa = new GridEXAdvSettings(GridEX1);
                if (FormSetProperties.Execute(gxa,
                    this.FindForm(),
                    "Grid Setting") == DialogResult.Cancel)
                {
                    
                }
            }
            catch (System.NullReferenceException)
            {
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Edits clones of the conditions, so Cancel leaves the grid untouched; OK clears the
        /// grid's conditions and adds the edited clones in their original order. With no conditions
        /// the dialog is not shown.
        /// </summary>
        private void conditionalFormatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int jumlah;

            if (GridEX1.RootTable == null) return;

            // FormatConditions is cast to CollectionBase to read its Count.
            jumlah = ((System.Collections.CollectionBase)GridEX1.RootTable.FormatConditions).Count;

            if (jumlah == 0) return;
            GridEXFormatCondition[] gfa = new GridEXFormatCondition[jumlah];
            
            for (int i = 0; i < jumlah; i++)
            {
                gfa[i] = GridEX1.RootTable.FormatConditions[i].Clone();
            }

           

            if (FormSetPropertiesColl.Execute(gfa,
                this.FindForm(), "Format Condition") == 
                DialogResult.OK)
            {
                ((System.Collections.CollectionBase)GridEX1.RootTable.FormatConditions).Clear();
                GridEX1.RootTable.FormatConditions.AddRange(gfa);
            }
        }

        /// <summary>
        /// Hidden by default. It loads a chosen layout file into the grid, and the using block
        /// closes the file stream even if loading throws.
        /// </summary>
        private void loadLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "GXL Files|*.gxl|All Files|*.*";
            if(ofd.ShowDialog()== DialogResult.OK ) 
            {
                using (FileStream fsNew =  
                    new FileStream(ofd.FileName, FileMode.Open) ) 
                {
                    gridEX1.LoadLayoutFile(  fsNew );
                }
            }
            ofd.Dispose();
        }

        private void editLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Creates a Janus GridEX designer for the grid at run time, runs its first verb and
            // disposes it.
            GridEXDesigner ged = new GridEXDesigner();
            ged.Initialize(gridEX1);
            ged.Verbs[0].Invoke();
            ged.Dispose();
        }

        /// <summary>
        /// This handler and the ones after it re-raise the grid's events through the matching On*
        /// methods, so handlers attached to this control fire for input on the grid.
        /// </summary>
        private void gridEX1_MouseEnter(object sender, EventArgs e)
        {
            this.OnMouseEnter(e);
        }

        private void gridEX1_DoubleClick(object sender, EventArgs e)
        {
            this.OnDoubleClick(e);
        }

        private void gridEX1_MouseLeave(object sender, EventArgs e)
        {
            this.OnMouseLeave(e);
        }

        private void gridEX1_MouseDown(object sender, MouseEventArgs e)
        {
            this.OnMouseDown(e);
        }

        private void gridEX1_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.OnKeyPress(e);
        }

        private void gridEX1_KeyDown(object sender, KeyEventArgs e)
        {
            this.OnKeyDown(e);
        }

        private void gridEX1_DragDrop(object sender, DragEventArgs e)
        {
            this.OnDragDrop(e);
        }

        private void gridEX1_DragEnter(object sender, DragEventArgs e)
        {
            this.OnDragEnter(e);
        }

        private void gridEX1_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

    }
}
