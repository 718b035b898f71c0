/*
 * Paints a preview of the LCD module onto a Graphics. DrawPage derives a scale from the visible
 * clip height and places a grey module body. It draws a rounded light-green indicator in the body,
 * then a logo and numbered guide lines. Finally, every registered draw item paints itself into the
 * indicator's inner rectangle, using a font sized from that rectangle. Items are drawn after the
 * page background, in the order AddDrawItem received them, and the body rectangle is returned.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MK32LCDConfigurator.Implementation.Drawer
{
    public class PageDrawer : MK32LCDConfigurator.Model.IDrawPage
    {
        private Graphics graphics;
        private int scale;

        public static float PixInRelationHeight
        {
            get { return 0.0082f; }
        }

        public static float PixInRelationWidth
        {
            get { return 0.0312f; }
        }

        /// <summary>
        /// Horizontal shift applied to the indicator, 8 pixels per unit of scale: 14.4 at the
        /// default scale of 1.8.
        /// </summary>
        public static float BodyModuleLeftOffset(float scale)
        {
            return (float)(scale * 8);
        }

        private Color backgroundColor;

        private List<MK32LCDConfigurator.Model.IDrawItem> drawItems = new List<MK32LCDConfigurator.Model.IDrawItem>();
        
        /// <summary>
        /// Scratch point reused first for the outer indicator rectangle and then for the inner one.
        /// </summary>
        private Point location;
        
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="graphics">Средставо взаимодействия с графикой</param>
        public PageDrawer(Graphics graphics)
        {
            this.graphics = graphics;
            backgroundColor = Color.LightGreen;
        }


        /// <summary>
        /// Добавить элемент для отрисовки
        /// </summary>
        /// <param name="item">Элемент доя отрисовки</param>
        public void AddDrawItem(MK32LCDConfigurator.Model.IDrawItem item)
        {
            drawItems.Add(item);
        }

        /// <summary>
        /// Отрисовка страницы
        /// </summary>
        /// <returns>Прямоугольная область отрисованной страницы</returns>
        public RectangleF DrawPage()
        {
            // For clip heights of 553 or less the scale stays 1.8. Above that it grows with the
            // height; for example, 700 gives (700 - 223 + 20) * 0.005 = 2.485.
            float scale = 1.8f;
          
            int height = 62;
            int width = 223;
            
            if (graphics.VisibleClipBounds.Height > width + 330)
                scale = (graphics.VisibleClipBounds.Height - width + 20) * 0.005f;


            // Size takes width first, so the body is 62*scale wide and 223*scale tall: 111 by 401
            // at scale 1.8.
            Size bodySize = new Size((int)(height * scale), (int)(width * scale));

            float bodyModuleLeftOffset = BodyModuleLeftOffset(scale);
           
            ///<summary> Горизонтальная прокрутка</summary>
            Boolean horScrolIsVisible = bodySize.Width < graphics.VisibleClipBounds.Width;

            ///<summary> Вертикальная прокрутка</summary>
            Boolean vertScrolIsVisible = bodySize.Height < graphics.VisibleClipBounds.Height;

            PointF bodyLocation = new PointF();
            // horScrolIsVisible is true when the body fits the clip width; the body is then
            // centred, and otherwise it starts at the left edge. The vertical flag works the same
            // way.
            bodyLocation.X = horScrolIsVisible ? (graphics.VisibleClipBounds.Width - bodySize.Width)/2 : 0;
            bodyLocation.Y = vertScrolIsVisible ? (graphics.VisibleClipBounds.Height - bodySize.Height)/2: 0;
            RectangleF BodyModuleBounds = new RectangleF(bodyLocation,bodySize);

            // output button size
            Size indicatorSize = new Size((int)(36 * scale), (int)(126 * scale));
            // The outer indicator is 36 by 126 scaled (64 by 226 at scale 1.8). It is centred in
            // the body and then moved right by BodyModuleLeftOffset.
            location.X = (int)((bodySize.Width - indicatorSize.Width) / 2 + bodyLocation.X + bodyModuleLeftOffset);
            location.Y = (int)((bodySize.Height - indicatorSize.Height) / 2 + bodyLocation.Y);
            Rectangle outputBoundsEx = new Rectangle(location, indicatorSize);

            // проведение области кнопки индикатора
            GraphicsPath outputBoundPathEx = GetRoundedRectanglePath(outputBoundsEx,new SizeF(20,20));
            graphics.FillPath(new SolidBrush(backgroundColor), outputBoundPathEx);
            graphics.DrawPath(new Pen(new SolidBrush(Color.Gray), 2), outputBoundPathEx);

            // расчет рассматриваемой области с учетом отступов от обрамления кнопки
            Size indicatorSize2 = new Size((int)(32 * scale), (int)(122 * scale));
            // The inner area is 4 scaled units smaller each way and gets the same centring and
            // shift, so it sits about 2*scale inside the outer border. Draw items paint into this
            // area.
            location.X = (int)((bodySize.Width - indicatorSize2.Width) / 2 + bodyLocation.X + bodyModuleLeftOffset);
            location.Y = (int)((bodySize.Height - indicatorSize2.Height) / 2 + bodyLocation.Y);
            Rectangle outputBounds = new Rectangle(location, indicatorSize2);

            // For example, an inner height of 219 at scale 1.8 gives 1.7958, and the bold output
            // font is 8 times that, about 14.4 pixels.
            float px_mHeight = PageDrawer.PixInRelationHeight * outputBounds.Height;

            // расчет шрифта с учетом высоты рассматриваемой области
            string fontName = "Lucida Console";
            if (SystemFonts.GetFontByName(fontName) == null)
                fontName = "Courier New";

            Font outputFont = new Font(fontName, px_mHeight * 8,
                FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);

            GraphicsPath path = new GraphicsPath();
      
            // The path's default fill mode is Alternate, so wherever the rounded indicator
            // overlaps the rectangle, the fill is cancelled. The grey paint below therefore leaves
            // the green indicator showing.
            path.AddRectangle(BodyModuleBounds);
            path.AddPath( GetRoundedRectanglePath(new RectangleF(outputBoundsEx.X, outputBoundsEx.Y, outputBoundsEx.Width, outputBoundsEx.Height),new SizeF(20,20)),false);
            graphics.FillPath(new SolidBrush(Color.FromArgb(212, 212, 216)), path);

            RectangleF rect = new RectangleF(bodyLocation.X + 1, bodyLocation.Y + 1,
                bodySize.Width - 2, bodySize.Height - 2);

            // body module drawing
            graphics.DrawRectangles(new Pen(Color.Black, 1f), new RectangleF[] { rect });

            float logoWidth = 23 * scale;
            float logoHeigth = 21 * scale;
            // The logo starts a quarter of the body width in from the left and 5% of the body
            // height down, and is 23 by 21 scaled units in size.
            Rectangle logoRect = new Rectangle((int)(bodyLocation.X + height*scale*0.25f), (int)(bodyLocation.Y + width*scale*0.05f), (int)logoWidth, (int)logoHeigth);
            graphics.DrawImage(MK32LCDConfigurator.Properties.Resources.vbEmbleme, logoRect);

            GraphicsPath path2 = new GraphicsPath();
            path2.AddRectangle(logoRect);

            if (drawItems.Count > 0)
            {
                float px_mWidth = PixInRelationWidth * outputBounds.Width;
                px_mHeight = PixInRelationHeight * outputBounds.Height;
                // Draws four guide lines when any item is a DrawBarItem, and fourteen otherwise.
                // No lines are drawn when there are no items.
                int strCount = (drawItems.Exists(x => x is DrawBarItem) 
                    ? 4 : 14);

                for (int i = 1; i <= strCount; i++)
                {
                    float top = px_mHeight * 8;
                    float left = bodyLocation.X + 5 * scale;
                    float right = outputBounds.X + outputBounds.Width;
                    // Line i sits i/14.5 of the inner height that remains after a font-height top
                    // margin, measured from the inner area's top plus one px_mHeight. Each number
                    // label is drawn just above its line.
                    float bottom = top + i *
                        ((indicatorSize2.Height - top) / 14.5f) + outputBounds.Location.Y + px_mHeight;
                    // Lines run from 5 scaled units inside the body's left edge to the inner
                    // area's right edge.
                    graphics.DrawLine(new Pen(Color.DarkGray, scale * 0.5f), left,bottom, right, bottom);

                    Font smallFont = new Font(fontName, px_mHeight * 6, FontStyle.Regular,
                        System.Drawing.GraphicsUnit.Pixel);
                    graphics.DrawString(i.ToString(), smallFont, new SolidBrush(Color.Maroon), new PointF(left,bottom - px_mHeight * 6));
                }
            }

            foreach (MK32LCDConfigurator.Model.IDrawItem item in drawItems)
            {
                // Each item receives the inner rectangle and the shared output font.
                item.DrawItem(graphics, outputBounds, outputFont);
            }

            return BodyModuleBounds;
        }

        private GraphicsPath GetRoundedRectanglePath(RectangleF rect, SizeF roundSize)
        {
            // Traces the outline clockwise, starting with the top edge. roundSize is the full size
            // of each corner ellipse, so 20 by 20 gives a radius of 10 pixels that does not follow
            // the scale.
            GraphicsPath roundedRect = new GraphicsPath();
            roundedRect.AddLine(rect.Left + roundSize.Width / 2, rect.Top, rect.Right - roundSize.Width / 2, rect.Top);
            // GDI+ measures arc angles clockwise from the positive x axis, so starting at 270 and
            // sweeping 90 draws the top-right corner.
            roundedRect.AddArc(rect.Right - roundSize.Width, rect.Top,
                roundSize.Width, roundSize.Height, 270, 90);
            roundedRect.AddLine(rect.Right, rect.Top + roundSize.Height / 2, rect.Right, rect.Bottom - roundSize.Height / 2);
            roundedRect.AddArc(rect.Right - roundSize.Width, rect.Bottom - roundSize.Height,
                roundSize.Width, roundSize.Height, 0, 90);
            roundedRect.AddLine(rect.Right - roundSize.Width / 2, rect.Bottom, rect.Left + roundSize.Width / 2, rect.Bottom);
            roundedRect.AddArc(rect.Left, rect.Bottom - roundSize.Height,
                roundSize.Width, roundSize.Height, 90, 90);
            roundedRect.AddLine(rect.Left, rect.Bottom - roundSize.Height / 2, rect.Left, rect.Top + roundSize.Height / 2);
            roundedRect.AddArc(rect.Left, rect.Top,
                roundSize.Width, roundSize.Height, 180, 90);
            roundedRect.CloseFigure();
            return roundedRect;
        }
    }
}
