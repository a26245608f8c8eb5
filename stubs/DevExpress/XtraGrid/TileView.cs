// Stand-in for DevExpress.XtraGrid.Views.Tile.TileView: rows shown as clickable tiles in a FlowLayoutPanel.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileItemAppearances { public AppearanceObject Normal { get; } = new AppearanceObject(); }

    public class TileViewItemElement
    {
        public TileItemAppearances Appearance { get; } = new TileItemAppearances();
        public GridColumn Column { get; set; }
        public string Text { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public Point TextLocation { get; set; }
    }

    public class TileViewElementCollection : List<TileViewItemElement> { }

    public class TileViewAppearances
    {
        public AppearanceObject ItemNormal { get; } = new AppearanceObject();
        public AppearanceObject ItemFocused { get; } = new AppearanceObject();
        public AppearanceObject ItemPressed { get; } = new AppearanceObject();
    }

    public class TileViewOptionsTiles
    {
        /// <summary>
        /// RowCount, HighlightFocusedTileOnGridLoad, HorizontalContentAlignment and ShowGroupText
        /// are stored but never read in this stub, so setting them changes nothing on screen. In
        /// DevExpress they set the number of tile rows, decide whether the focused tile is
        /// highlighted when the grid loads, align tile content and show group captions.
        /// </summary>
        public bool HighlightFocusedTileOnGridLoad { get; set; }
        public HorzAlignment HorizontalContentAlignment { get; set; }
        public int IndentBetweenItems { get; set; } = 10;
        public TileItemBorderVisibility ItemBorderVisibility { get; set; }
        public Size ItemSize { get; set; } = new Size(248, 120);
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        public int RowCount { get; set; }
        public bool ShowGroupText { get; set; } = true;
    }

    /// <summary>One tile: its row, the template's elements with this row's texts, and its own appearance.</summary>
    public class TileViewItem
    {
        internal TileViewItem(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public List<TileViewItemElement> Elements { get; } = new List<TileViewItemElement>();
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
    }

    public class TileViewItemClickEventArgs : EventArgs
    {
        public TileViewItemClickEventArgs(TileViewItem item) { Item = item; }
        public TileViewItem Item { get; }
    }
    public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);

    public class TileViewItemCustomizeEventArgs : EventArgs
    {
        public TileViewItemCustomizeEventArgs(TileViewItem item) { Item = item; }
        public TileViewItem Item { get; }
        public int RowHandle => Item.RowHandle;
    }
    public delegate void TileViewItemCustomizeEventHandler(object sender, TileViewItemCustomizeEventArgs e);

    public class TileView : ColumnView
    {
        TileHost host;

        public TileViewAppearances Appearance { get; } = new TileViewAppearances();
        public Color FocusBorderColor { get; set; }
        public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
        public TileViewElementCollection TileTemplate { get; } = new TileViewElementCollection();

        public event TileViewItemClickEventHandler ItemClick;
        public event TileViewItemClickEventHandler ItemPress;
        public event TileViewItemClickEventHandler ItemRightClick;
        public event TileViewItemCustomizeEventHandler ItemCustomize;

        internal override Control Host => host ?? (host = new TileHost(this));

        protected override void OnDataChanged()
        {
            // Tiles are built only here, when the data changes after the host control exists.
            // Later changes to TileTemplate or OptionsTiles, such as ItemSize or
            // IndentBetweenItems, take effect only on the next data change, whereas a DevExpress
            // TileView re-lays out its tiles as soon as such options change.
            if (host == null) return;
            host.SuspendLayout();
            while (host.Controls.Count > 0) host.Controls[0].Dispose();
            bool vertical = OptionsTiles.Orientation == Orientation.Vertical;
            host.FlowDirection = vertical ? FlowDirection.LeftToRight : FlowDirection.TopDown;
            host.BorderStyle = BorderStyle == XtraEditors.Controls.BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            int indent = Math.Max(0, OptionsTiles.IndentBetweenItems);
            for (int h = 0; h < RowCount; h++)
                host.Controls.Add(new TileControl(this, CreateItem(h)) { Size = OptionsTiles.ItemSize, Margin = new Padding(indent / 2 + indent % 2, indent / 2 + indent % 2, indent / 2, indent / 2) });
            host.ResumeLayout();
        }

        TileViewItem CreateItem(int rowHandle)
        {
            var item = new TileViewItem(rowHandle);
            foreach (var t in TileTemplate)
            {
                var e = new TileViewItemElement
                {
                    Column = t.Column, TextAlignment = t.TextAlignment, TextLocation = t.TextLocation,
                    Text = t.Column != null ? GetDisplayText(t.Column, GetRowCellValue(rowHandle, t.Column)) : t.Text,
                };
                AppearanceObject from = t.Appearance.Normal, to = e.Appearance.Normal;
                to.BackColor = from.BackColor; to.ForeColor = from.ForeColor; to.Font = from.Font; to.FontSizeDelta = from.FontSizeDelta;
                item.Elements.Add(e);
            }
            ItemCustomize?.Invoke(this, new TileViewItemCustomizeEventArgs(item));
            return item;
        }

        protected override void OnFocusedRowChanged(int prev, int focused)
        {
            if (host != null)
            {
                host.Invalidate(true);
                if (focused >= 0 && focused < host.Controls.Count) host.ScrollControlIntoView(host.Controls[focused]);
            }
            base.OnFocusedRowChanged(prev, focused);
        }

        internal void OnTileMouse(TileViewItem item, MouseEventArgs e, bool down)
        {
            host.Focus();
            if (down) { if (e.Button == MouseButtons.Left) { FocusedRowHandle = item.RowHandle; ItemPress?.Invoke(this, new TileViewItemClickEventArgs(item)); } return; }
            if (e.Button == MouseButtons.Right) ItemRightClick?.Invoke(this, new TileViewItemClickEventArgs(item));
            else if (e.Button == MouseButtons.Left) { ItemClick?.Invoke(this, new TileViewItemClickEventArgs(item)); RaiseClick(); }
        }

        internal void OnKey(KeyEventArgs e)
        {
            RaiseKeyDown(e);
            if (e.Handled || RowCount == 0) return;
            // Every arrow key moves focus by one row handle in list order. Up acts like Left and
            // Down like Right, whatever the orientation or the number of tiles per line. A
            // DevExpress TileView instead moves to the tile that sits next in the pressed
            // direction.
            int step = e.KeyCode == Keys.Left || e.KeyCode == Keys.Up ? -1 : e.KeyCode == Keys.Right || e.KeyCode == Keys.Down ? 1 : 0;
            if (step != 0) FocusedRowHandle = Math.Max(0, Math.Min(RowCount - 1, Math.Max(FocusedRowHandle, 0) + step));
        }
    }

    class TileHost : FlowLayoutPanel
    {
        public TileHost(TileView view)
        {
            AutoScroll = true;
            WrapContents = true;
            TabStop = true;
            SetStyle(ControlStyles.Selectable, true);
            KeyDown += (s, e) => view.OnKey(e);
            KeyPress += (s, e) => view.GridControl?.RaiseKeyPress(e);
            MouseDown += (s, e) => Focus();
            Click += (s, e) => view.RaiseClick();
        }

        protected override bool IsInputKey(Keys keyData) =>
            (keyData & Keys.KeyCode) is Keys.Left or Keys.Right or Keys.Up or Keys.Down or Keys.Enter || base.IsInputKey(keyData);
    }

    class TileControl : Control
    {
        readonly TileView view;
        readonly TileViewItem item;
        bool pressed;

        public TileControl(TileView view, TileViewItem item)
        {
            this.view = view;
            this.item = item;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
        }

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); pressed = e.Button == MouseButtons.Left; Invalidate(); view.OnTileMouse(item, e, true); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); pressed = false; Invalidate(); if (ClientRectangle.Contains(e.Location)) view.OnTileMouse(item, e, false); }

        static Color First(params Color[] colors) => colors.FirstOrDefault(c => !c.IsEmpty && c.A > 0);

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Color back = pressed ? First(view.Appearance.ItemPressed.BackColor) : Color.Empty;
            if (back.IsEmpty) back = First(item.AppearanceItem.Normal.BackColor, view.Appearance.ItemNormal.BackColor, SystemColors.ControlLight);
            Color fore = First(item.AppearanceItem.Normal.ForeColor, view.Appearance.ItemNormal.ForeColor, SystemColors.ControlText);
            g.Clear(back);
            foreach (var el in item.Elements)
            {
                if (string.IsNullOrEmpty(el.Text)) continue;
                Font font = el.Appearance.Normal.GetFont(item.AppearanceItem.Normal.GetFont(Font));
                string alignment = el.TextAlignment.ToString();
                Rectangle r = Rectangle.Inflate(ClientRectangle, -6, -4);
                TextFormatFlags f = TextFormatFlags.NoPrefix | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis;
                if (el.TextAlignment == TileItemContentAlignment.Manual) r = new Rectangle(r.X + el.TextLocation.X, r.Y + el.TextLocation.Y, r.Width - el.TextLocation.X, r.Height - el.TextLocation.Y);
                f |= alignment.EndsWith("Right") ? TextFormatFlags.Right : alignment.EndsWith("Center") ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
                f |= alignment.StartsWith("Bottom") ? TextFormatFlags.Bottom : alignment.StartsWith("Middle") ? TextFormatFlags.VerticalCenter : TextFormatFlags.Top;
                TextRenderer.DrawText(g, el.Text, font, r, First(el.Appearance.Normal.ForeColor, fore), f);
            }
            Color border = view.FocusedRowHandle == item.RowHandle ? First(view.Appearance.ItemFocused.BorderColor, view.FocusBorderColor) : Color.Empty;
            if (!border.IsEmpty)
                using (var pen = new Pen(border, 2)) g.DrawRectangle(pen, 1, 1, Width - 2, Height - 2);
            else if (view.OptionsTiles.ItemBorderVisibility == TileItemBorderVisibility.Always)
                using (var pen = new Pen(First(view.Appearance.ItemNormal.BorderColor, SystemColors.ControlDark))) g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }
}
