using System;

namespace ZenroVex
{
    // Ceník: úpravy položek a skupin, příjem na sklad, import a export.
    public partial class Form1
    {
        private void btnPriceListEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnSkupinyEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnPriceListExportCSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnPriceListImportFromCSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnPriceListExportXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnPriceListImportXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnSkladEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
    }
}
