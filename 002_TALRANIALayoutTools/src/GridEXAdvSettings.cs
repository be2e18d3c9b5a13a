/*
 * A property bag for a PropertyGrid that exposes three GridEX colours. Each property reads and
 * writes straight through to the wrapped grid, so edits apply immediately. GridlineColor goes
 * through RootTable and so needs the grid to have one.
 */
using Janus.Windows.GridEX;
using System.Drawing;

namespace TALRANIA.LayoutTools
{
    public class GridEXAdvSettings
    {
        public GridEXAdvSettings(GridEX theGridEX)
        {
            _gx = theGridEX;
        }

        private GridEX _gx;
        public Color BackColor
        {
            get {return this._gx.BackColor;}
            set {this._gx.BackColor=value;}
        }

        public Color ForeColor
        {
            get { return this._gx.ForeColor; }
            set { this._gx.ForeColor = value; }
        }

        public Color GridlineColor
        {
            get { return this._gx.RootTable.GridLineColor; }
            set { this._gx.RootTable.GridLineColor = value; }
        }
    }
}
