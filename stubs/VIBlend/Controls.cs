// Stands in for VIBlend's simple controls (VIBlend WinForms Controls, commercial): vButton, vToggleButton,
// vRadioButton, vCheckBox, vLabel, vTextBox, vProgressBar, vTrackBar, vGroupBox, vListBox with ListItem,
// vApplicationMenuItem. Each is the plain WinForms control with the VIBlend properties 008 sets; the
// theme properties are kept and not drawn. vGroupBox keeps the private field backGround and the
// method DrawCollapse that 008's ModifiedvGroupBox reaches by reflection.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VIBlend.Utilities;
using VIBlend.WinForms.Internal;

namespace VIBlend.WinForms.Controls
{
    public enum LabelItemStyle
    {
        TextOnly,
        ImageOnly,
        TextAndImage
    }

    public enum vApplicationMenuItemType
    {
        Default,
        Header,
        Item,
        MenuItem
    }

    public class vButton : Button
    {
        public bool AllowAnimations { get; set; }
        public byte RoundedCornersMask { get; set; }
        public VIBLEND_THEME VIBlendTheme { get; set; }
        public bool PaintBorder { get; set; } = true;
        public bool PaintDefaultFill { get; set; } = true;
        public bool PaintFill { get; set; } = true;
        public bool StretchImage { get; set; }
    }

    /// <summary>A button that stays pressed: Toggle flips on each click, and every change raises ToggleStateChanged.</summary>
    public class vToggleButton : Button
    {
        private CheckState toggle = CheckState.Unchecked;

        public event EventHandler ToggleStateChanged;

        public bool AllowAnimations { get; set; }
        public byte RoundedCornersMask { get; set; }
        public VIBLEND_THEME VIBlendTheme { get; set; }
        public string StyleKey { get; set; }

        public CheckState Toggle
        {
            get { return toggle; }
            set
            {
                if (toggle == value)
                    return;
                toggle = value;
                Invalidate();
                if (ToggleStateChanged != null)
                    ToggleStateChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Toggle = toggle == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (toggle == CheckState.Checked)
                using (Pen pen = new Pen(Color.FromArgb(46, 36, 73), 2))
                    pevent.Graphics.DrawRectangle(pen, 1, 1, Width - 3, Height - 3);
        }
    }

    public class vRadioButton : RadioButton
    {
        public Color CheckMarkColor { get; set; }

        /// <summary>An auto-sized button takes its preferred size at once (callers place it by its size).</summary>
        public override bool AutoSize
        {
            get { return base.AutoSize; }
            set
            {
                base.AutoSize = value;
                if (value)
                    Size = PreferredSize;
            }
        }
        public VIBLEND_THEME VIBlendTheme { get; set; }
    }

    public class vCheckBox : CheckBox
    {
        public VIBLEND_THEME VIBlendTheme { get; set; }
    }

    public class vLabel : Label
    {
        public LabelItemStyle DisplayStyle { get; set; }
        public bool Ellipsis { get; set; }
        public ContentAlignment ImageAlignment { get; set; }
        public bool Multiline { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public bool UseMnemonics { get; set; }
        public VIBLEND_THEME VIBlendTheme { get; set; }
    }

    public class vTextBox : TextBox
    {
        public Size BoundsOffset { get; set; }
        public Color ControlBorderColor { get; set; }
        public string DefaultText { get; set; }
        public Font DefaultTextFont { get; set; }
        public VIBLEND_THEME VIBlendTheme { get; set; }
    }

    public class vApplicationMenuItem : Control
    {
        private readonly List<vApplicationMenuItem> items = new List<vApplicationMenuItem>();

        public List<vApplicationMenuItem> Items
        {
            get { return items; }
        }

        public ContentAlignment ImageAlignment { get; set; }
        public vApplicationMenuItemType ItemType { get; set; }
        public vApplicationMenuItem SelectedChildMenuItem { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public VIBLEND_THEME VIBlendTheme { get; set; }
    }

    /// <summary>A progress bar drawn by RenderProgressBar, with a transparent back colour allowed.</summary>
    public class vProgressBar : Control
    {
        private int minimum;
        private int maximum = 100;
        private int value;

        public vProgressBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public int Step { get; set; }
        public byte RoundedCornersMask { get; set; }
        public VIBLEND_THEME VIBlendTheme { get; set; }

        public int Minimum
        {
            get { return minimum; }
            set { minimum = value; Invalidate(); }
        }

        public int Maximum
        {
            get { return maximum; }
            set { maximum = value; Invalidate(); }
        }

        public int Value
        {
            get { return value; }
            set { this.value = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            RenderProgressBar(e.Graphics);
        }

        protected void RenderProgressBar(Graphics graphics)
        {
            Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
            if (r.Width <= 0 || r.Height <= 0)
                return;
            using (Brush back = new SolidBrush(Color.White))
                graphics.FillRectangle(back, r);
            int range = Math.Max(1, maximum - minimum);
            int done = Math.Max(0, Math.Min(range, value - minimum));
            int width = (int)((long)r.Width * done / range);
            if (width > 0)
                using (Brush fill = new SolidBrush(Color.FromArgb(92, 170, 92)))
                    graphics.FillRectangle(fill, 0, 0, width, r.Height);
            using (Pen pen = new Pen(Color.FromArgb(101, 147, 207)))
                graphics.DrawRectangle(pen, r);
        }
    }

