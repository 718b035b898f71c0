/*
 * Declares an item that draws itself inside a page rectangle with a given font.
 */
using System.Drawing;

namespace MK32LCDConfigurator.Model
{
    public interface IDrawItem
    {
        void DrawItem(Graphics graphics, Rectangle rectOfPage, Font font);
    }
}
