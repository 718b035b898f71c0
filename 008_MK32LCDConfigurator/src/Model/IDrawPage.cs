using System.Windows.Forms;
using System.Drawing;

namespace MK32LCDConfigurator.Model
{
    /// <summary>
    /// Страница, рисуемая на WinForms Control
    /// </summary>
    public interface IDrawPage
    {
        /// <summary>
        /// Adds an item to be drawn with this page.
        /// </summary>
        void AddDrawItem(IDrawItem drawItem);

        /// <summary>
        /// Draws all added items and returns the area of the page.
        /// </summary>
        RectangleF DrawPage();
    }
}
