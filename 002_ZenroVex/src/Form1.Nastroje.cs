using System;

namespace ZenroVex
{
    // Nastavení, vzhled a rozložení, záloha dat, uživatelé, nápověda a program.
    public partial class Form1
    {
        private void ribbonControl3_SelectedPageChanging(object sender, DevExpress.XtraBars.Ribbon.RibbonPageChangingEventArgs e) { }
        private void ribbonControl3_SelectedPageChanged(object sender, EventArgs e) { }
        private void ribbonControl3_MinimizedChanged(object sender, EventArgs e) { }
        private void barButtonItemSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnBackupDB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnRestoreBackupDB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barCheckItemViewCompact_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barCheckItemViewLarge_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barCheckItemLockWorkspace_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barButtonLoadWorkspaceDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barButtonLoadWorkspace1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barButtonLoadWorkspace3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barButtonItemLoadWorkspace2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barButtonItemLoadWorkspaceSimple_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barButtonItemLoadWorkspaceSimpleTouch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barCheckItemSkinLight_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barCheckItemSkinDark_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barCheckItemSkinBlue_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barCheckUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnZkusebni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnEmailHotline_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnFAQ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnTeamViewer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barRepairDates_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void barUzivatele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnLogOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnExporMobilniCisnik_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void btnMobileObjednavky_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
        private void tabbedView1_ShowingDockGuides(object sender, DevExpress.XtraBars.Docking2010.Views.ShowingDockGuidesEventArgs e) { }
        private void tabbedView1_PopupMenuShowing(object sender, DevExpress.XtraBars.Docking2010.Views.PopupMenuShowingEventArgs e) { }
        private void tabbedView1_BeginFloating(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventArgs e) { }
        private void mobilniObjednavkyTimer_Tick(object sender, EventArgs e) { }
    }
}
