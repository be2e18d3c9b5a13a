// Stand-in for the commercial Janus GridEX grid (assembly Janus.Windows.GridEX): filter and format
// conditions and the format styles they and the grid paint with.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

namespace Janus.Windows.GridEX
{
    public class GridEXFilterCondition
    {
        internal readonly GridEXColumn Column;
        internal readonly ConditionOperator Operator;
        internal readonly object Value;

        public GridEXFilterCondition(GridEXColumn column, ConditionOperator conditionOperator, object value)
        {
            Column = column;
            Operator = conditionOperator;
            Value = value;
        }

        /// <summary>
        /// Equal also holds when both sides read the same as invariant text, so "1", true or a code
        /// match whatever type the field has.
        /// </summary>
        internal bool Matches(GridEXRow row)
        {
            object cell = row.GetValue(Column);
            if (cell == null || cell is DBNull) return Value == null || Value is DBNull;
            return cell.Equals(Value) || string.Equals(Convert.ToString(cell, CultureInfo.InvariantCulture),
                Convert.ToString(Value, CultureInfo.InvariantCulture), StringComparison.Ordinal);
        }

        public override string ToString()
        {
            return Column.Caption + " " + Operator + " " + Value;
        }
    }

    public class GridEXFormatCondition
    {
        public GridEXFormatCondition(GridEXColumn column, ConditionOperator conditionOperator, object value)
        {
            FilterCondition = new GridEXFilterCondition(column, conditionOperator, value);
            FormatStyle = new GridEXFormatStyle((GridEX)null);
        }

        public GridEXFormatStyle FormatStyle { get; private set; }

        /// <summary>
        /// The one column painted when the row matches; null paints the whole row.
        /// </summary>
        public GridEXColumn TargetColumn { get; set; }

        public GridEXFilterCondition FilterCondition { get; private set; }

        public string Key { get; set; }

        public GridEXFormatCondition Clone()
        {
            GridEXFormatCondition clone = new GridEXFormatCondition(FilterCondition.Column, FilterCondition.Operator, FilterCondition.Value);
            clone.FormatStyle = new GridEXFormatStyle(FormatStyle);
            clone.TargetColumn = TargetColumn;
            clone.Key = Key;
            return clone;
        }
    }

    public class GridEXFormatConditionCollection : CollectionBase
    {
        readonly GridEX grid;

        internal GridEXFormatConditionCollection(GridEX grid)
        {
            this.grid = grid;
        }

        public GridEXFormatCondition this[int index] { get { return (GridEXFormatCondition)List[index]; } }

        public int Add(GridEXFormatCondition condition)
        {
            return List.Add(condition);
        }

        public void AddRange(GridEXFormatCondition[] conditions)
        {
            foreach (GridEXFormatCondition condition in conditions) List.Add(condition);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            grid.Invalidate();
        }

        protected override void OnClearComplete()
        {
            grid.Invalidate();
        }
    }

    /// <summary>
    /// Empty colours, FontBold False and a null Font leave the cell as it is. A style owned by
    /// the grid repaints it when changed, e.g. from a property grid.
    /// </summary>
    public class GridEXFormatStyle
    {
        internal GridEX Grid;
        Color foreColor;
        Color backColor;
        Color backColorGradient;
        TriState fontBold;
        Font font;
        Font bold;

        internal GridEXFormatStyle(GridEX grid)
        {
            Grid = grid;
        }

        public GridEXFormatStyle(GridEXFormatStyle source)
        {
            foreColor = source.foreColor;
            backColor = source.backColor;
            backColorGradient = source.backColorGradient;
            fontBold = source.fontBold;
            font = source.font;
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; Changed(); }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Changed(); }
        }

        public Color BackColorGradient
        {
            get { return backColorGradient; }
            set { backColorGradient = value; Changed(); }
        }

        public TriState FontBold
        {
            get { return fontBold; }
            set { fontBold = value; Changed(); }
        }

        public Font Font
        {
            get { return font; }
            set { font = value; Changed(); }
        }

        void Changed()
        {
            if (Grid != null) Grid.StyleChanged();
        }

        internal void ApplyTo(DataGridViewCellStyle style)
        {
            if (!foreColor.IsEmpty) style.ForeColor = foreColor;
            if (!backColor.IsEmpty) style.BackColor = backColor;
            if (font != null) style.Font = font;
            if (fontBold == TriState.True && style.Font != null)
            {
                if (bold == null || !bold.FontFamily.Equals(style.Font.FontFamily) || bold.Size != style.Font.Size)
                    bold = new Font(style.Font, style.Font.Style | FontStyle.Bold);
                style.Font = bold;
            }
        }

        /// <summary>
        /// Each property that is not empty becomes an attribute in invariant text.
        /// </summary>
        internal void Write(XmlElement element)
        {
            GridEXFormatStyle empty = new GridEXFormatStyle((GridEX)null);
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(this))
            {
                object value = p.GetValue(this);
                if (value != null && !value.Equals(p.GetValue(empty)))
                    element.SetAttribute(p.Name, p.Converter.ConvertToInvariantString(value));
            }
        }

        internal void Read(XmlElement element)
        {
            if (element == null) return;
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(this);
            foreach (XmlAttribute a in element.Attributes)
            {
                PropertyDescriptor p = properties[a.Name];
                if (p != null) p.SetValue(this, p.Converter.ConvertFromInvariantString(a.Value));
            }
        }
    }
}
