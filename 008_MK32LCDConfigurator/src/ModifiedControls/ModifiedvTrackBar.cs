/*
 * A track bar that fills its client area with the back colour before drawing the bar.
 */
using System.Drawing;
using System.Windows.Forms;
using VIBlend.WinForms.Controls;

namespace MK32LCDConfigurator.ModifiedControls
{
	class ModifiedvTrackBar : vTrackBar
	{
		protected override void OnPaint(PaintEventArgs e)
		{

			using (Brush back = new SolidBrush(BackColor))
			{
				e.Graphics.FillRectangle(back, ClientRectangle);
			}

            DrawTrackBar(e);
		}
	}
}
