// Stand-in for the commercial Janus GridEX grid (assembly Janus.Windows.GridEX): layouts, the
// CellValueChanged event and the enums the program uses.
using System;
using System.Collections.Generic;

namespace Janus.Windows.GridEX
{
    /// <summary>
    /// LayoutString is the XML that GridEX.GetLayout describes.
    /// </summary>
    public class GridEXLayout
    {
        public string LayoutString { get; set; }
        public bool IsCurrentLayout { get; set; }
        public string Key { get; set; }
        public object DataSource { get; set; }
    }

    public class GridEXLayoutCollection
    {
        internal readonly List<GridEXLayout> List = new List<GridEXLayout>();

        public void AddRange(GridEXLayout[] layouts)
        {
            List.AddRange(layouts);
        }
    }

    public class ColumnActionEventArgs : EventArgs
    {
    }

    public delegate void ColumnActionEventHandler(object sender, ColumnActionEventArgs e);

    public enum BoundMode { Bound, Unbound }

    public enum ColumnBoundMode { Bound, Unbound }

    public enum ConditionOperator { Equal }

    public enum HideSelection { Highlight, HighlightInactive }

    public enum InheritableBoolean { False, True }

    public enum NumericEditMode { Value }

    public enum RowType { Record }

    public enum TriState { False, True }

    public enum View { TableView }
}
