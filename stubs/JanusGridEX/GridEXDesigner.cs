// Stand-in for the commercial Janus GridEX grid (assembly Janus.Windows.GridEX): its designer,
// whose first verb edits the grid's columns.
using System;
using System.ComponentModel.Design;

namespace Janus.Windows.GridEX.Design
{
    public class GridEXDesigner : ComponentDesigner
    {
        DesignerVerbCollection verbs;

        public override DesignerVerbCollection Verbs
        {
            get
            {
                if (verbs == null) verbs = new DesignerVerbCollection(new DesignerVerb[] { new DesignerVerb("Columns...", OnColumns) });
                return verbs;
            }
        }

        void OnColumns(object sender, EventArgs e)
        {
            GridEX grid = (GridEX)Component;
            grid.ShowFieldChooser(grid.FindForm());
        }
    }
}
