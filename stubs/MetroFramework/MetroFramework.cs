// Stand-in for the MetroFramework UI library, which no package registry here serves: thin
// subclasses of the WinForms controls with only the members the program's forms set. Theme Dark
// gives a dark background with light text, Light the reverse; UseStyleColors paints a label's text
// in its Style colour; FontSize sets a label's font size.
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroThemeStyle { Light, Dark }

    public enum MetroColorStyle { Blue }

    public enum MetroLabelSize { Small, Medium, Tall }

    internal static class MetroPaint
    {
        public static Color BackColor(MetroThemeStyle theme)
        {
            return theme == MetroThemeStyle.Dark ? Color.FromArgb(17, 17, 17) : Color.White;
        }

        public static Color ForeColor(MetroThemeStyle theme)
        {
            return theme == MetroThemeStyle.Dark ? Color.FromArgb(170, 170, 170) : Color.FromArgb(17, 17, 17);
        }

        public static Color StyleColor(MetroColorStyle style)
        {
            return Color.FromArgb(0, 174, 219);
        }

        public static void Apply(Control control, MetroThemeStyle theme)
        {
            control.BackColor = BackColor(theme);
            control.ForeColor = ForeColor(theme);
        }
    }
}

namespace MetroFramework.Forms
{
    /// <summary>
    /// Keeps the ordinary window frame and draws only the title text, unlike MetroFramework, whose
    /// MetroForm is borderless and paints its own title bar and window buttons.
    /// </summary>
    public class MetroForm : Form
    {
        private MetroThemeStyle _theme;

        /// <summary>
        /// The designer code lays its controls out inside a 60-pixel header that shows the title.
        /// </summary>
        public MetroForm()
        {
            Padding = new Padding(20, 60, 20, 20);
            Theme = MetroThemeStyle.Light;
        }

        public MetroThemeStyle Theme
        {
            get { return _theme; }
            set { _theme = value; MetroPaint.Apply(this, value); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var font = new Font(FontFamily.GenericSansSerif, 24f, GraphicsUnit.Pixel))
                TextRenderer.DrawText(e.Graphics, Text, font, new Point(20, 20), MetroPaint.ForeColor(_theme));
        }
    }
}

namespace MetroFramework.Controls
{
    public class MetroButton : Button
    {
        private MetroThemeStyle _theme;
        private MetroColorStyle _style;

        public MetroButton()
        {
            FlatStyle = FlatStyle.Flat;
            Theme = MetroThemeStyle.Light;
        }

        public MetroThemeStyle Theme
        {
            get { return _theme; }
            set { _theme = value; MetroPaint.Apply(this, value); }
        }

        public MetroColorStyle Style
        {
            get { return _style; }
            set { _style = value; FlatAppearance.BorderColor = MetroPaint.StyleColor(value); }
        }

        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }
    }

    public class MetroTile : MetroButton
    {
        public MetroTile()
        {
            // The blue is set once here; a later Theme assignment goes through MetroButton's
            // setter and repaints the tile in the theme's colours, unlike MetroFramework, where a
            // tile keeps its style colour under either theme.
            BackColor = MetroPaint.StyleColor(Style);
            ForeColor = Color.White;
            TextAlign = ContentAlignment.BottomLeft;
        }
    }

    public class MetroLabel : Label
    {
        private MetroThemeStyle _theme;
        private MetroLabelSize _fontSize;
        private bool _useStyleColors;

        public MetroLabel()
        {
            Theme = MetroThemeStyle.Light;
            FontSize = MetroLabelSize.Medium;
        }

        public MetroThemeStyle Theme
        {
            get { return _theme; }
            set { _theme = value; MetroPaint.Apply(this, value); UseStyleColors = _useStyleColors; }
        }

        public MetroLabelSize FontSize
        {
            get { return _fontSize; }
            set
            {
                _fontSize = value;
                var size = value == MetroLabelSize.Small ? 12f : value == MetroLabelSize.Medium ? 14f : 18f;
                Font = new Font(FontFamily.GenericSansSerif, size, GraphicsUnit.Pixel);
            }
        }

        public bool UseStyleColors
        {
            get { return _useStyleColors; }
            set
            {
                _useStyleColors = value;
                ForeColor = value ? MetroPaint.StyleColor(MetroColorStyle.Blue) : MetroPaint.ForeColor(_theme);
            }
        }
    }

    public class MetroComboBox : ComboBox
    {
        private MetroThemeStyle _theme;

        public MetroComboBox()
        {
            Theme = MetroThemeStyle.Light;
        }

        public MetroThemeStyle Theme
        {
            get { return _theme; }
            set { _theme = value; MetroPaint.Apply(this, value); }
        }

        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }
    }

    public class MetroTextBox : TextBox
    {
        private MetroThemeStyle _theme;

        public MetroTextBox()
        {
            Theme = MetroThemeStyle.Light;
        }

        public MetroButton CustomButton { get; } = new MetroButton();

        /// <summary>
        /// WaterMarkColor and WaterMarkFont are only stored here and nothing draws a watermark,
        /// unlike MetroFramework, which paints its watermark text with them.
        /// </summary>
        public Color WaterMarkColor { get; set; }

        public Font WaterMarkFont { get; set; }

        public MetroThemeStyle Theme
        {
            get { return _theme; }
            set { _theme = value; MetroPaint.Apply(this, value); }
        }

        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }
    }

    public class MetroTabControl : TabControl
    {
        private MetroThemeStyle _theme;

        public MetroTabControl()
        {
            Theme = MetroThemeStyle.Light;
        }

        public MetroThemeStyle Theme
        {
            get { return _theme; }
            set { _theme = value; MetroPaint.Apply(this, value); }
        }

        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }
    }
}
