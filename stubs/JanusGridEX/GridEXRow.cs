// Stand-in for the commercial Janus GridEX grid (assembly Janus.Windows.GridEX): rows, their cells
// and the selected rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace Janus.Windows.GridEX
{
    public class GridEXRow
    {
        readonly GridEX grid;
        // The bound list item, null for an unbound row.
        readonly object item;
        Dictionary<string, object> values;

        internal GridEXRow(GridEX grid, object item)
        {
            this.grid = grid;
            this.item = item;
        }

        public GridEXCellCollection Cells { get { return new GridEXCellCollection(this); } }

        internal GridEXTable Table { get { return grid.RootTable; } }

        /// <summary>
        /// The grid shows no group or total rows.
        /// </summary>
        public RowType RowType { get { return RowType.Record; } }

        public void BeginEdit()
        {
            IEditableObject edited = item as IEditableObject;
            if (edited != null) edited.BeginEdit();
        }

        public void EndEdit()
        {
            IEditableObject edited = item as IEditableObject;
            if (edited != null) edited.EndEdit();
            grid.Invalidate();
        }

        internal object GetValue(GridEXColumn column)
        {
            if (item != null && column.Field != null && column.BoundMode == ColumnBoundMode.Bound) return column.Field.GetValue(item);
            object value = null;
            if (values != null) values.TryGetValue(column.Key, out value);
            return value;
        }

        /// <summary>
        /// A bound value is written to the data item; the grid shows it when the data reports the
        /// change.
        /// </summary>
        internal void SetValue(GridEXColumn column, object value)
        {
            if (item != null && column.Field != null && column.BoundMode == ColumnBoundMode.Bound)
            {
                column.Field.SetValue(item, value ?? DBNull.Value);
                return;
            }
            if (values == null) values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            values[column.Key] = value;
            grid.Invalidate();
        }

        internal string GetText(GridEXColumn column)
        {
            object value = GetValue(column);
            IFormattable formattable = value as IFormattable;
            if (formattable != null && !string.IsNullOrEmpty(column.FormatString))
                return formattable.ToString(column.FormatString, CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }

    public class GridEXCellCollection
    {
        readonly GridEXRow row;

        internal GridEXCellCollection(GridEXRow row)
        {
            this.row = row;
        }

        /// <summary>
        /// Null when the table has no column of that key.
        /// </summary>
        public GridEXCell this[string key]
        {
            get
            {
                GridEXColumn column = row.Table.Columns[key];
                return column == null ? null : new GridEXCell(row, column);
            }
        }

        public GridEXCell this[int index] { get { return new GridEXCell(row, row.Table.Columns[index]); } }
    }

    public class GridEXCell
    {
        readonly GridEXRow row;
        readonly GridEXColumn column;

        internal GridEXCell(GridEXRow row, GridEXColumn column)
        {
            this.row = row;
            this.column = column;
        }

        public object Value
        {
            get { return row.GetValue(column); }
            set { row.SetValue(column, value); }
        }

        /// <summary>
        /// The value as shown, with the column's format string.
        /// </summary>
        public string Text { get { return row.GetText(column); } }

        public GridEXColumn Column { get { return column; } }
    }

    public class GridEXSelectedItemCollection
    {
        readonly List<GridEXRow> rows;

        internal GridEXSelectedItemCollection(List<GridEXRow> rows)
        {
            this.rows = rows;
        }

        public int Count { get { return rows.Count; } }

        public GridEXSelectedItem this[int index] { get { return new GridEXSelectedItem(rows[index]); } }
    }

    public class GridEXSelectedItem
    {
        readonly GridEXRow row;

        internal GridEXSelectedItem(GridEXRow row)
        {
            this.row = row;
        }

        public GridEXRow GetRow()
        {
            return row;
        }
    }
}
