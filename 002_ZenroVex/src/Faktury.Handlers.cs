using System;

namespace ZenroVex
{
    // Obsluha událostí, které připojuje návrhový kód formuláře Faktury (těla doplní další úkoly).
    public partial class Faktury
    {
        // Faktury.2.cs
        private void control_EditValueChanged(object sender, EventArgs e) { }
        private void gvFaktury_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e) { }
        private void gvFaktury_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) { }
        private void gvFaktury_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) { }
        private void Faktury_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) { }
        private void Faktury_Load(object sender, EventArgs e) { }
        private void Faktury_Shown(object sender, EventArgs e) { }
        // Faktury.Designer.cs
        private void btnExportCSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnImportFromCSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnExportXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnImportFromXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barButtonItemRecordNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barButtonRecordDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barButtonItemRecordSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barButtonItemRecordCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnTisk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnEditPolozky_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnSetUhrazeno_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnUhraditPokladnou_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnFillOdb_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnLoadFromAres_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnOpisTabulky_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barSestavaKnihaFaktur_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        // Faktury.cs
        private void gvPolozky_Click(object sender, EventArgs e) { }
        // FAKTURY.2.Designer.cs
        private void btnSestavaKnihaFakturNeuhrazene_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barButtonItemRecordEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnUpravitPolozky_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
    }
}
