using System;
using System.Windows.Forms;

namespace TALRANIA.LayoutTools
{
    public partial class FormSetProperties : Form
    {
        public FormSetProperties()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The property grid edits the passed object in place; callers that want Cancel to undo
        /// keep a copy and put it back.
        /// </summary>
        public static DialogResult Execute(object edited, IWin32Window parent, string caption)
        {
            FormSetProperties fsp = new FormSetProperties();
            fsp.Text = caption;
            fsp.propGrid.SelectedObject = edited;
            fsp.propGrid.PropertySort = PropertySort.Alphabetical;
            fsp.propGrid.ToolbarVisible = false;
            return fsp.ShowDialog(parent);
        }
    }
}
