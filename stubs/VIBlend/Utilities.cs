// Stands in for VIBlend.Utilities (VIBlend WinForms Controls, commercial): the theme names 008 sets
// (other themes are cast from numbers there), and the control state its group box draws with.
namespace VIBlend.Utilities
{
    public enum VIBLEND_THEME
    {
        OFFICEBLUE = 0,
        OFFICE2007BLACK = 1,
        OFFICE2007SILVER = 2,
        OFFICE2013 = 3
    }

    public enum ControlState
    {
        Normal,
        Hover,
        Pressed,
        Disabled
    }
}

namespace VIBlend.Utilities
{
    using System.Drawing;

    /// <summary>The colours of one control state of a theme.</summary>
    public class StyleColors
    {
        public Color TextColor { get; set; }
        public Color BorderColor { get; set; }
        public Color FillColor { get; set; }
    }

    /// <summary>The look of a control under a VIBLEND_THEME: state colours, corner radius, named colours.</summary>
    public class ControlTheme
    {
        public ControlTheme(VIBLEND_THEME theme)
        {
            StyleNormal = new StyleColors { TextColor = Color.Black, BorderColor = Color.FromArgb(160, 170, 185), FillColor = Color.FromArgb(225, 232, 242) };
            StyleDisabled = new StyleColors { TextColor = Color.FromArgb(70, 70, 70), BorderColor = Color.Silver, FillColor = Color.Gainsboro };
            Radius = 2;
        }

        public StyleColors StyleNormal { get; private set; }
        public StyleColors StyleDisabled { get; private set; }
        public float Radius { get; set; }

        /// <summary>A colour the theme names ("GroupBoxBorder"...); Color.Empty when it has none.</summary>
        public Color QueryColorSetter(string name)
        {
            return Color.Empty;
        }
    }
}
