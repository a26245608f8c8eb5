// Stand-in for DevExpress.XtraEditors SimpleButton, CheckButton, LabelControl, PanelControl, SplitterControl, XtraScrollableControl, tile enums and the DataBindings.AddRange call form.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class SimpleButton : Button
    {
        string toolTip; ImageLocation imageLocation;
        public SimpleButton()
        {
            foreach (var a in new[] { Appearance, AppearanceHovered, AppearancePressed, AppearanceDisabled }) a.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
        public DefaultBoolean ShowFocusRectangle { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTipController.DefaultController.SetToolTip(this, value); } }
        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                if (value == ImageLocation.Default) return;
                ImageAlign = (ContentAlignment)Enum.Parse(typeof(ContentAlignment), value.ToString());
                TextImageRelation = value.ToString().EndsWith("Left") ? TextImageRelation.ImageBeforeText : value.ToString().StartsWith("Top") ? TextImageRelation.ImageAboveText : TextImageRelation.Overlay;
            }
        }
        protected override bool ShowFocusCues { get { return ShowFocusRectangle != DefaultBoolean.False && base.ShowFocusCues; } }

        protected virtual void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.TextOptions.VAlignment != VertAlignment.Default || Appearance.TextOptions.HAlignment != HorzAlignment.Default)
                TextAlign = Appearance.TextOptions.ToContentAlignment();
            if (!Appearance.BackColor.IsEmpty || !Appearance.BorderColor.IsEmpty)
            {
                FlatStyle = FlatStyle.Flat;
                if (!Appearance.BorderColor.IsEmpty) FlatAppearance.BorderColor = Appearance.BorderColor;
                if (!AppearanceHovered.BackColor.IsEmpty) FlatAppearance.MouseOverBackColor = AppearanceHovered.BackColor;
                if (!AppearancePressed.BackColor.IsEmpty) FlatAppearance.MouseDownBackColor = AppearancePressed.BackColor;
            }
        }
    }

    public class CheckButton : SimpleButton
    {
        bool isChecked;
        public int GroupIndex { get; set; } = -1;
        public bool AllowAllUnchecked { get; set; }
        public event EventHandler CheckedChanged;
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && GroupIndex >= 0 && Parent != null)
                    foreach (Control c in Parent.Controls)
                        if (c != this && c is CheckButton b && b.GroupIndex == GroupIndex) b.Checked = false;
                ApplyAppearance();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        protected override void OnClick(EventArgs e)
        {
            if (!Checked || GroupIndex < 0 || AllowAllUnchecked) Checked = !Checked;
            base.OnClick(e);
        }
        protected override void ApplyAppearance()
        {
            base.ApplyAppearance();
            if (!isChecked) { if (Appearance.BackColor.IsEmpty) ResetBackColor(); else BackColor = Appearance.BackColor; if (Appearance.ForeColor.IsEmpty) ResetForeColor(); else ForeColor = Appearance.ForeColor; return; }
            BackColor = AppearancePressed.BackColor.IsEmpty ? SystemColors.ControlDark : AppearancePressed.BackColor;
            if (!AppearancePressed.ForeColor.IsEmpty) ForeColor = AppearancePressed.ForeColor;
        }
    }

    public class LabelControl : Label
    {
        string rawText = "";
        public LabelControl() { Appearance.Changed += (s, e) => ApplyAppearance(); AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        bool allowHtml;
        public bool AllowHtmlString { get { return allowHtml; } set { allowHtml = value; Text = rawText; } }
        bool autoHeight;
        public LabelAutoSizeMode AutoSizeMode { get { return AutoSize ? LabelAutoSizeMode.Horizontal : autoHeight ? LabelAutoSizeMode.Vertical : LabelAutoSizeMode.None; } set { autoHeight = value == LabelAutoSizeMode.Vertical; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; FitHeight(); } }
        // Vertical: the width stays, the height follows the wrapped text.
        void FitHeight() { if (autoHeight && Width > 0) Height = TextRenderer.MeasureText(Text, Font, new Size(Math.Max(1, Width - Padding.Horizontal), int.MaxValue), TextFormatFlags.WordBreak).Height + Padding.Vertical; }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitHeight(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); FitHeight(); }
        public event HyperlinkClickEventHandler HyperlinkClick;
        public override string Text
        {
            get { return base.Text; }
            // With AllowHtmlString set, this stub only strips the tags and turns <br> into a line
            // break, so "<b>Save</b> now" shows as plain "Save now". DevExpress instead renders
            // the supported tags as formatting.
            set { rawText = value ?? ""; base.Text = allowHtml ? Regex.Replace(rawText.Replace("<br>", "\n"), "<[^>]*>", "") : rawText; }
        }
        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.TextOptions.VAlignment != VertAlignment.Default || Appearance.TextOptions.HAlignment != HorzAlignment.Default)
                TextAlign = Appearance.TextOptions.ToContentAlignment();
        }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Any click anywhere on the label raises HyperlinkClick here, always for the first
            // href in the text. DevExpress raises it only when the link itself is clicked.
            var m = AllowHtmlString ? Regex.Match(rawText, "<href\\s*=?\\s*\"?([^\">]*)\"?>(.*?)</href>", RegexOptions.IgnoreCase) : Match.Empty;
            if (m.Success) HyperlinkClick?.Invoke(this, new HyperlinkClickEventArgs { Link = m.Groups[1].Value, Text = m.Groups[2].Value, MouseArgs = e as MouseEventArgs });
        }
        /// <summary>
        /// The hand cursor shows over the whole label once the text holds an href, not only over
        /// the link as in DevExpress.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); if (AllowHtmlString && rawText.IndexOf("<href", StringComparison.OrdinalIgnoreCase) >= 0) Cursor = Cursors.Hand; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// Every value but NoBorder gives the same single-line WinForms border in this stub, while
        /// DevExpress draws each border style differently.
        /// </summary>
        public new BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitterControl : Splitter
    {
        public SplitterControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl() { AutoScroll = true; Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public enum TileItemContentAlignment { Default, TopLeft, TopRight, MiddleCenter, BottomRight, Manual }
    public enum TileItemBorderVisibility { Auto, Always }

    // The DataBindings.AddRange call form used on editors in designer code.
    public static class DataBindingsExtensions
    {
        public static void AddRange(this ControlBindingsCollection bindings, Binding[] items) { foreach (var b in items) bindings.Add(b); }
    }
}
