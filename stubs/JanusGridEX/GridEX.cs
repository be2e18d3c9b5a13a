// Stand-in for the commercial Janus GridEX grid (assembly Janus.Windows.GridEX), which cannot be had.
// It holds only the types and members the program calls, built on the framework's DataGridView in
// virtual mode: rows come from a bound list (DataTable, DataView or BindingSource) or are added
// unbound, pass the grid's own filter, and are painted with the RootTable's format conditions.
// Layouts are this stand-in's own plain XML (see GetLayout).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Janus.Windows.GridEX
{
    public class GridEX : DataGridView, ISupportInitialize
    {
        object dataSource;
        IBindingList boundList;
        PropertyDescriptorCollection props;
        GridEXTable root;
        BoundMode boundMode = BoundMode.Bound;
        bool refetchPending;
        bool pushing;
        GridEXLayout designTimeLayout;
        readonly DataGridViewCellStyle headerStyle;
        // Every row of the grid, and the ones that pass the filter, which are the rows shown.
        readonly List<GridEXRow> items = new List<GridEXRow>();
        readonly List<GridEXRow> shown = new List<GridEXRow>();

        public GridEX()
        {
            VirtualMode = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            BackgroundColor = SystemColors.Window;
            headerStyle = new DataGridViewCellStyle(ColumnHeadersDefaultCellStyle);
            RowFormatStyle = new GridEXFormatStyle(this);
            AlternatingRowFormatStyle = new GridEXFormatStyle(this);
            CardCaptionFormatStyle = new GridEXFormatStyle(this);
            SelectedFormatStyle = new GridEXFormatStyle(this);
            FocusCellFormatStyle = new GridEXFormatStyle(this);
            Layouts = new GridEXLayoutCollection();
        }

        /// <summary>
        /// A DataTable, DataView or BindingSource (with its DataMember), or null. Binding keeps the
        /// columns of a loaded layout and maps them by key to the data fields; without columns they
        /// are taken from the data.
        /// </summary>
        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                if (value == null && dataSource == null) return;
                if (boundList != null) boundList.ListChanged -= OnListChanged;
                dataSource = value;
                boundList = value == null ? null : ListBindingHelper.GetList(value) as IBindingList;
                if (boundList != null) boundList.ListChanged += OnListChanged;
                if (value != null) boundMode = BoundMode.Bound;
                Rebind();
            }
        }

        public GridEXTable RootTable { get { return root; } }

        public new int RowCount { get { return shown.Count; } }

        public BoundMode BoundMode
        {
            get { return boundMode; }
            set
            {
                if (boundMode == value) return;
                boundMode = value;
                items.Clear();
                Refetch();
            }
        }

        public GridEXSelectedItemCollection SelectedItems
        {
            get
            {
                List<GridEXRow> rows = new List<GridEXRow>();
                foreach (DataGridViewRow r in SelectedRows)
                    if (r.Index < shown.Count) rows.Add(shown[r.Index]);
                return new GridEXSelectedItemCollection(rows);
            }
        }

        public GridEXColumn CurrentColumn
        {
            get { return CurrentCellAddress.X < 0 ? null : (GridEXColumn)Columns[CurrentCellAddress.X].Tag; }
        }

        public int Col { get { return CurrentCellAddress.X; } }

        public View View { get; set; }
        public HideSelection HideSelection { get; set; }
        public bool ExpandableCards { get; set; }
        public InheritableBoolean AllowRemoveColumns { get; set; }
        public int ScrollBarWidth { get; set; }
        public bool SaveSettings { get; set; }
        public bool GroupByBoxVisible { get; set; }
        public int FrozenColumns { get; set; }
        public bool AlternatingColors { get; set; }

        public GridEXFormatStyle RowFormatStyle { get; private set; }
        public GridEXFormatStyle AlternatingRowFormatStyle { get; private set; }
        public GridEXFormatStyle CardCaptionFormatStyle { get; private set; }
        public GridEXFormatStyle SelectedFormatStyle { get; private set; }
        public GridEXFormatStyle FocusCellFormatStyle { get; private set; }

        /// <summary>
        /// Janus' BackColor is the area behind the rows.
        /// </summary>
        public override Color BackColor
        {
            get { return BackgroundColor; }
            set { BackgroundColor = value; }
        }

        public GridEXLayoutCollection Layouts { get; private set; }

        /// <summary>
        /// The layout the grid had when its initialization ended, null when it had no table.
        /// </summary>
        public GridEXLayout DesignTimeLayout { get { return designTimeLayout; } }

        public GridEXLayout CurrentLayout
        {
            get
            {
                foreach (GridEXLayout l in Layouts.List)
                    if (l.IsCurrentLayout) return l;
                return null;
            }
        }

        public new event ColumnActionEventHandler CellValueChanged;

        #region layouts

        /// <summary>
        /// The layout is one element, without an XML declaration:
        /// GridEXLayoutData / View, HideSelection, ExpandableCards, BackColor, ForeColor, GridLineColor
        /// (the grid's colours, which the table's GridLineColor sets), RootTable; RootTable holds the
        /// RowFormatStyle, HeaderFormatStyle and AlternatingRowFormatStyle elements, the Column
        /// elements (Key, Caption, Width, Visible, FormatString) and the FormatCondition elements
        /// (Column, Value, TargetColumn, with a FormatStyle child). Styles are attributes named after
        /// the style's properties. Null while the grid has no table.
        /// </summary>
        public GridEXLayout GetLayout()
        {
            if (root == null) return null;
            XmlDocument doc = new XmlDocument();
            XmlElement data = (XmlElement)doc.AppendChild(doc.CreateElement("GridEXLayoutData"));
            GridEXTable.Child(data, "View").InnerText = View.ToString();
            GridEXTable.Child(data, "HideSelection").InnerText = HideSelection.ToString();
            GridEXTable.Child(data, "ExpandableCards").InnerText = ExpandableCards.ToString(CultureInfo.InvariantCulture);
            TypeConverter colors = TypeDescriptor.GetConverter(typeof(Color));
            GridEXTable.Child(data, "BackColor").InnerText = colors.ConvertToInvariantString(BackColor);
            GridEXTable.Child(data, "ForeColor").InnerText = colors.ConvertToInvariantString(ForeColor);
            GridEXTable.Child(data, "GridLineColor").InnerText = colors.ConvertToInvariantString(GridColor);
            root.Write(GridEXTable.Child(data, "RootTable"));
            GridEXLayout layout = new GridEXLayout();
            layout.LayoutString = data.OuterXml;
            return layout;
        }

        public void LoadLayout(GridEXLayout layout)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(layout.LayoutString);
            XmlElement data = doc.DocumentElement;
            if (data["View"] != null) View = (View)Enum.Parse(typeof(View), data["View"].InnerText);
            if (data["HideSelection"] != null) HideSelection = (HideSelection)Enum.Parse(typeof(HideSelection), data["HideSelection"].InnerText);
            if (data["ExpandableCards"] != null) ExpandableCards = Convert.ToBoolean(data["ExpandableCards"].InnerText, CultureInfo.InvariantCulture);
            TypeConverter colors = TypeDescriptor.GetConverter(typeof(Color));
            if (data["BackColor"] != null) BackColor = (Color)colors.ConvertFromInvariantString(data["BackColor"].InnerText);
            if (data["ForeColor"] != null) ForeColor = (Color)colors.ConvertFromInvariantString(data["ForeColor"].InnerText);
            if (data["GridLineColor"] != null) GridColor = (Color)colors.ConvertFromInvariantString(data["GridLineColor"].InnerText);
            root = GridEXTable.Read(this, data["RootTable"]);
            Rebind();
        }

        public void LoadLayoutFile(Stream stream)
        {
            GridEXLayout layout = new GridEXLayout();
            layout.LayoutString = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
            LoadLayout(layout);
        }

        public void SaveLayoutFile(Stream stream)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(root == null ? "<GridEXLayoutData />" : GetLayout().LayoutString);
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
        }

        void ISupportInitialize.BeginInit()
        {
        }

        /// <summary>
        /// Applies the designer's current layout, with its data source, as the grid's own.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            GridEXLayout layout = CurrentLayout;
            if (layout != null && !string.IsNullOrEmpty(layout.LayoutString))
            {
                LoadLayout(layout);
                if (layout.DataSource != null) DataSource = layout.DataSource;
            }
            designTimeLayout = GetLayout();
        }

        #endregion

        #region rows

        public GridEXRow GetRow()
        {
            int y = CurrentCellAddress.Y;
            return y >= 0 && y < shown.Count ? shown[y] : null;
        }

        public GridEXRow GetRow(int position)
        {
            return shown[position];
        }

        public GridEXRow AddItem()
        {
            GridEXRow row = new GridEXRow(this, null);
            items.Add(row);
            shown.Add(row);
            base.RowCount = ColumnCount == 0 ? 0 : shown.Count;
            return row;
        }

        public void ClearItems()
        {
            items.Clear();
            Refetch();
        }

        /// <summary>
        /// Reads the rows again from the data (bound mode) and applies the filter.
        /// </summary>
        public void Refetch()
        {
            refetchPending = false;
            ResolveFields();
            if (boundMode == BoundMode.Bound)
            {
                items.Clear();
                IList list = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
                if (list != null)
                    foreach (object item in list) items.Add(new GridEXRow(this, item));
            }
            shown.Clear();
            GridEXFilterCondition filter = root == null ? null : root.FilterCondition;
            foreach (GridEXRow row in items)
                if (filter == null || filter.Matches(row)) shown.Add(row);
            base.RowCount = ColumnCount == 0 ? 0 : shown.Count;
            Invalidate();
        }

        /// <summary>
        /// Builds the columns again from the data.
        /// </summary>
        public void RetrieveStructure()
        {
            if (root != null) root.Columns.List.Clear();
            Rebind();
        }

        /// <summary>
        /// Drops the layout; a bound grid takes its columns from the data again.
        /// </summary>
        public void Reset()
        {
            root = null;
            Rebind();
        }

        /// <summary>
        /// Ends the cell edit and commits the current row's edits to the data.
        /// </summary>
        public bool UpdateData()
        {
            bool ended = EndEdit();
            GridEXRow row = GetRow();
            if (row != null) row.EndEdit();
            return ended;
        }

        /// <summary>
        /// A dialog listing the columns; the checked ones are shown.
        /// </summary>
        public void ShowFieldChooser(Form owner)
        {
            if (root == null) return;
            using (Form chooser = new Form())
            {
                CheckedListBox list = new CheckedListBox();
                list.Dock = DockStyle.Fill;
                list.CheckOnClick = true;
                foreach (GridEXColumn c in root.Columns.List) list.Items.Add(c.Caption, c.Visible);
                Button ok = new Button();
                ok.Text = "OK";
                ok.Dock = DockStyle.Bottom;
                ok.DialogResult = DialogResult.OK;
                chooser.Text = "Field Chooser";
                chooser.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                chooser.StartPosition = FormStartPosition.CenterParent;
                chooser.ShowInTaskbar = false;
                chooser.Controls.Add(list);
                chooser.Controls.Add(ok);
                chooser.AcceptButton = ok;
                if (chooser.ShowDialog(owner) != DialogResult.OK) return;
                for (int i = 0; i < list.Items.Count; i++) root.Columns[i].Visible = list.GetItemChecked(i);
            }
        }

        /// <summary>
        /// Data changes are taken in once the current message is done, so a caller walking
        /// GetRow(i) while it changes the filtered field does not see the rows move under it.
        /// </summary>
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (!IsHandleCreated)
            {
                Refetch();
                return;
            }
            if (refetchPending) return;
            refetchPending = true;
            BeginInvoke(new MethodInvoker(Refetch));
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            refetchPending = false;
            base.OnHandleDestroyed(e);
        }

        void ResolveFields()
        {
            props = dataSource == null ? null : ListBindingHelper.GetListItemProperties(dataSource);
            if (root != null)
                foreach (GridEXColumn c in root.Columns.List) c.Field = props == null ? null : props.Find(c.Key, true);
        }

        void Rebind()
        {
            ResolveFields();
            if (props != null && (root == null || root.Columns.Count == 0))
            {
                if (root == null) root = new GridEXTable(this);
                foreach (PropertyDescriptor p in props) root.Columns.List.Add(new GridEXColumn(root, p.Name));
                ResolveFields();
            }
            ApplyTable();
            Refetch();
        }

        /// <summary>
        /// One grid column per RootTable column, in order; bool fields get check boxes, the only
        /// cells the user edits.
        /// </summary>
        void ApplyTable()
        {
            Columns.Clear();
            if (root == null) return;
            foreach (GridEXColumn c in root.Columns.List)
            {
                DataGridViewColumn view;
                if (c.Field != null && c.Field.PropertyType == typeof(bool)) view = new DataGridViewCheckBoxColumn();
                else view = new DataGridViewTextBoxColumn();
                view.Name = c.Key;
                view.HeaderText = c.Caption;
                view.Width = Math.Max(c.Width, view.MinimumWidth);
                view.Visible = c.Visible;
                view.ReadOnly = !(view is DataGridViewCheckBoxColumn);
                view.SortMode = DataGridViewColumnSortMode.NotSortable;
                view.Frozen = Columns.Count < FrozenColumns;
                view.Tag = c;
                c.View = view;
                Columns.Add(view);
            }
            StyleChanged();
        }

        internal void StyleChanged()
        {
            if (root != null)
            {
                DataGridViewCellStyle header = new DataGridViewCellStyle(headerStyle);
                root.HeaderFormatStyle.ApplyTo(header);
                ColumnHeadersDefaultCellStyle = header;
                EnableHeadersVisualStyles = false;
            }
            Invalidate();
        }

        #endregion

        #region grid events

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex < shown.Count)
            {
                GridEXColumn c = (GridEXColumn)Columns[e.ColumnIndex].Tag;
                try
                {
                    if (c.View is DataGridViewCheckBoxColumn)
                    {
                        object v = shown[e.RowIndex].GetValue(c);
                        e.Value = v is DBNull ? null : v;
                    }
                    else e.Value = shown[e.RowIndex].GetText(c);
                }
                catch (System.Data.DataException)
                {
                    // A row deleted from the data since the last refetch.
                }
            }
            base.OnCellValueNeeded(e);
        }

        protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValuePushed(e);
            // A handler calling UpdateData commits the edit again; that second push is the same edit.
            if (pushing || e.RowIndex >= shown.Count) return;
            pushing = true;
            try
            {
                shown[e.RowIndex].SetValue((GridEXColumn)Columns[e.ColumnIndex].Tag, e.Value);
                if (CellValueChanged != null) CellValueChanged(this, new ColumnActionEventArgs());
            }
            finally
            {
                pushing = false;
            }
        }

        /// <summary>
        /// A ticked check box is committed at once.
        /// </summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            if (CurrentCell is DataGridViewCheckBoxCell) EndEdit();
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            GridEXColumn c = e.Column.Tag as GridEXColumn;
            if (c != null) c.Width = e.Column.Width;
        }

        /// <summary>
        /// Row styles of the grid and of its table, the alternating ones, then every format
        /// condition whose row matches and whose target column is this one or none.
        /// </summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (root != null && e.RowIndex >= 0 && e.RowIndex < shown.Count)
            {
                GridEXRow row = shown[e.RowIndex];
                GridEXColumn column = (GridEXColumn)Columns[e.ColumnIndex].Tag;
                e.CellStyle.ForeColor = ForeColor;
                RowFormatStyle.ApplyTo(e.CellStyle);
                root.RowFormatStyle.ApplyTo(e.CellStyle);
                if (AlternatingColors && e.RowIndex % 2 == 1)
                {
                    AlternatingRowFormatStyle.ApplyTo(e.CellStyle);
                    root.AlternatingRowFormatStyle.ApplyTo(e.CellStyle);
                }
                try
                {
                    foreach (GridEXFormatCondition fc in root.FormatConditions)
                        if ((fc.TargetColumn == null || string.Equals(fc.TargetColumn.Key, column.Key, StringComparison.OrdinalIgnoreCase))
                            && fc.FilterCondition.Matches(row))
                            fc.FormatStyle.ApplyTo(e.CellStyle);
                }
                catch (System.Data.DataException)
                {
                }
            }
            base.OnCellFormatting(e);
        }

        #endregion
    }
}
