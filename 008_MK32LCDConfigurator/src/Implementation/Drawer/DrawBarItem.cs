/*
 * Draws one column of an LCD bar page preview. It draws the value's text label, then a filled
 * black bar rising from the page bottom whose height is the value's share of histRange. It then
 * adds a short horizontal mark for each test point at its own scaled height. The page is split
 * into four equal columns chosen by position, and all sizes come from the page rectangle through
 * PageDrawer's pixel ratios.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MK32LCDConfigurator.Model;

namespace MK32LCDConfigurator.Implementation.Drawer
{
    class DrawBarItem : IDrawBarItem
    {
        private int position;
        private object value;
        private readonly float histRange;
        private List<float> testPointValues;

        public DrawBarItem(object value, int position, float histRange, List<float> testPointValues)
        {
            this.position = position;
            this.value = value;
            this.histRange = histRange;
            this.testPointValues = testPointValues;

        }

        #region IDrawItem Members

        public void DrawItem(Graphics graphics, Rectangle rectOfPage, Font font)
        {
            IDrawSimpleItem stringItem = new DrawStringItem(value, this.position);
            stringItem.DrawItem(graphics, rectOfPage,font);

            float plus = PageDrawer.PixInRelationWidth * rectOfPage.Width;
            float minus = PageDrawer.PixInRelationHeight * rectOfPage.Height;

            float barHeight = plus * 9;
            float nextString = (rectOfPage.Height - barHeight)/14.5F;
            // The usable bar height is what remains after the bar pixel area, four text-row steps
            // and one pixel height are taken from the page.
            float heightAllPixels = (rectOfPage.Height - (4 * nextString + barHeight + minus));

            int height = 0;
            // value must be null or a string that parses as a float; null counts as 0 and draws no
            // bar.
            float currentValue = (this.value == null ? 0 : float.Parse((String)this.value));
            // For heightAllPixels 100 and histRange 50, a value of 25 gives ratio 2 and a 50-pixel
            // bar. A value of 80 gives ratio 0.625, below 1, so the bar is clipped to the full
            // 100. A histRange of 0, or a value at or below 0, leaves height at 0.
            if (currentValue > 0 && (histRange / currentValue != 0))
            {
                if ((histRange / currentValue) >= 1)
                    height = (int)(heightAllPixels / (histRange / currentValue));
                else
                    height = (int)heightAllPixels;
            }

            float widthSize = plus;
            // The inner width, less one pixel margin on each side, is split into four columns, and
            // position 1 to 4 picks the column. Position 2, for example, starts one column width
            // plus two pixel widths right of the page edge.
            float width = (rectOfPage.Width - (plus * 2)) / 4;
            float widthDraw = width - widthSize;
            Size s = new Size((int)widthDraw,height);
            Point p = new Point();
            p.X = (int)(rectOfPage.Location.X + width * (this.position - 1) + widthSize +
                plus);
            p.Y = rectOfPage.Location.Y + rectOfPage.Size.Height - (height);
            Rectangle rect100 = new Rectangle(p, s);

            graphics.FillRectangle(new SolidBrush(Color.Black), rect100);

            foreach (float tmpItem in testPointValues)
            {
                float testPoint = (float)tmpItem;

                float testPointBarHeight = plus * 4;

                Point startTestPointLine = new Point();
                // The mark is four pixel widths long and centred on the bar.
                startTestPointLine.X = (int)(p.X + ((widthDraw/2) - (testPointBarHeight / 2)));

                int heightOfLine = 0;
                if (testPoint != 0 && (histRange / testPoint != 0))
                {
                    if ((histRange / testPoint) >= 1)
                        heightOfLine = (int)(heightAllPixels / (histRange / testPoint));
                    else
                        heightOfLine = (int)heightAllPixels;
                }

                startTestPointLine.Y = rectOfPage.Location.Y + rectOfPage.Size.Height - (heightOfLine);

                // A mark at or below the bar's top lies over the black fill, so it is drawn light
                // green to stay visible. Above the bar it is drawn black on the background.
                Color lineColor = (heightOfLine <= height ? Color.LightGreen : Color.Black);
                Point endTestPointLine = new Point();
                endTestPointLine.X = (int)(startTestPointLine.X + testPointBarHeight);
                endTestPointLine.Y =startTestPointLine.Y;
                graphics.DrawLine(new System.Drawing.Pen(lineColor, plus), startTestPointLine, endTestPointLine);
            }
        }
        #endregion
    }
}
