// Stand-in for the DevExpress WinForms library (not the real product): DevExpress.Utils enums, appearance and format objects, DevExpress.LookAndFeel, DevExpress.Data.Mask.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, Custom }
    public enum HorzAlignment { Default, Near, Center }
    public enum VertAlignment { Default, Top, Center }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum ToolTipAnchor { Default }

    public class KeyShortcut
    {
        /// <summary>
        /// The key is ignored in this stub, whereas the DevExpress KeyShortcut keeps it as its Key.
        /// </summary>
        public KeyShortcut(Keys key) { }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject
    {
        Font font; Color back, fore;
        public Font Font { get => font ?? Control.DefaultFont; set { font = value; Options.UseFont = value != null; } }
        public Color BackColor { get => back; set { back = value; Options.UseBackColor = !value.IsEmpty; } }
        /// <summary>
        /// Setting ForeColor turns on no option flag here, whereas DevExpress also sets
        /// Options.UseForeColor; ApplyTo applies any non-empty fore colour instead.
        /// </summary>
        public Color ForeColor { get => fore; set => fore = value; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public void FillRectangle(GraphicsCache cache, Rectangle bounds)
        {
            using (var b = new SolidBrush(BackColor)) cache.Graphics.FillRectangle(b, bounds);
        }
        // Applies the set font and colours to a control (used by the editors).
        internal void ApplyTo(Control c)
        {
            if (Options.UseFont && font != null) c.Font = font;
            if (Options.UseBackColor && !back.IsEmpty && back.A == 255) c.BackColor = back; // Transparent: the parent shows, as by default
            if (!fore.IsEmpty) c.ForeColor = fore;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
        public string Format(object value)
        {
            if (value == null) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is System.IFormattable f)
                return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null);
            return value.ToString();
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, Skin }
    public class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}

namespace DevExpress.Data.Mask
{
    /// <summary>
    /// Both classes are empty in this stub and serve only as type markers for the MaskManagerType
    /// setting; in DevExpress they carry out the mask editing.
    /// </summary>
    public class SimpleMaskManager { }
    public class RegExpMaskManager { }
}
