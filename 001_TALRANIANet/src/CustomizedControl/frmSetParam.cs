/*
 * Builds a modal two-column dialog with one labelled text box per indicator parameter, then, once
 * the dialog closes with OK, copies each box's text back into ind.ParamValues at the same index.
 * The constructor is private, so Execute is the only way in: it shows the form, writes back, and
 * disposes the form through its using block.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TALRANIA.Net.CustomizedControl
{
    /// <summary>
    /// Asks for an indicator's parameters before it is drawn. OK writes the edited values back; an
    /// int parameter keeps its old value when the text is not a number.
    /// </summary>
    public class frmSetParam : Form
    {
        /// <summary>
        /// Filled in the same order as ParamValues, so boxes[i] always pairs with ParamValues[i]
        /// and ParamNames[i]; the write-back in Execute relies on that.
        /// </summary>
        private List<TextBox> boxes = new List<TextBox>();

        private frmSetParam(SCXDrawIndicator ind, string caption)
        {
            TableLayoutPanel table = new TableLayoutPanel();
            table.ColumnCount = 2;
            table.AutoSize = true;
            table.Padding = new Padding(8);
            // ParamNames is read at the same index as ParamValues, so it needs an entry for every
            // value.
            for (int i = 0; i < ind.ParamValues.Count; i++)
            {
                TextBox box = new TextBox();
                box.Width = 160;
                box.Text = ind.ParamValues[i].ToString();
                boxes.Add(box);
                // With two columns the panel fills each row left to right, so every label sits
                // beside its box and OK and Cancel share the last row.
                table.Controls.Add(new Label { Text = ind.ParamNames[i], AutoSize = true, Anchor = AnchorStyles.Left });
                table.Controls.Add(box);
            }
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            table.Controls.Add(ok);
            table.Controls.Add(cancel);

            this.Controls.Add(table);
            // Both buttons carry a DialogResult, so Enter and Esc close the dialog with OK or
            // Cancel without a click handler.
            this.AcceptButton = ok;
            this.CancelButton = cancel;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = caption;
        }

        public static DialogResult Execute(SCXDrawIndicator ind, string caption)
        {
            using (frmSetParam frm = new frmSetParam(ind, caption))
            {
                DialogResult result = frm.ShowDialog();
                // The loop only runs after OK; on Cancel no parameter is touched.
                for (int i = 0; result == DialogResult.OK && i < frm.boxes.Count; i++)
                {
                    int value;
                    // Any value that is not a boxed int is replaced by the raw text, so its type
                    // becomes string; an int of 14 edited to "20" becomes 20.
                    if (!(ind.ParamValues[i] is int)) ind.ParamValues[i] = frm.boxes[i].Text;
                    else if (int.TryParse(frm.boxes[i].Text, out value)) ind.ParamValues[i] = value;
                }
                return result;
            }
        }
    }
}
