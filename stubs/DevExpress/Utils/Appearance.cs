// Stand-in for DevExpress.Utils appearance, text options, format info, PointFloat and shared enums.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>
    /// Enums, format info, appearance and text options here only hold settings: each appearance
    /// change raises Changed, and ApplyTo copies just the colours and font that were set onto a
    /// WinForms control.
    /// </summary>
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum Trimming { Default, None, EllipsisCharacter }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, DateTime, Custom }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
        public IFormatProvider Format { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString))
            {
                try { return FormatString.Contains("{") ? string.Format(Format, FormatString, value) : value is IFormattable f ? f.ToString(FormatString, Format) : value.ToString(); }
                catch (FormatException) { }
            }
            return Convert.ToString(value);
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool HighPriority { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public Trimming Trimming { get; set; }
        public WordWrap WordWrap { get; set; }

        public ContentAlignment ToContentAlignment()
        {
            int h = HAlignment == HorzAlignment.Far ? 2 : HAlignment == HorzAlignment.Center ? 1 : 0;
            int v = VAlignment == VertAlignment.Top ? 0 : VAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (v * 4 + h));
        }
    }

    public class AppearanceObject
    {
        Color backColor, backColor2, borderColor, foreColor; Font font; int fontSizeDelta;
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BackColor { get => backColor; set { backColor = value; OnChanged(); } }
        public Color BackColor2 { get => backColor2; set { backColor2 = value; OnChanged(); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; OnChanged(); } }
        public Font Font { get => font; set { font = value; OnChanged(); } }
        public int FontSizeDelta { get => fontSizeDelta; set { fontSizeDelta = value; OnChanged(); } }
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public Font GetFont(Font fallback)
        {
            Font f = font ?? fallback;
            return fontSizeDelta == 0 || f == null ? f : new Font(f.FontFamily, Math.Max(1f, f.Size + fontSizeDelta), f.Style);
        }

        // Copies the set colours and font onto a WinForms control.
        public void ApplyTo(System.Windows.Forms.Control c)
        {
            if (!backColor.IsEmpty) c.BackColor = backColor;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (font != null || fontSizeDelta != 0) c.Font = GetFont(c.Parent?.Font ?? System.Windows.Forms.Control.DefaultFont);
        }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }
}
