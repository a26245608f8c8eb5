// Stand-in for DevExpress.XtraGrid.Columns (grid and tile view columns, column options, sort info).
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// Holds only two column options; the library's OptionsColumn has many more, such as AllowEdit
    /// and ReadOnly.
    /// </summary>
    public class OptionsColumn
    {
        public bool FixedWidth { get; set; }
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
    }

    public class GridColumn
    {
        string fieldName = "", caption;
        bool visible;
        int visibleIndex = -1, width = 75;

        public ColumnView View { get; internal set; }
        public string Name { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get => caption; set { caption = value; Changed(); } }
        /// <summary>
        /// Setting Visible to true here leaves VisibleIndex at -1 until an index is assigned,
        /// whereas DevExpress places a newly shown column among the visible columns.
        /// </summary>
        public bool Visible { get => visible; set { visible = value; if (!value) visibleIndex = -1; Changed(); } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public GridColumn() { AppearanceCell.Changed += (s, e) => Changed(); }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public UnboundColumnType UnboundType { get; set; }
        public ColumnSortOrder SortOrder
        {
            get { var s = View?.SortInfo.Find(i => i.Column == this); return s == null ? ColumnSortOrder.None : s.SortOrder; }
            set => View?.SetSortOrder(this, value);
        }

        internal string HeaderText => string.IsNullOrEmpty(caption) ? fieldName : caption;
        void Changed() => View?.OnColumnsChanged();
    }

    public class TileViewColumn : GridColumn { }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }

        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); view.OnColumnsChanged(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.OnColumnsChanged(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo> { }
}
