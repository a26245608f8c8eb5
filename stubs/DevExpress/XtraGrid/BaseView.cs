// Stand-in for DevExpress.XtraGrid.Views.Base (BaseView, ColumnView: rows of the bound list, focus, filter, events).
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int rowHandle, bool allow) { RowHandle = rowHandle; Allow = allow; }
        public int RowHandle { get; }
        public bool Allow { get; set; }
    }
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        protected int initCount;

        public string Name { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public GridControl GridControl { get => gridControl; set => gridControl = value; }
        internal bool Bound { get; set; }

        public event KeyEventHandler KeyDown;
        public event EventHandler Click;

        public void BeginInit() { initCount++; }
        public void EndInit() { if (--initCount == 0) gridControl?.Rebind(this); }

        /// <summary>The WinForms control that shows this view inside its GridControl.</summary>
        internal abstract Control Host { get; }
        internal abstract void Bind();

        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
        internal void RaiseKeyDown(KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
            if (!e.Handled) gridControl?.RaiseKeyDown(e);
        }
    }

    public abstract class ColumnView : BaseView
    {
        CurrencyManager cm;
        int prevPosition = GridControl.InvalidRowHandle, prevCount;
        string filter = "", findText = "";
        bool binding;

        protected ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler RowCountChanged;

        /// <summary>The binding manager shared with the form's other bindings to the same DataSource/DataMember.</summary>
        internal CurrencyManager Manager { get { if (cm == null && !binding) GridControl?.Rebind(this, true); return cm; } }

        internal override void Bind()
        {
            if (binding) return;
            binding = Bound = true;
            try
            {
                if (cm != null) { cm.ListChanged -= OnListChanged; cm.PositionChanged -= OnPositionChanged; }
                cm = null;
                GridControl gc = GridControl;
                if (gc?.DataSource != null && gc.BindingContext != null && initCount == 0)
                    try { cm = gc.BindingContext[gc.DataSource, gc.DataMember ?? ""] as CurrencyManager; }
                    catch (ArgumentException) { }
                if (cm != null)
                {
                    cm.ListChanged += OnListChanged;
                    cm.PositionChanged += OnPositionChanged;
                    if (SortInfo.Count > 0) ApplySort();
                    ApplyFilter();
                }
                OnDataChanged();
                RaiseCounts();
            }
            finally { binding = false; }
        }

        void ApplySort()
        {
            if (!(cm?.List is IBindingList bl) || !bl.SupportsSorting) return;
            // Only the first SortInfo entry is used, and only when the list is an IBindingList
            // that supports sorting. DevExpress sorts by all of its sort columns itself, whatever
            // the list type.
            var pd = SortInfo.Count > 0 ? cm.GetItemProperties().Find(SortInfo[0].Column.FieldName, true) : null;
            if (pd == null) bl.RemoveSort();
            else bl.ApplySort(pd, SortInfo[0].SortOrder == Data.ColumnSortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);
        }

        internal void SetSortOrder(GridColumn column, Data.ColumnSortOrder order)
        {
            SortInfo.RemoveAll(s => s.Column == column);
            if (order != Data.ColumnSortOrder.None) SortInfo.Insert(0, new GridColumnSortInfo(column, order));
            ApplySort();
        }

        public void ClearSorting() { SortInfo.Clear(); ApplySort(); }

        void OnListChanged(object sender, ListChangedEventArgs e) { OnDataChanged(); RaiseCounts(); }
        void OnPositionChanged(object sender, EventArgs e) => RaiseCounts();

        void RaiseCounts()
        {
            int count = RowCount, pos = FocusedRowHandle;
            if (count != prevCount) { prevCount = count; RowCountChanged?.Invoke(this, EventArgs.Empty); }
            if (pos != prevPosition) { int prev = prevPosition; prevPosition = pos; OnFocusedRowChanged(prev, pos); }
        }

        protected virtual void OnFocusedRowChanged(int prev, int focused) => FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));

        /// <summary>Called when the rows, their order or the columns change: the host redraws.</summary>
        protected abstract void OnDataChanged();
        protected bool columnsDirty = true;
        internal void OnColumnsChanged() { columnsDirty = true; if (cm != null) OnDataChanged(); }

        /// <summary>The column's text for a value: unbound DateTime columns read text dates, then DisplayFormat applies.</summary>
        internal static string GetDisplayText(GridColumn column, object value)
        {
            if (column.UnboundType == Data.UnboundColumnType.DateTime && value is string s
                && (DateTime.TryParseExact(s, new[] { "d.M.yyyy", "d.M.yyyy H:mm:ss", "d.M.yyyy H:mm" }, null, System.Globalization.DateTimeStyles.None, out DateTime d) || DateTime.TryParse(s, out d))) value = d;
            return column.DisplayFormat.GetDisplayText(value);
        }

        public int RowCount => Manager?.Count ?? 0;

        public int FocusedRowHandle
        {
            get { var m = Manager; return m == null || m.Count == 0 || m.Position < 0 ? GridControl.InvalidRowHandle : m.Position; }
            set { var m = Manager; if (m != null && value >= 0 && value < m.Count) m.Position = value; }
        }

        internal object GetRowObject(int rowHandle)
        {
            var m = Manager;
            return m != null && rowHandle >= 0 && rowHandle < m.Count ? m.List[rowHandle] : null;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRowObject(rowHandle);
            if (row == null || fieldName == null) return null;
            if (row is DataRowView drv)
            {
                int i = drv.Row.Table.Columns.IndexOf(fieldName);
                return i < 0 ? null : drv[i];
            }
            return TypeDescriptor.GetProperties(row).Find(fieldName, true)?.GetValue(row);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column?.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);

        public DataRow GetDataRow(int rowHandle) => (GetRowObject(rowHandle) as DataRowView)?.Row;

        public virtual int[] GetSelectedRows() => FocusedRowHandle >= 0 ? new[] { FocusedRowHandle } : new int[0];

        /// <summary>Filter in DevExpress criteria syntax; simple comparisons, And/Or/Not, Contains/StartsWith/EndsWith.</summary>
        public string ActiveFilterString { get => filter; set { filter = value ?? ""; ApplyFilter(); } }
        public void ApplyFindFilter(string text) { findText = text ?? ""; ApplyFilter(); }

        void ApplyFilter()
        {
            // Rows are filtered only when the list is an IBindingListView that supports filtering,
            // such as a DataView. DevExpress filters rows itself for any list.
            if (!(cm?.List is IBindingListView lv) || !lv.SupportsFiltering) return;
            DataRow focused = GetDataRow(FocusedRowHandle);
            int handle = prevPosition;
            // The criteria text goes to the list's own filter after only Contains, StartsWith,
            // EndsWith and IsNullOrEmpty are rewritten. Criteria forms that the list's filter
            // syntax does not share are not understood here, unlike in DevExpress.
            string f = ToRowFilter(filter);
            string find = findText.Trim();
            // Find text filters only a DataView here, as a LIKE test on each visible column
            // present in its table. DevExpress's find panel searches rows for any data source.
            if (find.Length > 0 && lv is DataView dv)
            {
                string like = "'%" + Regex.Replace(find, @"[\[\]%*]", "[$0]").Replace("'", "''") + "%'";
                var cols = Columns.Where(c => c.Visible && dv.Table.Columns.Contains(c.FieldName))
                    .Select(c => "CONVERT([" + c.FieldName.Replace("]", "\\]") + "], 'System.String') LIKE " + like).ToList();
                if (cols.Count > 0) f = (f.Length > 0 ? "(" + f + ") AND " : "") + "(" + string.Join(" OR ", cols) + ")";
            }
            try { if (f.Length == 0) lv.RemoveFilter(); else lv.Filter = f; }
            catch (Exception ex) when (ex is EvaluateException || ex is SyntaxErrorException || ex is InvalidOperationException) { lv.RemoveFilter(); }
            // the same handle may now show another record: that too is a change of the focused row
            if (prevPosition == handle && GetDataRow(FocusedRowHandle) != focused) { prevPosition = FocusedRowHandle; OnFocusedRowChanged(handle, prevPosition); }
        }

        static string ToRowFilter(string criteria)
        {
            string f = Regex.Replace(criteria ?? "", @"\b(Contains|StartsWith|EndsWith)\(\s*(\[[^\]]+\])\s*,\s*'((?:[^']|'')*)'\s*\)", m =>
            {
                string v = Regex.Replace(m.Groups[3].Value, @"[\[\]%*]", "[$0]");
                string p = m.Groups[1].Value == "Contains" ? "%" + v + "%" : m.Groups[1].Value == "StartsWith" ? v + "%" : "%" + v;
                return m.Groups[2].Value + " LIKE '" + p + "'";
            }, RegexOptions.IgnoreCase);
            return Regex.Replace(f, @"\bIsNullOrEmpty\(\s*(\[[^\]]+\])\s*\)", "ISNULL(CONVERT($1, 'System.String'), '') = ''", RegexOptions.IgnoreCase);
        }
    }
}
