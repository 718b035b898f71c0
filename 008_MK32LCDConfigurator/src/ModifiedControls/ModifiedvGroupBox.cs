/*
 * Replaces the paint routine of the third-party vGroupBox: it measures a caption slot, draws the
 * themed border with that slot clipped out, fills the title strip and then draws the caption text.
 * The base class's private backGround field and DrawCollapse method are reached by reflection, so
 * both names and DrawCollapse's single Graphics parameter must match the library; a missing field
 * makes GetValue fail with a NullReferenceException.
 */
using System;
using System.Drawing;
using VIBlend.WinForms.Controls;
using System.Reflection;
using VIBlend.Utilities;
using VIBlend.WinForms.Internal;
using System.Windows.Forms;

namespace MK32LCDConfigurator.ModifiedControls
{
	public class ModifiedvGroupBox : vGroupBox
	{
		/// <summary>
		/// Matches DrawCollapse(Graphics) so CreateDelegate can bind it to this instance; a
		/// signature mismatch makes CreateDelegate throw ArgumentException.
		/// </summary>
		public delegate void GraphicDel(Graphics gr);

		protected override void OnPaint(PaintEventArgs e)
		{
			FieldInfo field = typeof(vGroupBox).GetField("backGround", BindingFlags.NonPublic | BindingFlags.Instance);
			BackgroundElement background = (BackgroundElement)field.GetValue(this);
			Graphics graphics = e.Graphics;
			int captionOffset = 8;
			// With collapsing on, the caption starts 24 pixels in instead of 8.
			if (base.EnableGroupBoxCollapse)
			{
				captionOffset = 0x18;
			}
			Rectangle clientRectangle = base.ClientRectangle;
			Rectangle recCaptionSpace = clientRectangle;
			SizeF textSize = graphics.MeasureString(this.Text, this.Font);
			recCaptionSpace.Width = ((int)textSize.Width) + 4;
			recCaptionSpace.Height = (int)textSize.Height;
			// Example: client width 200 and text width 50 give a 54-pixel slot at X 8
			// left-to-right, or at 200 − 54 − 8 = 138 right-to-left.
			if (this.RightToLeft == RightToLeft.Yes)
			{
				recCaptionSpace.X = (clientRectangle.Right - recCaptionSpace.Width) - captionOffset;
			}
			else
			{
				recCaptionSpace.X += captionOffset;
			}
			if (this.Text.Length == 0)
			{
				recCaptionSpace.Width = 0;
			}
			Color currentTextColor = base.Theme.StyleDisabled.TextColor;
			// The border's top runs through the middle of the caption's line height; with no text
			// it starts at 0 and the slot has zero width.
			int topY = clientRectangle.Top + (this.Font.Height / 2);
			if (this.Text.Length == 0)
			{
				topY = 0;
			}
			using (Pen pen = new Pen(ControlPaint.Light(base.Theme.StyleNormal.BorderColor, 1f)))
			{
				using (Pen pen2 = new Pen(ControlPaint.Dark(base.Theme.StyleNormal.BorderColor, 0f)))
				{
					Rectangle bounds = new Rectangle(clientRectangle.Left + 1, topY, clientRectangle.Width - 3, (clientRectangle.Height - 16));
					PaintHelper helper = new PaintHelper();
					helper.GetRoundedPathRect(bounds, (int)base.Theme.Radius);
					background.Bounds = bounds;
					// Clipping out the caption slot keeps the border from being drawn behind the
					// text; the clip is reset before the title strip is painted.
					e.Graphics.Clip = new Region(base.ClientRectangle);
					e.Graphics.ExcludeClip(recCaptionSpace);
					Color themeBorderColor;
					if (base.UseThemeBorderColor)
					{
						themeBorderColor = base.Theme.QueryColorSetter("GroupBoxBorder");
						if (!themeBorderColor.IsEmpty)
						{
							background.DrawElementBorder(e.Graphics, ControlState.Normal, themeBorderColor);
						}
						else
						{
							background.DrawElementBorder(e.Graphics, ControlState.Normal);
						}
					}
					else
					{
						background.DrawElementBorder(e.Graphics, ControlState.Normal, this.BorderColor);
					}
					e.Graphics.ResetClip();
					// A 16-pixel-high strip at the caption is filled with BackColor, then painted
					// over with TitleBackColor when that option is on.
					Rectangle titleRect = new Rectangle((recCaptionSpace.X + 3), 0, (recCaptionSpace.Width - 2), 0x10);
					using (SolidBrush brush = new SolidBrush(this.BackColor))
					{
						e.Graphics.FillRectangle(brush, titleRect);
					}
					if (base.UseTitleBackColor)
					{
						using (SolidBrush brush2 = new SolidBrush(base.TitleBackColor))
						{
							e.Graphics.FillRectangle(brush2, titleRect);
						}
					}
				}
			}
			this.DrawText(graphics, ref recCaptionSpace, ref currentTextColor);
			if (base.EnableGroupBoxCollapse)
			{
				MethodInfo method = typeof(vGroupBox).GetMethod("DrawCollapse", BindingFlags.NonPublic | BindingFlags.Instance);
				GraphicDel del = (GraphicDel)Delegate.CreateDelegate(typeof(GraphicDel), this, method);
				del(graphics);
			}
		}
	}
}
