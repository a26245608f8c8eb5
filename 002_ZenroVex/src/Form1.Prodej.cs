using System;

namespace ZenroVex
{
    // Prodej na pokladně: zadávání položek, DPH, slevy, klávesnice, dlaždice, ceník, funkce účtenky.
    public partial class Form1
    {
        private void barCheckItemInputKod_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barCheckItemInputPlu_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barCheckItemInputEan_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barCheckItemInputPrice_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barEditItemDiscountPerc_EditValueChanged(object sender, EventArgs e) { }
        private void barCheckItemDiscountItem_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barCheckItem1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barButtonDiscountAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barCheckItemDPHZ_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barCheckItemDPHS_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barCheckItemDPHT_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barCheckItemDPH0_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnDisplay_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barTileGroupsSeraditNazev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barTileGroupsSeraditZrusit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barTileItemsSeraditNazev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barTileItemsSeraditKod_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barTileItemsSeraditPLU_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barTileItemsSeraditCena_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barTileItemsSeraditZrusit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barCancelFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barButtonItemMenu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnSettingsZadavatBezDPH_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void gvCheckout_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e) { }
        private void gvCheckout_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) { }
        private void gvCheckout_RowCountChanged(object sender, EventArgs e) { }
        private void teCheckoutByKod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) { }
        private void teCheckoutByKod_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) { }
        private void btnTouchFunkceUctenky_Click(object sender, EventArgs e) { }
        private void btnTouchMenu_Click(object sender, EventArgs e) { }
        private void laInfoPanelText_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e) { }
        private void scPriceList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) { }
        private void gcTilesItems_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) { }
        private void tvItems_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e) { }
        private void tvItems_ItemRightClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e) { }
        private void tvItems_ItemPress(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e) { }
        private void tvItems_ItemCustomize(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventArgs e) { }
        private void tvItems_Click(object sender, EventArgs e) { }
        private void gcTilesGroups_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) { }
        private void tvGroups_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e) { }
        private void tvGroups_ItemRightClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e) { }
        private void tvGroups_ItemPress(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e) { }
        private void tvGroups_ItemCustomize(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventArgs e) { }
        private void tvGroups_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) { }
        private void tvGroups_Click(object sender, EventArgs e) { }
        private void tvGroups_RowCountChanged(object sender, EventArgs e) { }
        private void btnNoFilter_Click(object sender, EventArgs e) { }
        private void kbtNum_Click(object sender, EventArgs e) { }
        private void kcbPDHZ_CheckedChanged(object sender, EventArgs e) { }
        private void TimerInfoPanel_Tick(object sender, EventArgs e) { }
        private void pcKeyboard_SizeChanged(object sender, EventArgs e) { }
        private void pcKeyboard_Resize(object sender, EventArgs e) { }
        private void kbtFunkceUctenky_Click(object sender, EventArgs e) { }
        private void kbtMenu_Click(object sender, EventArgs e) { }
        private void kcbCena_CheckedChanged(object sender, EventArgs e) { }
        private void kcbEAN_CheckedChanged(object sender, EventArgs e) { }
        private void kcbPLU_CheckedChanged(object sender, EventArgs e) { }
        private void kcbKod_CheckedChanged(object sender, EventArgs e) { }
        private void kcbDPH0_CheckedChanged(object sender, EventArgs e) { }
        private void kcbDPHT_CheckedChanged(object sender, EventArgs e) { }
        private void kcbDPHS_CheckedChanged(object sender, EventArgs e) { }
        private void kbtZpet_Click(object sender, EventArgs e) { }
        private void kbtEnter_Click(object sender, EventArgs e) { }
        private void timerColBlink_Tick(object sender, EventArgs e) { }
        private void gvPriceList_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) { }
        private void gvPriceList_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e) { }
    }
}
