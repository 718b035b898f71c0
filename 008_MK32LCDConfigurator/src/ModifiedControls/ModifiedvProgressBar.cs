/*
 * Paints the bar only by calling the base RenderProgressBar, without calling base.OnPaint.
 */
using System.Windows.Forms;

namespace MK32LCDConfigurator.ModifiedControls
{
    public class ModifiedvProgressBar : VIBlend.WinForms.Controls.vProgressBar
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            RenderProgressBar(e.Graphics);
        }
    }
}
