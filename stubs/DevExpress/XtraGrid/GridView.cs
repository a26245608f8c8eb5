// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView, shown as a DataGridView bound like the grid; its options, event args and menu.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRow => RowHandle >= 0;
        public bool InColumn { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Menu
{
    public enum GridMenuType { User, Column, Row }

    public class GridViewMenu : Utils.Menu.DXPopupMenu { }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridViewAppearances { public AppearanceObject FocusedRow { get; } = new AppearanceObject(); }
    public class GridOptionsCustomization { public bool AllowFilter { get; set; } = true; public bool AllowGroup { get; set; } = true; public bool AllowSort { get; set; } = true; }
    public class GridOptionsPrint { public bool PrintFooter { get; set; } = true; public bool PrintGroupFooter { get; set; } = true; public bool PrintHeader { get; set; } = true; public bool PrintHorzLines { get; set; } = true; public bool PrintVertLines { get; set; } = true; }
    public class GridOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; public bool MultiSelect { get; set; } }
    public class GridOptionsView { public bool ShowGroupPanel { get; set; } = true; public DefaultBoolean ShowVerticalLines { get; set; } = DefaultBoolean.Default; }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : RowStyleEventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance) : base(rowHandle, appearance) { Column = column; CellValue = cellValue; }
        public GridColumn Column { get; }
        public object CellValue { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, GridHitInfo hitInfo) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { HitInfo = hitInfo; }
        public GridHitInfo HitInfo { get; }
        public int RowHandle => HitInfo.RowHandle;
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, GridViewMenu menu, GridHitInfo hitInfo) { MenuType = menuType; Menu = menu; HitInfo = hitInfo; }
        public GridMenuType MenuType { get; }
        public GridViewMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    /// <summary>
    /// A WinForms DataGridView shows the rows of this stub, so there is no group panel or grouping,
    /// whatever ShowGroupPanel and AllowGroup say. DevExpress GridView paints its own rows and
    /// supports grouping.
    /// </summary>
    public class GridView : ColumnView
    {
        GridViewHost host;
        bool recheck;

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public event RowAllowEventHandler BeforeLeaveRow;
        public event RowClickEventHandler RowClick;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        int rowHeight = -1;

        internal override Control Host => host ?? (host = new GridViewHost(this) { RowHeight = rowHeight });

        /// <summary>Row height in pixels; -1 keeps the height that follows the font.</summary>
        public int RowHeight { get { return rowHeight; } set { rowHeight = value; if (host != null) host.RowHeight = value; } }

        public override int[] GetSelectedRows()
        {
            int[] rows = host == null ? new int[0] : host.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            return rows.Length > 0 ? rows : base.GetSelectedRows();
        }

        protected override void OnDataChanged()
        {
            if (host == null) return;
            GridControl gc = GridControl;
            bool bound = Manager != null;
            if (bound ? host.DataSource != gc.DataSource || host.DataMember != gc.DataMember : host.DataSource != null) BindHost(bound);
            if (columnsDirty) SyncColumns();
            host.Invalidate();
            if (bound && host.IsHandleCreated && !recheck)
            {
                // Mono's DataGridView can miscount rows after AddNew/Delete on a DataView: rebind it when it does.
                recheck = true;
                host.BeginInvoke(new Action(() =>
                {
                    recheck = false;
                    if (host.DataSource != null && host.Rows.Count != RowCount) BindHost(true);
                }));
            }
        }

        void BindHost(bool bound)
        {
            try
            {
                host.DataSource = null;
                host.DataMember = "";
                if (!bound) return;
                host.DataSource = GridControl.DataSource;
                host.DataMember = GridControl.DataMember;
            }
            catch (ArgumentException) { host.DataSource = null; }
        }

        void SyncColumns()
        {
            columnsDirty = false;
            host.Columns.Clear();
            bool ro = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            host.ReadOnly = ro;
            host.MultiSelect = OptionsSelection.MultiSelect;
            host.BorderStyle = BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            host.CellBorderStyle = OptionsView.ShowVerticalLines == DefaultBoolean.False ? DataGridViewCellBorderStyle.SingleHorizontal : DataGridViewCellBorderStyle.Single;
            if (!Appearance.FocusedRow.BackColor.IsEmpty) host.DefaultCellStyle.SelectionBackColor = Appearance.FocusedRow.BackColor;
            if (!Appearance.FocusedRow.ForeColor.IsEmpty) host.DefaultCellStyle.SelectionForeColor = Appearance.FocusedRow.ForeColor;
            foreach (GridColumn c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex))
            {
                bool sortable = c.OptionsColumn.AllowSort == DefaultBoolean.True || c.OptionsColumn.AllowSort == DefaultBoolean.Default && OptionsCustomization.AllowSort;
                var dc = new DataGridViewTextBoxColumn
                {
                    Tag = c, Name = c.Name, DataPropertyName = c.FieldName, HeaderText = c.HeaderText, Width = Math.Max(c.Width, 5),
                    FillWeight = Math.Max(c.Width, 5), ReadOnly = ro,
                    SortMode = sortable ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable,
                    AutoSizeMode = c.OptionsColumn.FixedWidth ? DataGridViewAutoSizeColumnMode.None : DataGridViewAutoSizeColumnMode.Fill,
                    Resizable = c.OptionsColumn.FixedWidth ? DataGridViewTriState.False : DataGridViewTriState.True,
                };
                dc.DefaultCellStyle.Alignment = Align(c.AppearanceCell);
                dc.HeaderCell.Style.Alignment = Align(c.AppearanceHeader);
                host.Columns.Add(dc);
            }
        }

        static DataGridViewContentAlignment Align(AppearanceObject a) =>
            a.TextOptions.HAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight :
            a.TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;

        static void Apply(AppearanceObject a, DataGridViewCellStyle style, Font font)
        {
            if (!a.BackColor.IsEmpty) { style.BackColor = a.BackColor; if (a.Options.HighPriority) style.SelectionBackColor = a.BackColor; }
            if (!a.ForeColor.IsEmpty) { style.ForeColor = a.ForeColor; if (a.Options.HighPriority) style.SelectionForeColor = a.ForeColor; }
            if (a.Font != null || a.FontSizeDelta != 0) style.Font = a.GetFont(font);
        }

        internal void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || !(host.Columns[e.ColumnIndex].Tag is GridColumn col)) return;
            object value = GetRowCellValue(e.RowIndex, col);
            e.Value = GetDisplayText(col, value);
            e.FormattingApplied = true;
            Apply(col.AppearanceCell, e.CellStyle, host.Font);
            if (RowStyle == null && RowCellStyle == null) return;
            var a = new AppearanceObject();
            // RowStyle is raised here once for every cell that is formatted, each time with a
            // fresh appearance, while DevExpress raises it once per row.
            RowStyle?.Invoke(this, new RowStyleEventArgs(e.RowIndex, a));
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(e.RowIndex, col, value, a));
            Apply(a, e.CellStyle, host.Font);
        }

        internal bool AllowLeaveRow(int rowHandle)
        {
            var e = new RowAllowEventArgs(rowHandle, true);
            BeforeLeaveRow?.Invoke(this, e);
            return e.Allow;
        }

        GridHitInfo HitInfo(Point pt)
        {
            var h = host.HitTest(pt.X, pt.Y);
            return new GridHitInfo
            {
                RowHandle = h.RowIndex >= 0 ? h.RowIndex : GridControl.InvalidRowHandle,
                Column = h.ColumnIndex >= 0 ? host.Columns[h.ColumnIndex].Tag as GridColumn : null,
                InColumn = h.Type == DataGridViewHitTestType.ColumnHeader,
            };
        }

        internal void OnMouseClick(MouseEventArgs e)
        {
            GridHitInfo hit = HitInfo(e.Location);
            if (hit.InRow) RowClick?.Invoke(this, new RowClickEventArgs(e, hit));
            if (e.Button != MouseButtons.Right || e.Clicks != 1) return;
            if (hit.InRow) FocusedRowHandle = hit.RowHandle;
            // The menu passed to PopupMenuShowing always starts empty here, so nothing shows
            // unless a handler adds items. DevExpress fills its column header menu with built-in
            // sort and layout commands.
            var args = new PopupMenuShowingEventArgs(hit.InRow ? GridMenuType.Row : hit.InColumn ? GridMenuType.Column : GridMenuType.User, new GridViewMenu(), hit);
            PopupMenuShowing?.Invoke(this, args);
            if (args.Allow && args.Menu != null && args.Menu.Items.Count > 0) args.Menu.ShowPopup(host, e.Location);
        }
    }

    /// <summary>The DataGridView that shows a GridView: Enter does not move the row, leaving a row asks BeforeLeaveRow.</summary>
    class GridViewHost : DataGridView
    {
        readonly GridView view;

        public GridViewHost(GridView view)
        {
            this.view = view;
            AutoGenerateColumns = false;
            AllowUserToAddRows = AllowUserToDeleteRows = AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            BackgroundColor = SystemColors.Window;
            DataError += (s, e) => e.ThrowException = false;
            CellFormatting += (s, e) => view.OnCellFormatting(e);
            KeyDown += (s, e) => view.RaiseKeyDown(e);
            KeyPress += (s, e) => view.GridControl?.RaiseKeyPress(e);
            Click += (s, e) => view.RaiseClick();
            MouseUp += (s, e) => view.OnMouseClick(e);
            MouseDoubleClick += (s, e) => view.OnMouseClick(e);
        }

        internal int RowHeight
        {
            set
            {
                RowTemplate.Height = value > 0 ? value : Font.Height + 9;
                foreach (DataGridViewRow r in Rows) r.Height = RowTemplate.Height;
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) != Keys.Enter || IsCurrentCellInEditMode) return base.ProcessDialogKey(keyData);
            OnKeyDown(new KeyEventArgs(keyData));
            return true;
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e) =>
            e.KeyCode == Keys.Enter && !IsCurrentCellInEditMode || base.ProcessDataGridViewKey(e);

        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            int current = CurrentCellAddress.Y;
            if (ContainsFocus && current >= 0 && current < RowCount && rowIndex >= 0 && rowIndex != current && !view.AllowLeaveRow(current)) return false;
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }
    }
}
