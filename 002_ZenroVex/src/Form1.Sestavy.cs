using System;

namespace ZenroVex
{
    // Pokladna: vklady a výběry, zůstatek, zásuvka, uzávěrka, sestavy, univerzální export.
    public partial class Form1
    {
        private void btnZustatekVPokladne_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnPokladnaPohyb_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barSestavy_Popup(object sender, EventArgs e) { }
        private void barUzaverkaPokladny_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barPokladniDenik_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barSeznamUctenek_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barSestavaDenniTrzby_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnDenniTrzbyH_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnDenniTrzbyK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barProdejePoPolozkach_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barOpenDrawer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barExport_Popup(object sender, EventArgs e) { }
        private void btnCreateSQLTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
    }
}
