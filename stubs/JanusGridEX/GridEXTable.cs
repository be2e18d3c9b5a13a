// Stand-in for the commercial Janus GridEX grid (assembly Janus.Windows.GridEX): the grid's root
// table, its columns, and how both are written to and read from the stand-in's layout XML.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

namespace Janus.Windows.GridEX
{
    public class GridEXTable
    {
        internal readonly GridEX Grid;
        GridEXFilterCondition filter;
        GridEXFormatStyle rowStyle;
        GridEXFormatStyle headerStyle;

        internal GridEXTable(GridEX grid)
        {
            Grid = grid;
            Columns = new GridEXColumnCollection();
            FormatConditions = new GridEXFormatConditionCollection(grid);
            rowStyle = new GridEXFormatStyle(grid);
            headerStyle = new GridEXFormatStyle(grid);
            AlternatingRowFormatStyle = new GridEXFormatStyle(grid);
        }

        public GridEXColumnCollection Columns { get; private set; }

        /// <summary>
        /// Only the rows matching the condition are shown. The filter belongs to this grid alone,
        /// whatever else is bound to the same data.
        /// </summary>
        public GridEXFilterCondition FilterCondition
        {
            get { return filter; }
            set
            {
                filter = value;
                Grid.Refetch();
            }
        }

        public void RemoveFilter()
        {
            FilterCondition = null;
        }

        public GridEXFormatConditionCollection FormatConditions { get; private set; }

        public GridEXFormatStyle RowFormatStyle
        {
            get { return rowStyle; }
            set
            {
                rowStyle = value;
                value.Grid = Grid;
                Grid.StyleChanged();
            }
        }

        public GridEXFormatStyle HeaderFormatStyle
        {
            get { return headerStyle; }
            set
            {
                headerStyle = value;
                value.Grid = Grid;
                Grid.StyleChanged();
            }
        }

        public GridEXFormatStyle AlternatingRowFormatStyle { get; private set; }

        public Color GridLineColor
        {
            get { return Grid.GridColor; }
            set { Grid.GridColor = value; }
        }

        internal static XmlElement Child(XmlElement parent, string name)
        {
            return (XmlElement)parent.AppendChild(parent.OwnerDocument.CreateElement(name));
        }

        internal void Write(XmlElement table)
        {
            rowStyle.Write(Child(table, "RowFormatStyle"));
            headerStyle.Write(Child(table, "HeaderFormatStyle"));
            AlternatingRowFormatStyle.Write(Child(table, "AlternatingRowFormatStyle"));
            foreach (GridEXColumn c in Columns.List)
            {
                XmlElement column = Child(table, "Column");
                column.SetAttribute("Key", c.Key);
                column.SetAttribute("Caption", c.Caption);
                column.SetAttribute("Width", c.Width.ToString(CultureInfo.InvariantCulture));
                column.SetAttribute("Visible", c.Visible.ToString(CultureInfo.InvariantCulture));
                if (!string.IsNullOrEmpty(c.FormatString)) column.SetAttribute("FormatString", c.FormatString);
            }
            foreach (GridEXFormatCondition fc in FormatConditions)
            {
                XmlElement condition = Child(table, "FormatCondition");
                condition.SetAttribute("Column", fc.FilterCondition.Column.Key);
                condition.SetAttribute("Value", Convert.ToString(fc.FilterCondition.Value, CultureInfo.InvariantCulture));
                if (fc.TargetColumn != null) condition.SetAttribute("TargetColumn", fc.TargetColumn.Key);
                fc.FormatStyle.Write(Child(condition, "FormatStyle"));
            }
        }

        /// <summary>
        /// A missing RootTable element gives a table without columns.
        /// </summary>
        internal static GridEXTable Read(GridEX grid, XmlElement table)
        {
            GridEXTable t = new GridEXTable(grid);
            if (table == null) return t;
            t.rowStyle.Read(table["RowFormatStyle"]);
            t.headerStyle.Read(table["HeaderFormatStyle"]);
            t.AlternatingRowFormatStyle.Read(table["AlternatingRowFormatStyle"]);
            foreach (XmlElement column in table.SelectNodes("Column"))
            {
                GridEXColumn c = new GridEXColumn(t, column.GetAttribute("Key"));
                if (column.HasAttribute("Caption")) c.Caption = column.GetAttribute("Caption");
                if (column.HasAttribute("Width")) c.Width = int.Parse(column.GetAttribute("Width"), CultureInfo.InvariantCulture);
                c.Visible = column.GetAttribute("Visible") != "False";
                c.FormatString = column.GetAttribute("FormatString");
                t.Columns.List.Add(c);
            }
            foreach (XmlElement condition in table.SelectNodes("FormatCondition"))
            {
                GridEXFormatCondition fc = new GridEXFormatCondition(t.Columns[condition.GetAttribute("Column")],
                    ConditionOperator.Equal, condition.GetAttribute("Value"));
                if (condition.HasAttribute("TargetColumn")) fc.TargetColumn = t.Columns[condition.GetAttribute("TargetColumn")];
                fc.FormatStyle.Read(condition["FormatStyle"]);
                t.FormatConditions.Add(fc);
            }
            return t;
        }
    }

    public class GridEXColumnCollection
    {
        internal readonly List<GridEXColumn> List = new List<GridEXColumn>();

        public int Count { get { return List.Count; } }

        public GridEXColumn this[int index] { get { return List[index]; } }

        /// <summary>
        /// Keys are matched ignoring case; null when there is no such column.
        /// </summary>
        public GridEXColumn this[string key]
        {
            get { return List.Find(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); }
        }
    }

    public class GridEXColumn
    {
        internal readonly GridEXTable Table;
        internal readonly string Key;
        internal int Width = 80;
        internal string FormatString;
        // The data field of the key, and the grid column showing this one.
        internal PropertyDescriptor Field;
        internal DataGridViewColumn View;
        string caption;
        bool visible = true;

        internal GridEXColumn(GridEXTable table, string key)
        {
            Table = table;
            Key = key;
            caption = key;
        }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                if (View != null) View.HeaderText = value;
            }
        }

        public int Index { get { return Table.Columns.List.IndexOf(this); } }

        /// <summary>
        /// An unbound column keeps its values in the rows themselves, as does a bound column
        /// whose key is no data field.
        /// </summary>
        public ColumnBoundMode BoundMode { get; set; }

        internal bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (View != null) View.Visible = value;
            }
        }
    }
}
