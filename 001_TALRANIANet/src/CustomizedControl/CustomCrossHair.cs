/*
 * Draws a dashed vertical and horizontal crosshair line with a numeric value label onto a supplied
 * Graphics, and only when Show is set. Callers set the coordinates, HorizontalValue and Show
 * before calling Draw, because nothing here changes them. The label sits in a filled box whose
 * right edge is the right end of the horizontal line.
 */
using AxSTOCKCHARTXLib;

namespace TALRANIA.Net.CustomizedControl
{
    /// <summary>
    /// Manipulate the crosshair display in the chart area
    /// </summary>
    internal class CustomCrossHair
    {
        #region Variable Declared
        /// <summary>
        /// The vertical line runs from (VerticalX, VerticalY1) to (VerticalX, VerticalY2), and the
        /// horizontal line runs from (HorizontalX1, HorizontalY) to (HorizontalX2, HorizontalY),
        /// all in pixels.
        /// </summary>
        public int VerticalX;
        public int VerticalY1;
        public int VerticalY2;
        public int HorizontalY;
        public int HorizontalX1;
        public int HorizontalX2;

        /// <summary>
        /// Pixel width of the value box, which extends leftward from HorizontalX2.
        /// </summary>
        public int BoxValueSetting = 60;

        public double HorizontalValue;

        /// <summary>
        /// The background brush fills the value box, and the font and foreground brush draw the
        /// value text inside it.
        /// </summary>
        public System.Drawing.Brush HorizontalDisplayBrush;
        public System.Drawing.Font HorizontalDisplayFont;
        public System.Drawing.Brush HorizontalDisplayFore;
        public System.Drawing.Pen CrossHairPen;
        public bool Show;
        #endregion

        #region Constructor
        /// <summary>
        /// Initialization
        /// </summary>
        public CustomCrossHair()
        {
            VerticalX = 0;
            VerticalY1 = 0;
            VerticalY2 = 0;
            HorizontalY = 0;
            HorizontalX1 = 0;
            HorizontalX2 = 0;

            HorizontalValue = 0;
            CrossHairPen = new System.Drawing.Pen(System.Drawing.Color.Gray);
            HorizontalDisplayBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            HorizontalDisplayFont = new System.Drawing.Font("Courier New", 8);
            HorizontalDisplayFore = new System.Drawing.SolidBrush(System.Drawing.Color.White);

            // Dash lengths are multiples of the pen width, so with the default width of 1 this
            // draws 5-pixel dashes separated by 2-pixel gaps.
            float[] p = { 5, 2 };

            CrossHairPen.DashPattern = p;

            Show = false;

        }
        #endregion

        #region Public Function
        /// <summary>
        /// Drawing function
        /// </summary>
        public void Draw(System.Drawing.Graphics gr)
        {
            if (!Show) return;
            //Width of the value box
            int wide = BoxValueSetting;
            
            //Draw two vertical and horizontal axes
            gr.DrawLine(CrossHairPen, new System.Drawing.Point(VerticalX, VerticalY1), new System.Drawing.Point(VerticalX, VerticalY2));
            gr.DrawLine(CrossHairPen, new System.Drawing.Point(HorizontalX1, HorizontalY), new System.Drawing.Point(HorizontalX2, HorizontalY));
            
            //Draw a small text box on the right
            gr.FillRectangle(HorizontalDisplayBrush, new System.Drawing.Rectangle(new System.Drawing.Point(HorizontalX2 - wide, HorizontalY - 7), new System.Drawing.Size(wide, 14)));
            // "0.##" shows at most two decimals and drops trailing zeros, so 3.456 becomes "3.46".
            // With HorizontalX2 = 500 and a width of 60, the box spans x 440 to 500 and the text
            // starts at x 442.
            gr.DrawString(HorizontalValue.ToString("0.##"), HorizontalDisplayFont, HorizontalDisplayFore, new System.Drawing.Point(HorizontalX2 - wide + 2, HorizontalY - 10 + 2));
        }
        #endregion

    }
}
