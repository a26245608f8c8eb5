using System;

namespace ZenroVex
{
    // Rozpracované účtenky a stoly.
    public partial class Form1
    {
        private void btnSaveRozprac_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnSaveStul_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barSaveStul_GetItemData(object sender, EventArgs e) { }
        private void gcRozprac_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) { }
        private void gcRozprac_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) { }
        private void gvRozprac_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e) { }
        private void gvRozprac_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) { }
        private void gvRozprac_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) { }
        private void scRozpracovane_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) { }
        private void gvStoly_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e) { }
        private void gvStoly_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) { }
        private void laRozmistitStoly_Click(object sender, EventArgs e) { }
        private void skControlTables_PaintSurface(object sender, SkiaSharp.Views.Desktop.SKPaintSurfaceEventArgs e) { }
        private void skControlTables_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) { }
        private void kbtOdlozit_Click(object sender, EventArgs e) { }
    }
}
