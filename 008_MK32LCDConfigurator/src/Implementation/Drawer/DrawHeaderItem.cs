/*
 * Draws a header of at most five characters across the top of a page rectangle, one character per
 * equally spaced slot, with an optional horizontal rule below it. All offsets and the pen width
 * come from PageDrawer's relative-pixel factors multiplied by the page size, so the layout scales
 * with the rectangle.
 */
using MK32LCDConfigurator.Model;
using System;
using System.Drawing;

namespace MK32LCDConfigurator.Implementation.Drawer
{
    public class DrawHeaderItem : IDrawHeader, IDrawItem
    {
        private string header;
        private bool drawLine;

        public DrawHeaderItem(string header, bool drawLine)
        {
            this.header = header;
            this.drawLine = drawLine;            
        }

        public void DrawItem(Graphics graphics, Rectangle rectOfPage, Font font)
        {
            float pixInRelationHeight = PageDrawer.PixInRelationHeight * rectOfPage.Size.Height;
            float pixInRelationWidth = PageDrawer.PixInRelationWidth * rectOfPage.Size.Width;

            float penSize = pixInRelationHeight / 2;
            // With no rule drawn, the characters move down by half a relative pixel height; with a
            // rule they start at the top edge.
            float lineIndent = drawLine ? 0 : penSize;

            int linePositon = (int)(pixInRelationHeight * 7);

            int maxSimbolHeader = 5;
            // Headers longer than five characters throw, so callers must cap the text.
            if (header.Length > maxSimbolHeader)
                throw new Exception();

            char[] theHeader = new char[maxSimbolHeader];
            theHeader = header.ToCharArray();

            for (int i = 0; i < theHeader.Length; i++)
            {
                // The width minus two relative pixels of margin on each side is split into five
                // slots. For example, with width 200 and a relative width of 5, each slot is (200
                // - 20) / 5 = 36, so character i starts at X + 10 + 36 * i.
                float shiftFromLeft = (rectOfPage.Width - pixInRelationWidth * 4) / maxSimbolHeader * i;
                string hSimbol = theHeader[i].ToString();
                graphics.DrawString(hSimbol, font, new SolidBrush(Color.Black), new PointF(rectOfPage.Location.X + shiftFromLeft + pixInRelationWidth * 2, rectOfPage.Location.Y + lineIndent));
            }

            if (drawLine)
            {
                // The rule sits 9 relative heights below the top (7 from linePositon plus 2) and
                // spans the full page width.
                PointF pointLeft = new PointF(rectOfPage.Location.X, rectOfPage.Location.Y + linePositon + pixInRelationHeight * 2);
                PointF pointReight = new PointF(rectOfPage.Location.X + rectOfPage.Width, rectOfPage.Location.Y + linePositon + pixInRelationHeight * 2);
                graphics.DrawLine(new Pen(Color.Black, penSize), pointLeft, pointReight);
            }
        }
    }
}
