// Stand-in for DevExpress.XtraTab (XtraTabControl, XtraTabPage, page-changed events) on the WinForms TabControl.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class PageAppearance { public AppearanceObject PageClient { get; } = new AppearanceObject(); }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { Appearance.PageClient.Changed += (s, e) => Appearance.PageClient.ApplyTo(this); }
        public PageAppearance Appearance { get; } = new PageAppearance();
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage pending, previous;
        public event TabPageChangedEventHandler SelectedPageChanged;
        public TabHeaderLocation HeaderLocation { get { return (TabHeaderLocation)Enum.Parse(typeof(TabHeaderLocation), Alignment.ToString()); } set { Alignment = (TabAlignment)Enum.Parse(typeof(TabAlignment), value.ToString()); } }
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (TabPages.Contains(value)) SelectedTab = value; else pending = value; }
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == pending) { SelectedTab = pending; pending = null; }
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previous, page));
            previous = page;
        }
        public void BeginInit() { }
        public void EndInit() { previous = SelectedTabPage; }
    }
}
