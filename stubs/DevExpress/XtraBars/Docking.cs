// Stand-in for DevExpress.XtraBars.Docking (DockManager, DockPanel, ControlContainer) and Docking2010 (DocumentManager, TabbedView, Document, DocumentGroup): side panels dock on the form, documents become tabs filling the rest.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking.Helpers
{
    /// <summary>
    /// Dock panels are plain Panels docked to a side of the form under a caption label. A tabbed
    /// view moves each document's panel onto a page of one TabControl that fills the container, and
    /// it is built once, when the form loads or the container gets its handle.
    /// </summary>
    [Flags] public enum ResizeDirection { None = 0, All = 15 }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Bottom, Left, Right }
    public enum DockVisibility { Visible, Hidden }

    public class DockPanelOptions
    {
        public bool AllowFloating { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public Helpers.ResizeDirection ResizeDirection { get; set; } = Helpers.ResizeDirection.All;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
    }

    public class ControlContainer : Panel { }

    public class DockPanel : Panel
    {
        readonly Label header = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
        DockingStyle dock = DockingStyle.Float; DockVisibility visibility;
        internal TabPage TabHost;

        public DockPanel()
        {
            Controls.Add(header);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public bool DockedAsTabbedDocument { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public bool FloatVertical { get; set; }
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public int SavedIndex { get; set; }
        public bool SavedMdiDocument { get; set; }
        public DockingStyle SavedDock { get; set; }
        public override string Text { get { return base.Text; } set { base.Text = value; header.Text = value; if (TabHost != null) TabHost.Text = value; } }

        /// <summary>
        /// Float only undocks the panel where it stands, whereas DevExpress moves it into a
        /// floating window.
        /// </summary>
        public new DockingStyle Dock
        {
            get { return dock; }
            set { dock = value; base.Dock = value == DockingStyle.Float ? DockStyle.None : (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString()); }
        }

        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                bool show = value != DockVisibility.Hidden;
                var tabs = TabHost?.Parent as TabControl ?? TabHost?.Tag as TabControl;
                if (tabs != null)
                {
                    TabHost.Tag = tabs;
                    if (show && !tabs.TabPages.Contains(TabHost)) tabs.TabPages.Add(TabHost);
                    else if (!show) tabs.TabPages.Remove(TabHost);
                }
                else Visible = show;
            }
        }

        internal void HostIn(TabPage page)
        {
            TabHost = page;
            header.Visible = false;
            base.Dock = DockStyle.Fill;
            page.Controls.Add(this);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer c) { c.Dock = DockStyle.Fill; c.BringToFront(); }
        }
    }

    public class DockManager : Component, ISupportInitialize
    {
        internal static readonly List<DockManager> All = new List<DockManager>();
        public DockManager() { All.Add(this); }
        public DockManager(IContainer container) : this() { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public List<DockPanel> RootPanels { get; } = new List<DockPanel>();
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing) { All.Remove(this); base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseDocument : Component, ISupportInitialize
    {
        public BaseDocument(IContainer container) { container?.Add(this); }
        public string Caption { get; set; }
        public string ControlName { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public Control Control { get; internal set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BaseView : Component, ISupportInitialize
    {
        public BaseView(IContainer container) { container?.Add(this); }
        public List<BaseDocument> Documents { get; } = new List<BaseDocument>();
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event ShowingDockGuidesEventHandler ShowingDockGuides;
        public event DocumentCancelEventHandler BeginFloating;
        public void BeginInit() { }
        public void EndInit() { }
        internal TabControl tabs;
        internal virtual void Build(Control container) { }
        public void ActivateDocument(Control control)
        {
            var page = (control as Docking.DockPanel)?.TabHost;
            if (tabs != null && page != null && tabs.TabPages.Contains(page)) tabs.SelectedTab = page;
        }
    }

    public class DocumentEventArgs : EventArgs { }
    public class DocumentCancelEventArgs : DocumentEventArgs
    {
        public bool Cancel { get; set; }
    }
    public delegate void DocumentCancelEventHandler(object sender, DocumentCancelEventArgs e);

    public enum DockHint { Center, CenterLeft, CenterTop, CenterRight, CenterBottom }
    // The stand-in shows no dock guides while dragging, so there is nothing to disable.
    public class DockGuidesConfiguration { public void Disable(DockHint hint) { } }
    public class ShowingDockGuidesEventArgs : EventArgs
    {
        public DockGuidesConfiguration Configuration { get; } = new DockGuidesConfiguration();
    }
    public delegate void ShowingDockGuidesEventHandler(object sender, ShowingDockGuidesEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    using DevExpress.XtraBars.Docking;

    public class DocumentProperties
    {
        public DefaultBoolean AllowClose { get; set; }
        public DefaultBoolean AllowFloat { get; set; }
        public DefaultBoolean AllowFloatOnDoubleClick { get; set; }
    }

    public class Document : BaseDocument
    {
        public Document(IContainer container) : base(container) { }
        public DocumentProperties Properties { get; } = new DocumentProperties();
    }

    public class DocumentGroup : Component, ISupportInitialize
    {
        public DocumentGroup(IContainer container) { container?.Add(this); }
        public List<Document> Items { get; } = new List<Document>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DockingContainer
    {
        public object Element { get; set; }
        public List<DockingContainer> Nodes { get; } = new List<DockingContainer>();
        public Orientation Orientation { get; set; }
    }

    public class TabbedView : BaseView
    {
        public TabbedView(IContainer container) : base(container) { }
        public List<DocumentGroup> DocumentGroups { get; } = new List<DocumentGroup>();
        public Orientation Orientation { get; set; }
        public DockingContainer RootContainer { get; } = new DockingContainer();

        // Puts every document's panel on a tab of one TabControl filling the container.
        internal override void Build(Control container)
        {
            // All groups share one TabControl, unlike DevExpress, which shows each document group
            // as its own tab strip.
            if (tabs != null) return;
            tabs = new TabControl { Dock = DockStyle.Fill };
            var panels = DockManager.All.Where(m => m.Form == container).SelectMany(m => m.RootPanels).ToList();
            var order = DocumentGroups.SelectMany(g => g.Items).Cast<BaseDocument>().Concat(Documents).Distinct()
                .Where(d => Documents.Contains(d) || DocumentGroups.Any(g => g.Items.Contains(d)));
            foreach (var d in order)
            {
                var panel = panels.FirstOrDefault(p => p.Name == d.ControlName) ?? container.Controls.Find(d.ControlName ?? "", true).OfType<DockPanel>().FirstOrDefault();
                if (panel == null) continue;
                d.Control = panel;
                var page = new TabPage(d.Caption ?? panel.Text) { Tag = d };
                panel.HostIn(page);
                if (panel.Visibility != DockVisibility.Hidden) tabs.TabPages.Add(page);
            }
            container.Controls.Add(tabs);
            tabs.BringToFront();
        }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    using DevExpress.XtraBars.Docking2010.Views;

    public class DocumentManager : Component, ISupportInitialize
    {
        ContainerControl container;
        public DocumentManager(IContainer container) { container?.Add(this); }
        public BaseView View { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public ContainerControl ContainerControl
        {
            get { return container; }
            set
            {
                container = value;
                if (value is Form f) f.Load += (s, e) => View?.Build(f);
                else if (value != null) value.HandleCreated += (s, e) => View?.Build(value);
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
