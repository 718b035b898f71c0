/*
 * Draws a checkbox as a small round lamp with its caption to the right, in place of the standard
 * check glyph. The lamp shows the light color when checked, a dark system color when indeterminate
 * in three-state mode, and the background color otherwise. Setting the light color repaints the
 * control at once.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace Calvotro.ModuleConfigurator.CommonControls
{
    [DisplayName("LightIndicator")]
    public partial class LightIndicator : CheckBox
    {
        Color m_LightColor;

        public LightIndicator()
        {
            this.InitializeComponent();
            // With these styles OnPaint does all the drawing, so the base checkbox look is
            // replaced.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.m_LightColor = Color.LimeGreen;
        }

        [Category("Appearance")]
        [Description("Emission color.")]
        public Color LightColor
        {
            get
            {
                return this.m_LightColor;
            }
            set
            {
                this.m_LightColor = value;
                // Repaint so the new color shows without waiting for another redraw.
                this.Invalidate();
            }
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            pe.Graphics.Clear(BackColor);
            Color cColor = this.BackColor;
            if (ThreeState)
            {
                switch (CheckState)
                {
                    case CheckState.Checked:
                        cColor = m_LightColor;
                        break;
                    case CheckState.Indeterminate:
                        cColor = SystemColors.ControlDark;
                        break;
                    case CheckState.Unchecked:
                        cColor = BackColor;
                        break;
                }
            }
            else
            {
                // In two-state mode, only Checked lights the lamp.
                cColor = (Checked) ? m_LightColor : BackColor;

            }
            // The lamp is an 11-pixel circle at (1,1), and the text starts at x=14, just past the
            // outline.
            pe.Graphics.FillEllipse(new SolidBrush(cColor), 1, 1, 11, 11);
            pe.Graphics.DrawEllipse(Pens.DarkGray, 1, 1, 12, 12);
            pe.Graphics.DrawEllipse(Pens.Black, 1, 1, 11, 11);
            pe.Graphics.DrawString(this.Text, Font, Brushes.Black, 14, 0);
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            return base.GetPreferredSize(proposedSize);
        }
    }
}
