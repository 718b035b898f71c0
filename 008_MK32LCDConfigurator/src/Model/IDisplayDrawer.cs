/*
 * Declares a drawer that renders a given page onto a supplied Graphics surface.
 */
using System.Drawing;

namespace MK32LCDConfigurator.Model
{
    /// <summary>
    /// Рисовальщик индикации
    /// </summary>
    public interface IDisplayDrawer
    {
        void DrawPage(IDrawPage page, Graphics graphics);
    }
}
