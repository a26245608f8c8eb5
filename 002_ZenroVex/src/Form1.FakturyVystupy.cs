using System;

namespace ZenroVex
{
    // Výstupy faktur: tisk, sestavy, opis tabulky, exporty a import.
    public partial class Form1
    {
        private void btnFakturyImportXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnFakturyImportXMLCustom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnFakturyPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnFakturySestavyKnihaFaktur_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnFakturySestavyNeuhrazeneFaktury_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnFakturyOpisTabulky_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnFakturyExport_Popup(object sender, EventArgs e) { }
        private void btnFakturyExportPDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnFakturyExportXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnFakturyExportXMLCustom_Popup(object sender, EventArgs e) { }
        private void btnFakturyExportXMLstereo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnFakturyExportISDOC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
    }
}
