// Stand-in for DevExpress.XtraBars bar items (BarButtonItem, BarCheckItem, BarSubItem, BarEditItem), their links, shortcuts and PopupMenu, shown as ToolStrip items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Each bar item keeps its state and pushes it into every ToolStrip view made from its links,
    /// so one item can sit on a strip and in menus at once. Clicks come back through OnClick to
    /// ItemClick, and PopupMenu builds a throwaway ContextMenuStrip.
    /// </summary>
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing }
    public enum BarButtonStyle { Default, DropDown }
    public enum BarCheckStyles { Standard, Radio }

    public class BarShortcut
    {
        public static readonly BarShortcut Empty = new BarShortcut(Keys.None);
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public bool IsExist { get { return Key != Keys.None; } }
        public override string ToString() { return IsExist ? (string)new KeysConverter().ConvertTo(Key, typeof(string)) : ""; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemLink
    {
        public BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        readonly List<BarItemLink> links = new List<BarItemLink>();
        internal event EventHandler Changed;
        public int Count { get { return links.Count; } }
        public BarItemLink Add(BarItem item) { return Add(item, false); }
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = new BarItemLink(item, beginGroup); links.Add(l); OnChanged(); return l; }
        public void Remove(BarItemLink link) { links.Remove(link); OnChanged(); }
        public void Clear() { links.Clear(); OnChanged(); }
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public IEnumerator<BarItemLink> GetEnumerator() { return links.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return links.GetEnumerator(); }

        // Fills a menu or strip with one view per link.
        internal void Fill(ToolStripItemCollection target, bool inMenu)
        {
            target.Clear();
            foreach (var l in links)
            {
                if (l.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(l.Item.CreateView(inMenu, l));
            }
        }
    }

    public class BarItem : Component
    {
        string caption = ""; bool enabled = true; BarItemVisibility visibility; Image glyph, largeGlyph; SuperToolTip superTip; string hint;
        readonly List<ToolStripItem> views = new List<ToolStripItem>();
        public BarItem() { }
        public string Caption { get { return caption; } set { caption = value ?? ""; Update(); } }
        public string Description { get; set; }
        public string Hint { get { return hint; } set { hint = value; Update(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; Update(); } }
        public Image LargeGlyph { get { return largeGlyph; } set { largeGlyph = value; Update(); } }
        public Image GlyphDisabled { get; set; }
        public Image LargeGlyphDisabled { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; Update(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Update(); } }
        public BarShortcut ItemShortcut { get; set; } = BarShortcut.Empty;
        public RibbonItemStyles RibbonStyle { get; set; }
        public RibbonControl Ribbon { get; internal set; }
        public event ItemClickEventHandler ItemClick;

        public void PerformClick() { OnClick(null); }
        protected virtual void OnClick(BarItemLink link)
        {
            if (!enabled) return;
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        internal ToolStripItem CreateView(bool inMenu, BarItemLink link)
        {
            var t = CreateViewCore(inMenu, link);
            t.Tag = inMenu;
            views.Add(t);
            t.Disposed += (s, e) => views.Remove(t);
            UpdateView(t);
            return t;
        }

        protected virtual ToolStripItem CreateViewCore(bool inMenu, BarItemLink link)
        {
            ToolStripItem t = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            t.Click += (s, e) => OnClick(link);
            return t;
        }

        protected void Update() { foreach (var v in views.ToArray()) UpdateView(v); }

        protected virtual void UpdateView(ToolStripItem t)
        {
            bool inMenu = Equals(t.Tag, true);
            bool large = !inMenu && (RibbonStyle & (RibbonItemStyles.SmallWithText | RibbonItemStyles.SmallWithoutText)) == 0 && largeGlyph != null;
            t.Text = caption;
            t.Image = large ? largeGlyph : glyph ?? (inMenu ? null : largeGlyph);
            t.ImageScaling = ToolStripItemImageScaling.None;
            t.TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            t.Enabled = enabled;
            t.Available = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
            t.ToolTipText = superTip?.ToString() ?? hint;
            if (t is ToolStripMenuItem m && ItemShortcut.IsExist) m.ShortcutKeyDisplayString = ItemShortcut.ToString();
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonStyle ButtonStyle { get; set; }
        public bool ActAsDropDown { get; set; }
        public PopupMenu DropDownControl { get; set; }

        protected override ToolStripItem CreateViewCore(bool inMenu, BarItemLink link)
        {
            if (DropDownControl == null || ButtonStyle != BarButtonStyle.DropDown) return base.CreateViewCore(inMenu, link);
            ToolStripDropDownItem t = inMenu ? new ToolStripMenuItem() : ActAsDropDown ? (ToolStripDropDownItem)new ToolStripDropDownButton() : new ToolStripSplitButton();
            DropDownControl.ItemLinks.Fill(t.DropDownItems, true);
            t.DropDownOpening += (s, e) => DropDownControl.ItemLinks.Fill(t.DropDownItems, true);
            if (t is ToolStripSplitButton sb) sb.ButtonClick += (s, e) => OnClick(link);
            else if (!ActAsDropDown && !inMenu) t.Click += (s, e) => OnClick(link);
            return t;
        }
    }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public BarCheckStyles CheckStyle { get; set; }
        public int GroupIndex { get; set; }
        public event ItemClickEventHandler CheckedChanged;
        public bool BindableChecked { get { return Checked; } set { Checked = value; } }
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && GroupIndex > 0 && Ribbon != null)
                    foreach (var o in Ribbon.Items.OfType<BarCheckItem>())
                        if (o != this && o.GroupIndex == GroupIndex) o.Checked = false;
                Update();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        protected override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            if (!Checked || GroupIndex <= 0) Checked = !Checked;
            base.OnClick(link);
        }

        protected override void UpdateView(ToolStripItem t)
        {
            base.UpdateView(t);
            if (t is ToolStripButton b) b.Checked = isChecked;
            else if (t is ToolStripMenuItem m) m.Checked = isChecked;
        }
    }

    public class BarSubItem : BarItem
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksPersistInfoCollection LinksPersistInfo { get { return new LinksPersistInfoCollection(ItemLinks); } }
        public event EventHandler Popup;
        public event EventHandler GetItemData;

        protected override ToolStripItem CreateViewCore(bool inMenu, BarItemLink link)
        {
            ToolStripDropDownItem t = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            FillView(t);
            t.DropDownOpening += (s, e) =>
            {
                GetItemData?.Invoke(this, EventArgs.Empty);
                Popup?.Invoke(this, EventArgs.Empty);
                FillView(t);
            };
            return t;
        }

        void FillView(ToolStripDropDownItem t)
        {
            ItemLinks.Fill(t.DropDownItems, true);
            if (t.DropDownItems.Count == 0) t.DropDownItems.Add(new ToolStripMenuItem("...") { Enabled = false });
        }
    }

    public class LinksPersistInfoCollection
    {
        readonly BarItemLinkCollection links;
        internal LinksPersistInfoCollection(BarItemLinkCollection links) { this.links = links; }
        public void Add(LinkPersistInfo info) { links.Add(info.Item, info.BeginGroup); }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) Add(i); }
    }

    public class BarEditItem : BarItem
    {
        object editValue;
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get { return editValue; }
            set { if (Equals(editValue, value)) return; editValue = value; Update(); EditValueChanged?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>
        /// Every editor kind shows here as a plain TextBox with a label, whereas DevExpress hosts
        /// the editor its repository item describes, such as a spin or calculator box. Numbers are
        /// read with Czech culture after dots are turned into commas.
        /// </summary>
        protected override ToolStripItem CreateViewCore(bool inMenu, BarItemLink link)
        {
            var box = new TextBox { Width = EditWidth };
            var panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
            panel.Controls.Add(new Label { Text = Caption, AutoSize = true, Margin = new Padding(0, 6, 0, 0) });
            panel.Controls.Add(box);
            var host = new ToolStripControlHost(panel);
            box.TextChanged += (s, e) =>
            {
                // A number editor takes the text once it is a number, so a sign or separator typed first is not committed alone.
                if (!box.Focused) return;
                if (!(Edit is RepositoryItemSpinEdit || Edit is RepositoryItemCalcEdit)) EditValue = box.Text;
                else if (decimal.TryParse(box.Text.Replace('.', ','), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.GetCultureInfo("cs-CZ"), out decimal d)) EditValue = d;
            };
            return host;
        }

        protected override void UpdateView(ToolStripItem t)
        {
            base.UpdateView(t);
            var box = (t as ToolStripControlHost)?.Control.Controls[1];
            string text = Edit != null ? Edit.DisplayFormat.GetDisplayText(editValue) : Convert.ToString(editValue);
            if (box != null && !box.Focused) box.Text = text;
            else if (box == null) t.Text = Caption;
        }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu(IContainer container) { container?.Add(this); }
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public void ShowPopup(Point screenPoint)
        {
            var strip = new ContextMenuStrip();
            ItemLinks.Fill(strip.Items, true);
            strip.Closed += (s, a) => strip.BeginInvoke((Action)strip.Dispose);
            strip.Show(screenPoint);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
