// Stand-in for DevExpress.XtraGrid.GridControl: a WinForms control that binds DataSource/DataMember and shows its MainView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridLevelNodeCollection : List<GridLevelNode> { }

    public class ViewRepositoryCollection : List<BaseView> { }

    public class GridControl : Control, ISupportInitialize, XtraEditors.ISearchControlClient
    {
        public const int InvalidRowHandle = int.MinValue;

        object dataSource;
        string dataMember = "";
        BaseView mainView;
        bool initializing;

        public GridControl() { Size = new System.Drawing.Size(400, 200); }

        public object DataSource { get => dataSource; set { dataSource = value; Rebind(mainView); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; Rebind(mainView); } }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public object MenuManager { get; set; }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                if (mainView != null) Controls.Remove(mainView.Host);
                mainView = value;
                if (value == null) return;
                if (value.GridControl != this) value.GridControl = this;
                value.Host.Dock = DockStyle.Fill;
                Controls.Add(value.Host);
                Rebind(value);
            }
        }

        /// <summary>Find text from a SearchControl whose Client is this grid: filters the main view's rows.</summary>
        public void ApplyFindFilter(string text) => (mainView as ColumnView)?.ApplyFindFilter(text);

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Rebind(mainView); }

        /// <summary>Binds the main view once the grid is shown, or at once when rows are asked for (force).</summary>
        internal void Rebind(BaseView view, bool force = false)
        {
            if (!initializing && view != null && view == mainView && (force || IsHandleCreated || view.Bound)) view.Bind();
        }

        internal void RaiseKeyDown(KeyEventArgs e) => OnKeyDown(e);
        internal void RaiseKeyPress(KeyPressEventArgs e) => OnKeyPress(e);

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebind(mainView); }
        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); if (IsHandleCreated) Rebind(mainView); }
    }
}
