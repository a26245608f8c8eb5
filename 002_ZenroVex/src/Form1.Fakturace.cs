using System;

namespace ZenroVex
{
    // Faktury v hlavním okně: seznam, hlavička, položky, součty, typy, odběratelé, úhrady.
    public partial class Form1
    {
        private void teFaPolozky_EditValueChanged(object sender, EventArgs e) { }
        private void teFaPolozkySleva_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) { }
        private void teFaPolozkyKod_Validated(object sender, EventArgs e) { }
        private void teFaPolozkyEAN_Validated(object sender, EventArgs e) { }
        private void control_EditValueChanged(object sender, EventArgs e) { }
        private void laKodPlneni_Click(object sender, EventArgs e) { }
        private void cbPreneseniDPH_CheckedChanged(object sender, EventArgs e) { }
        private void btnFakturyPolozkyEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void popBtnDuplicate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void popBtnFakturaFromProforma_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void popBtnDobropisFromFaktura_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnPridatDoAdresare_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void xtraTabFakturyOdbPrijDod_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) { }
        private void btnFaktury_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnVytvoritFakturu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barSaveFaktura_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnOdberatele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnFakturySave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnFakturyPolozkySave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnFakturyAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnFakturyDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnFakruryCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnFakturyNacistZAres_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnFakturyPrevzitZArdresare_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnFakturyPolozkyNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnFakturyPolozkyDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnFakturyZaevidovatUhradu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnFakturyUhraditHotove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnFakturyPolozkyCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnFakturyPolozkyZadavatEAN_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnFakturyEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void teFaCastkaZalohy_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) { }
        private void teFaCisloObjednavky_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) { }
        private void gvFaktury_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e) { }
        private void gvFaktury_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) { }
        private void gvFaktury_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) { }
        private void gvFaktury_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e) { }
        private void searchControl1_SelectedIndexChanged(object sender, EventArgs e) { }
        private void btnAddFakturaPolozka_Click(object sender, EventArgs e) { }
    }
}
