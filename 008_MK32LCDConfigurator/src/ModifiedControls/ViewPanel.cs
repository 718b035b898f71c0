using System.Windows.Forms;

namespace MK32LCDConfigurator.ModifiedControls
{
    /// <summary>
    /// Панель, которая в процессе отрисовки не заливает себя фоном
    /// </summary>
    public class ViewPanel : System.Windows.Forms.Panel
    {
        /// <summary>
        /// Skipping the background fill leaves the area to the Paint handlers, which avoids flicker
        /// from erasing before each repaint.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // do nothing!
        }
    }
}
