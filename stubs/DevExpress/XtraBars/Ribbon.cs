// Stand-in for DevExpress.XtraBars.Ribbon (RibbonControl, RibbonPage, RibbonPageGroup): a top-docked tab strip whose pages hold group boxes of ToolStrip buttons; item shortcuts work through a message filter.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// A ribbon built from plain WinForms controls: the control docks at the top and holds a
    /// TabControl. Each visible page becomes a tab, each group a GroupBox holding a ToolStrip that
    /// is rebuilt whenever its item links change. Tabs are created once the control's handle
    /// exists. A message filter fires the first enabled item in the form's ribbons whose
    /// ItemShortcut matches the pressed keys.
    /// </summary>
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4 }
    public enum RibbonQuickAccessToolbarLocation { Default, Hidden }

    public class RibbonPageChangingEventArgs : CancelEventArgs
    {
        public RibbonPageChangingEventArgs(RibbonPage page) { Page = page; }
        public RibbonPage Page { get; }
    }
    public delegate void RibbonPageChangingEventHandler(object sender, RibbonPageChangingEventArgs e);

    public class RibbonPageGroup : Component
    {
        bool visible = true; string text = "";
        internal GroupBox View;
        public RibbonPageGroup() { ItemLinks.Changed += (s, e) => Rebuild(); }
        public string Name { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; if (View != null) View.Text = text; } }
        public bool Visible { get { return visible; } set { visible = value; if (View != null) View.Visible = value; } }
        /// <summary>
        /// These three flags are only stored and never reach the GroupBox, whereas in DevExpress
        /// they show the caption button, let the group collapse and allow item text clipping.
        /// </summary>
        public bool ShowCaptionButton { get; set; }
        public bool AllowMinimize { get; set; }
        public bool AllowTextClipping { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        internal GroupBox CreateView()
        {
            View = new GroupBox { Text = text, Visible = visible, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(2, 0, 2, 0), Margin = new Padding(2) };
            View.Controls.Add(new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, Location = new Point(3, 14), AutoSize = true, CanOverflow = false });
            Rebuild();
            return View;
        }

        void Rebuild()
        {
            if (View == null) return;
            var strip = (ToolStrip)View.Controls[0];
            strip.SuspendLayout();
            foreach (var t in strip.Items.Cast<ToolStripItem>().ToArray()) t.Dispose();
            ItemLinks.Fill(strip.Items, false);
            strip.ResumeLayout();
        }
    }

    public class RibbonPageGroupCollection : List<RibbonPageGroup> { }

    public class RibbonPage : Component
    {
        string text = ""; bool visible = true;
        internal TabPage View;
        internal RibbonControl Owner;
        public RibbonPage() { }
        public string Name { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; if (View != null) View.Text = text; } }
        public bool Visible { get { return visible; } set { visible = value; Owner?.SyncPages(); } }
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();

        internal TabPage CreateView()
        {
            View = new TabPage(text) { Tag = this };
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
            foreach (var g in Groups) flow.Controls.Add(g.CreateView());
            View.Controls.Add(flow);
            return View;
        }
    }

    public class RibbonPageCollection : List<RibbonPage>
    {
        readonly RibbonControl owner;
        internal RibbonPageCollection(RibbonControl owner) { this.owner = owner; }
        public new void Add(RibbonPage p) { base.Add(p); p.Owner = owner; owner.SyncPages(); }
        public new void AddRange(IEnumerable<RibbonPage> pages) { foreach (var p in pages) Add(p); }
    }

    public class RibbonBarItems : List<BarItem>
    {
        readonly RibbonControl owner;
        internal RibbonBarItems(RibbonControl owner) { this.owner = owner; }
        public new void Add(BarItem item) { base.Add(item); item.Ribbon = owner; }
        public new void AddRange(IEnumerable<BarItem> items) { foreach (var i in items) Add(i); }
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        static readonly List<RibbonControl> all = new List<RibbonControl>();
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        bool minimized, built; int expandedHeight = 115;
        RibbonPage selectedPage;

        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Items = new RibbonBarItems(this);
            Dock = DockStyle.Top;
            Height = expandedHeight;
            Controls.Add(tabs);
            tabs.Selecting += (s, e) =>
            {
                var a = new RibbonPageChangingEventArgs(e.TabPage?.Tag as RibbonPage);
                SelectedPageChanging?.Invoke(this, a);
                e.Cancel = a.Cancel;
            };
            tabs.Selected += (s, e) => { selectedPage = e.TabPage?.Tag as RibbonPage; SelectedPageChanged?.Invoke(this, EventArgs.Empty); };
            tabs.MouseDoubleClick += (s, e) => Minimized = !Minimized;
            tabs.MouseClick += (s, e) => { if (minimized) Minimized = false; };
            ShortcutFilter.Install();
            all.Add(this);
        }

        public RibbonPageCollection Pages { get; }
        public RibbonBarItems Items { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem { Visibility = BarItemVisibility.Never };
        public int MaxItemId { get; set; }
        /// <summary>
        /// Only stored here, so Hidden changes nothing; in DevExpress it hides the quick access
        /// toolbar.
        /// </summary>
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public event RibbonPageChangingEventHandler SelectedPageChanging;
        public event EventHandler SelectedPageChanged;
        public event EventHandler MinimizedChanged;

        public RibbonPage SelectedPage
        {
            get { return selectedPage ?? Pages.FirstOrDefault(p => p.Visible); }
            set { if (value?.View != null && tabs.TabPages.Contains(value.View)) tabs.SelectedTab = value.View; else selectedPage = value; }
        }

        public bool Minimized
        {
            get { return minimized; }
            set
            {
                if (minimized == value) return;
                if (value) expandedHeight = Height;
                minimized = value;
                Height = value ? tabs.ItemSize.Height + 4 : expandedHeight;
                MinimizedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void SyncPages()
        {
            if (!built) return;
            foreach (var p in Pages)
            {
                if (p.View == null) p.CreateView();
                bool shown = tabs.TabPages.Contains(p.View);
                if (p.Visible && !shown) tabs.TabPages.Insert(Math.Min(tabs.TabPages.Count, Pages.Where(x => x.Visible).ToList().IndexOf(p)), p.View);
                else if (!p.Visible && shown) tabs.TabPages.Remove(p.View);
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (built) return;
            built = true;
            SyncPages();
            if (selectedPage?.View != null && tabs.TabPages.Contains(selectedPage.View)) tabs.SelectedTab = selectedPage.View;
        }

        protected override void Dispose(bool disposing) { all.Remove(this); base.Dispose(disposing); }
        /// <summary>
        /// Both are empty here, so each change made between them takes effect at once; in
        /// DevExpress they defer the control's updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        // Routes key presses in a form to the ItemShortcut of that form's ribbon items.
        class ShortcutFilter : IMessageFilter
        {
            static bool installed;
            internal static void Install() { if (!installed) { installed = true; Application.AddMessageFilter(new ShortcutFilter()); } }

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != 0x100 && m.Msg != 0x104) return false;
                Keys keys = ((Keys)(int)(long)m.WParam & Keys.KeyCode) | Control.ModifierKeys;
                Form form = Control.FromHandle(m.HWnd)?.FindForm() ?? Form.ActiveForm;
                if (form == null) return false;
                foreach (var r in all.ToArray())
                {
                    if (r.IsDisposed || r.FindForm() != form) continue;
                    var item = r.Items.FirstOrDefault(i => i.ItemShortcut.Key == keys && i.ItemShortcut.IsExist && i.Enabled && i.Visibility != BarItemVisibility.Never);
                    if (item == null) continue;
                    item.PerformClick();
                    return true;
                }
                return false;
            }
        }
    }
}
