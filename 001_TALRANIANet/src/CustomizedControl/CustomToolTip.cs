/*
 * Paints tooltip text at a point on a chart control and flips it above or to the left of that
 * point when it would cross the bottom of the last panel or the workspace's right edge. Draw
 * writes Text in a single brush. DrawColor rebuilds Text from TextList, measures it in a bold copy
 * of the font, and draws each line separately, using the matching entry in TextColor when one is
 * present. Both methods return immediately unless Show is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AxSTOCKCHARTXLib;


namespace TALRANIA.Net.CustomizedControl
{
    /// <summary>
    /// Performing the tooltip function at the chart area
    /// </summary>
    internal class CustomToolTip
    {
        #region Variable Declared

        /// <summary>
        /// The chart is used only for bounds: the bottom of the last panel, given by get_PanelY2 at
        /// index PanelCount - 1, and WorkspaceRight.
        /// </summary>
        private AxStockChartX ChartX;

        //TooltipValue
        public string Text;

        //CoordinateSetting
        public int X;
        public int Y;
        public bool Show;

        public System.Drawing.Color BackColor;
        public System.Drawing.Font tTipFont;
        public System.Drawing.Brush tTipBrush;
        #endregion

        #region Constructor
        /// <summary>
        /// Initialization
        /// </summary>
        public CustomToolTip(AxStockChartX chartX)
        {
            ChartX = chartX;
            Text = "";
            X = 0; Y = 0;
            Show = false;
            BackColor = System.Drawing.Color.Yellow;
            tTipFont = new System.Drawing.Font("Courier New", 8);
            tTipBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Maroon);
        }
        #endregion

        #region Public Function

        /// <summary>
        /// Drawing function
        /// </summary>
        public void Draw(System.Drawing.Graphics gr)
        {

            if (!Show) return;

            var ttSize = gr.MeasureString(Text, tTipFont);
            int x = X, y = Y;

            // If the text's bottom would reach the last panel's bottom, it moves above the point
            // by its height plus a 10-pixel gap. For example, with Y = 400, height 30 and a panel
            // bottom of 420, y becomes 360.
            if (ChartX.get_PanelY2(ChartX.PanelCount - 1) <= Y + (int)ttSize.Height)
            {
                y = Y - (int)ttSize.Height - 10;
            }
            // Applies the same rule horizontally: text that would reach WorkspaceRight shifts left
            // of X by its width plus 10 pixels.
            if (ChartX.WorkspaceRight <= X + (int)ttSize.Width)
            {
                x = X - (int)ttSize.Width - 10;
            }
            
            gr.DrawString(Text, tTipFont, tTipBrush, new System.Drawing.PointF(x, y));
        }



        //////////////////新增展示colorfortooltip
        public List<string> TextList = new List<string>();
        /// <summary>
        /// This list is parallel to TextList by index, and a missing or Transparent entry falls
        /// back to tTipBrush.
        /// </summary>
        public List<System.Drawing.Color> TextColor = new List<System.Drawing.Color>();
        public void DrawColor(System.Drawing.Graphics gr)
        {

            
            if (!Show) return;
            if (TextList.Count <= 0)
                return;
            
            

                // Text is overwritten with every line followed by CRLF, so the flip checks below
                // measure the whole block.
                this.Text = "";
            foreach (string tl in TextList)
            {
                this.Text += tl + "\r\n";
            }

            System.Drawing.Font drawFontStocks = new System.Drawing.Font(this.tTipFont.FontFamily, (float)this.tTipFont.Size, System.Drawing.FontStyle.Bold);
            System.Drawing.SizeF size = gr.MeasureString(Text, drawFontStocks);
            int x = X, y = Y;

            if (ChartX.get_PanelY2(ChartX.PanelCount - 1) <= Y + (int)size.Height)
            {
                y = Y - (int)size.Height - 10;
            }
            if (ChartX.WorkspaceRight <= X + (int)size.Width)
            {
                x = X - (int)size.Width - 10;
            }

            // hh is the vertical step per line: the measured height plus testH, divided by the
            // line count and truncated. For example, a height of 45.3 over 3 lines gives 5130 / 3
            // = 1710, then / 100 = 17 pixels.
            int testH = 6, hh = ((int)(((size.Height + (float)testH) * 100)) / TextList.Count) / 100; //testH 为行间隔
            System.Drawing.Brush txtBrush = this.tTipBrush;

            for (var i = 0; i < TextList.Count; i++)
            {
                txtBrush = this.tTipBrush;
                // The count check lets TextColor be shorter than TextList without going out of
                // range.
                if (TextColor.Count > i && TextColor[i] != System.Drawing.Color.Transparent)
                    txtBrush = new System.Drawing.SolidBrush(TextColor[i]);
                
                gr.DrawString(TextList[i], drawFontStocks, txtBrush, new System.Drawing.PointF(x, y));
                y = y + hh;
            }
            
        }
        //////////////////新增展示colorfortooltip
        #endregion

    }
}
