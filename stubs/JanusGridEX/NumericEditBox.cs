// Stand-in for the commercial Janus GridEX grid (assembly Janus.Windows.GridEX): its numeric edit
// box, a text box whose Value is the number in its text.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
    public class NumericEditBox : TextBox
    {
        public int DecimalDigits { get; set; }

        public NumericEditMode EditMode { get; set; }

        /// <summary>
        /// Reads the text as a number of the current culture (0 when it is none); a value set,
        /// number or invariant text, is shown with DecimalDigits decimals.
        /// </summary>
        public object Value
        {
            get
            {
                double value;
                return double.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value) ? value : 0d;
            }
            set { Text = Convert.ToDouble(value, CultureInfo.InvariantCulture).ToString("N" + DecimalDigits, CultureInfo.CurrentCulture); }
        }
    }
}
