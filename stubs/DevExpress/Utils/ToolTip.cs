// Stand-in for DevExpress.Utils SuperToolTip, ToolTip items, ToolTipController, DefaultToolTipController and hyperlink event args, shown through a WinForms ToolTip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Each controller shows tooltips through one WinForms ToolTip, so a SuperToolTip appears as
    /// plain text with its tags stripped, without the titles, separators and formatting that
    /// DevExpress draws.
    /// </summary>
    public class BaseToolTipItem { public int LeftIndent { get; set; } }
    public class ToolTipItem : BaseToolTipItem { public string Text { get; set; } }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class SuperToolTip
    {
        public DefaultBoolean AllowHtmlText { get; set; }
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();
        public override string ToString()
        {
            var lines = Items.Select(i => i is ToolTipItem t ? Regex.Replace(t.Text ?? "", "<[^>]*>", "") : "");
            return string.Join(Environment.NewLine, lines).Trim();
        }
    }

    public class ToolTipController : Component
    {
        static ToolTipController defaultController;
        readonly ToolTip tip = new ToolTip { AutoPopDelay = 5000 };
        public static ToolTipController DefaultController { get { return defaultController ?? (defaultController = new ToolTipController()); } }
        public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }
        public void SetSuperTip(Control control, SuperToolTip superTip) { tip.SetToolTip(control, superTip?.ToString()); }
        public void SetToolTip(Control control, string text) { tip.SetToolTip(control, text); }
    }

    public class DefaultToolTipController : Component
    {
        public DefaultToolTipController(IContainer container) { container?.Add(this); }
        public ToolTipController DefaultController { get { return ToolTipController.DefaultController; } }
        public void SetAllowHtmlText(Control control, DefaultBoolean value) { }
    }

    public class HyperlinkClickEventArgs : EventArgs
    {
        public string Link { get; set; }
        public string Text { get; set; }
        public MouseEventArgs MouseArgs { get; set; }
    }
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);
}
