/*
 * Draws a value as up to five right-aligned characters in one text row of an LCD page preview,
 * with each character in its own fixed-width cell inside the page rectangle. Cell width and row
 * height come from the page size and the PageDrawer ratios. A null value draws nothing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using MK32LCDConfigurator.Model;

namespace MK32LCDConfigurator.Implementation.Drawer
{
    internal class DrawStringItem : IDrawSimpleItem
    {
        object value;

        /// <summary>
        /// Row index; each step moves the text down by one fourteen-and-a-half of the digit area
        /// height.
        /// </summary>
        int position;

        public DrawStringItem(object value, int position)
        {
            this.value = value;
            this.position = position;
        }

        #region IDrawItem Members

        /// <summary>
        /// Нарисовать строку
        /// </summary>
        /// <param name="graphics">Графическая библиотека</param>
        /// <param name="rectOfPage">Прямоугольник отрисовки основной цифровой области</param>
        /// <param name="font">Шрифт</param>
        public void DrawItem(Graphics graphics, Rectangle rectOfPage, Font font)
        {
            GraphicsPath path = new GraphicsPath();
            // Ширина подвалов БИС
            float widthSection = PageDrawer.PixInRelationWidth * rectOfPage.Width;
            // Высота подвалов БИС
            float heigthSection = PageDrawer.PixInRelationHeight * rectOfPage.Height;

            string valueStr = "";
            if (value != null)
            {
                // Decimal commas become dots, and longer strings are cut to their first five
                // characters, so "123456" shows as "12345".
                valueStr = value.ToString().Replace(',', '.');
                int maxNumCharBIS = 5;
                if (valueStr.Length > maxNumCharBIS)
                {
                    valueStr = valueStr.Substring(0, 5);
                }
                // Right-aligns the text into five space-padded slots: "3,14" becomes "3.14" and
                // fills them as " 3.14".
                char[] valueArray = new char[maxNumCharBIS];
                char[] valueChars = valueStr.ToCharArray();
                for (int i = 0; i < valueArray.Length; i++)
                    valueArray[i] = ' ';
                Array.Copy(valueChars, 0, valueArray, valueArray.Length - valueChars.Length, valueChars.Length);

                // After the reversal slot 0 holds the last character, and the loop puts slot i in
                // the (i+1)-th cell from the right, so " 3.14" still reads left to right.
                Array.Reverse(valueArray);

                for (int i = maxNumCharBIS - 1; i >= 0; i--)
                {
                    float heightDigit = rectOfPage.Height - (heigthSection * 9f);
                    float widthDigit = (rectOfPage.Width - (widthSection * 4)) / maxNumCharBIS;
                    // x steps left from the right edge less two margins; i = 0 gives the rightmost
                    // cell.
                    float xPos = rectOfPage.Location.X + rectOfPage.Width - widthSection * 2 - (widthDigit * (i + 1));
                    float yPos = (position * (heightDigit / 14.5f)) + rectOfPage.Location.Y + heigthSection;
                    graphics.DrawString(valueArray[i].ToString(), font,
                        new SolidBrush(Color.Black), xPos, yPos);

                    StringFormat strFormat = new StringFormat();
                    path.AddString(valueArray[i].ToString(), font.FontFamily,
                        (int)font.Style, font.Size,
                        new PointF(xPos, yPos), StringFormat.GenericDefault);
                }
            }
        }

        #endregion
    }
}