    public class vTrackBar : Control
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 10;
        public int Value { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            DrawTrackBar(e);
        }

        protected void DrawTrackBar(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            int y = r.Height / 2;
            e.Graphics.DrawLine(Pens.Gray, 4, y, r.Width - 4, y);
            int range = Math.Max(1, Maximum - Minimum);
            int x = 4 + (r.Width - 8) * Math.Max(0, Math.Min(range, Value - Minimum)) / range;
            e.Graphics.FillRectangle(Brushes.SteelBlue, x - 3, y - 6, 6, 12);
        }
    }

    /// <summary>A group box drawn by the theme: a border (its background element) with the caption over it.</summary>
    public class vGroupBox : GroupBox
    {
        private BackgroundElement backGround;
        private VIBLEND_THEME vIBlendTheme;

        public vGroupBox()
        {
            Theme = new ControlTheme(vIBlendTheme);
            backGround = new BackgroundElement(Theme);
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
        }

        public ControlTheme Theme { get; private set; }
        public bool EnableGroupBoxCollapse { get; set; }
        public bool UseThemeBorderColor { get; set; }
        public Color BorderColor { get; set; } = Color.FromArgb(160, 170, 185);
        public bool UseTitleBackColor { get; set; }
        public Color TitleBackColor { get; set; }

        public VIBLEND_THEME VIBlendTheme
        {
            get { return vIBlendTheme; }
            set { vIBlendTheme = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle client = ClientRectangle;
            int top = Text.Length == 0 ? 0 : Font.Height / 2;
            backGround.Bounds = new Rectangle(client.Left, top, client.Width - 1, client.Height - top - 1);
            backGround.DrawElementBorder(e.Graphics, ControlState.Normal, UseThemeBorderColor ? Theme.StyleNormal.BorderColor : BorderColor);
            Size text = TextRenderer.MeasureText(Text, Font);
            Rectangle caption = new Rectangle(8, 0, text.Width, text.Height);
            using (Brush brush = new SolidBrush(BackColor == Color.Transparent ? Parent != null ? Parent.BackColor : SystemColors.Control : BackColor))
                e.Graphics.FillRectangle(brush, caption);
            Color color = Theme.StyleNormal.TextColor;
            DrawText(e.Graphics, ref caption, ref color);
            if (EnableGroupBoxCollapse)
                DrawCollapse(e.Graphics);
        }

        protected void DrawText(Graphics graphics, ref Rectangle bounds, ref Color color)
        {
            TextRenderer.DrawText(graphics, Text, Font, bounds, color, TextFormatFlags.Left | TextFormatFlags.Top);
        }

        /// <summary>The collapse glyph at the top left (reached by name from derived classes).</summary>
        protected void DrawCollapse(Graphics graphics)
        {
            Rectangle box = new Rectangle(2, 2, 10, 10);
            graphics.FillRectangle(Brushes.White, box);
            graphics.DrawRectangle(Pens.Gray, box);
            graphics.DrawLine(Pens.Black, 4, 7, 10, 7);
        }
    }

    /// <summary>An item of a vListBox: the text shown and a tag.</summary>
    public class ListItem
    {
        private string text = string.Empty;
        internal vListBox Owner;

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                if (Owner != null)
                    Owner.RefreshList();
            }
        }

        public object Tag { get; set; }

        public override string ToString()
        {
            return text;
        }
    }

    /// <summary>A list box of ListItems.</summary>
    public class vListBox : ListBox
    {
        private readonly ListItemCollection items;

        public vListBox()
        {
            items = new ListItemCollection(this);
        }

        public new ListItemCollection Items
        {
            get { return items; }
        }

        public new ListItem SelectedItem
        {
            get { return base.SelectedItem as ListItem; }
            set { base.SelectedItem = value; }
        }

        public byte RoundedCornersMaskListItem { get; set; }
        public VIBLEND_THEME VIBlendTheme { get; set; }
        public VIBLEND_THEME VIBlendScrollBarsTheme { get; set; }

        internal void RefreshList()
        {
            RefreshItems();
        }

        internal ObjectCollection BaseItems
        {
            get { return base.Items; }
        }

        public class ListItemCollection
        {
            private readonly vListBox owner;

            internal ListItemCollection(vListBox owner)
            {
                this.owner = owner;
            }

            public int Count
            {
                get { return owner.BaseItems.Count; }
            }

            public ListItem this[int index]
            {
                get { return (ListItem)owner.BaseItems[index]; }
            }

            public void Add(ListItem item)
            {
                item.Owner = owner;
                owner.BaseItems.Add(item);
            }

            public void Insert(ListItem item, int index)
            {
                item.Owner = owner;
                owner.BaseItems.Insert(index, item);
            }

            public void Remove(ListItem item)
            {
                owner.BaseItems.Remove(item);
                item.Owner = null;
            }

            public int IndexOf(ListItem item)
            {
                return owner.BaseItems.IndexOf(item);
            }

            public void Clear()
            {
                owner.BaseItems.Clear();
            }
        }
    }
}
