using System;

namespace ZenroVex
{
    // Ukončení účtenky: platba, archiv, EET, tisk účtenky, poslední účtenka.
    public partial class Form1
    {
        private void barButtonItemReceiptFinish_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnOpenArchiv_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnResendEET_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnResendEETProgress_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnPosledniUctenka_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnTiskBezDPH_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnTouchSaveCheckout_Click(object sender, EventArgs e) { }
        private void kbtClose_Click(object sender, EventArgs e) { }
    }
}
