/*
 * Draws a checkbox as a round lamp instead of the standard box: the check state picks the fill
 * color of a small circle, and the caption is drawn to its right. Setting LightColor repaints the
 * control so the new color shows at once.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Calvotro.ModuleConfigurator.CommonControls
{
	[DisplayName("LightIndicator")]
	public class LightIndicator : System.Windows.Forms.CheckBox
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private Color m_LightColor;

		public LightIndicator()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// UserPaint hands all drawing to OnPaint below; AllPaintingInWmPaint keeps background
			// erasing inside the paint pass, which OnPaint covers by clearing to BackColor.
			this.SetStyle(ControlStyles.UserPaint,true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint,true);

			m_LightColor = Color.LimeGreen;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// LightIndicator
			// 
			this.SuspendLayout();
			this.ResumeLayout(false);

		}
		#endregion

		[Category("Appearance")]
		[Description("Emission color.")]
		public Color LightColor
		{
			get {return m_LightColor;}
			set
			{
				m_LightColor = value;
				Invalidate();
			}
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
		{
			pe.Graphics.Clear(BackColor);

			Color brushColor = BackColor;

			// In three-state mode an indeterminate box gets the gray ControlDark fill, while
			// unchecked uses BackColor so the lamp looks off.
			if (ThreeState)
			{
				switch(CheckState)
				{
					case CheckState.Checked:
						brushColor = m_LightColor;
						break;
					case CheckState.Indeterminate:
						brushColor = SystemColors.ControlDark;
						break;
					case CheckState.Unchecked:
						brushColor = BackColor;
						break;
				}
			}
			else
			{
				brushColor = (Checked) ? m_LightColor : BackColor;
			}

			// The 12x12 dark-gray outline reaches one pixel right of and below the 11x11 black
			// one, giving a shaded edge; text starts at x=14, just past it.
			pe.Graphics.FillEllipse(new SolidBrush(brushColor),1,1,11,11);
			pe.Graphics.DrawEllipse(Pens.DarkGray,1,1,12,12);
			pe.Graphics.DrawEllipse(Pens.Black,1,1,11,11);
			pe.Graphics.DrawString(this.Text,this.Font,Brushes.Black,14,0);
		}

		public override Size GetPreferredSize(Size proposedSize)
		{
			return base.GetPreferredSize (proposedSize);
		}
	}
}
