/*
 * A modal dialog that lists format conditions and shows the selected one's FormatStyle in a
 * property grid. Edits land directly on the objects passed in. The caller reads the returned
 * DialogResult from the Ok or Cancel button to decide whether to keep them. FormatWrapper supplies
 * the text shown for each list entry.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using Janus.Windows.GridEX;


namespace TALRANIA.LayoutTools
{
    public partial class FormSetPropertiesColl : Form
    {
        public FormSetPropertiesColl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// No copies are made, so the caller should pass clones if Cancel must leave the originals
        /// untouched.
        /// </summary>
        public static DialogResult Execute(object[] edited,  IWin32Window parent, string caption)
        {
            FormSetPropertiesColl fsp = new FormSetPropertiesColl();
            fsp.Text = caption;
            for (int i = 0; i < edited.Length; i++)
            {
                
                fsp.listBoxCollection.Items.Add(new FormatWrapper(edited[i] as GridEXFormatCondition));
            }
            return fsp.ShowDialog((IWin32Window)parent);
        }

        private void listBoxCollection_SelectedIndexChanged(object sender, 
            EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and then the grid keeps its previous
            // object.
            if (listBoxCollection.SelectedIndex < 0) return;

            FormatWrapper formatWrapper = listBoxCollection.SelectedItem as FormatWrapper;
            propGrid.SelectedObject = formatWrapper.EditedFormatCondition.FormatStyle;
            propGrid.PropertySort = PropertySort.Alphabetical;
            propGrid.ToolbarVisible = false;
        }
    }
    internal class FormatWrapper
    {
        private GridEXFormatCondition _edited;
        public GridEXFormatCondition EditedFormatCondition
        {
            get { return _edited; }
            set { _edited = value; }
        }
        public FormatWrapper(GridEXFormatCondition edited)
        {
            _edited=edited;

        }
        /// <summary>
        /// The list shows the filter condition's text, or the condition's Key when it has no filter
        /// condition.
        /// </summary>
        public override string ToString()
        {
            if (_edited.FilterCondition == null) return _edited.Key;
            else return _edited.FilterCondition.ToString();
        }

    }
}
