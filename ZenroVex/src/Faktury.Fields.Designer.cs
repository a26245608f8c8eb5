namespace ZenroVex
{
    partial class Faktury
    {
        private System.ComponentModel.IContainer components = null;

        public Faktury()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.DataAccess.Sql.SqlDataSource dsSqlFaktury;
        private DevExpress.XtraEditors.PanelControl panelRight;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gcPolozky;
        private DevExpress.DataAccess.Sql.SqlDataSource dsSqlFakturyPolozky;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPolozky;
        private DevExpress.XtraGrid.Columns.GridColumn colKod;
        private DevExpress.XtraGrid.Columns.GridColumn colEAN;
        private DevExpress.XtraGrid.Columns.GridColumn colPLU;
        private DevExpress.XtraGrid.Columns.GridColumn colNazev;
        private DevExpress.XtraGrid.Columns.GridColumn colCena;
        private DevExpress.XtraGrid.Columns.GridColumn colSazbaDPH;
        private DevExpress.XtraGrid.Columns.GridColumn colMnozstvi;
        private DevExpress.XtraGrid.Columns.GridColumn colSleva;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaCelkem;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControlCenik;
        private DevExpress.XtraBars.BarCheckItem barCheckItemInputKod;
        private DevExpress.XtraBars.BarCheckItem barCheckItemInputPlu;
        private DevExpress.XtraBars.BarCheckItem barCheckItemInputEan;
        private DevExpress.XtraBars.BarCheckItem barCheckItemInputPrice;
        private DevExpress.XtraBars.BarEditItem barEditItemDiscountPerc;
        private DevExpress.XtraBars.BarCheckItem barCheckItemDiscountItem;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSettings;
        private DevExpress.XtraBars.BarButtonItem btnOpenArchiv;
        private DevExpress.XtraBars.BarButtonItem btnFakturyEdit;
        private DevExpress.XtraBars.BarButtonItem btnExportCSV;
        private DevExpress.XtraBars.BarButtonItem btnImportFromCSV;
        private DevExpress.XtraBars.BarButtonItem btnBackupDB;
        private DevExpress.XtraBars.BarButtonItem btnRestoreBackupDB;
        private DevExpress.XtraBars.BarButtonItem btnReceiptFinishByMail;
        private DevExpress.XtraBars.BarButtonItem btnExportXML;
        private DevExpress.XtraBars.BarButtonItem btnImportFromXML;
        private DevExpress.XtraBars.BarButtonItem barButtonDiscountAll;
        private DevExpress.XtraBars.BarButtonItem btnZustatekVPokladne;
        private DevExpress.XtraBars.BarButtonItem btnPokladnaPohyb;
        private DevExpress.XtraBars.BarCheckItem barCheckItemDPHZ;
        private DevExpress.XtraBars.BarCheckItem barCheckItemDPHS;
        private DevExpress.XtraBars.BarCheckItem barCheckItemDPHT;
        private DevExpress.XtraBars.BarCheckItem barCheckItemViewCompact;
        private DevExpress.XtraBars.BarCheckItem barCheckItemViewLarge;
        private DevExpress.XtraBars.BarButtonItem btnSkladEdit;
        private DevExpress.XtraBars.BarButtonItem btnResendEET;
        private DevExpress.XtraBars.BarCheckItem barCheckItemDPH0;
        private DevExpress.XtraBars.BarSubItem barWorkspace;
        private DevExpress.XtraBars.BarCheckItem barCheckItemLockWorkspace;
        private DevExpress.XtraBars.BarButtonItem barButtonLoadWorkspace1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLoadWorkspace2;
        private DevExpress.XtraBars.BarCheckItem barCheckItemSkinLight;
        private DevExpress.XtraBars.BarCheckItem barCheckItemSkinDark;
        private DevExpress.XtraBars.BarCheckItem barCheckItemSkinBlue;
        private DevExpress.XtraBars.BarSubItem barSleva;
        private DevExpress.XtraBars.BarSubItem barDPH;
        private DevExpress.XtraBars.BarSubItem barSubItemZadavatPodle;
        private DevExpress.XtraBars.BarSubItem barSubItemImportExport;
        private DevExpress.XtraBars.BarButtonItem btnResendEETProgress;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRecordNew;
        private DevExpress.XtraBars.BarButtonItem barButtonRecordDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRecordSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRecordCancel;
        private DevExpress.XtraBars.BarButtonItem btnTisk;
        private DevExpress.XtraBars.BarButtonItem btnEditPolozky;
        private DevExpress.XtraBars.BarButtonItem btnSetUhrazeno;
        private DevExpress.XtraBars.BarButtonItem btnUhraditPokladnou;
        private DevExpress.XtraBars.BarButtonItem btnFillOdb;
        private DevExpress.XtraBars.BarButtonItem btnLoadFromAres;
        private DevExpress.XtraBars.BarButtonItem btnOpisTabulky;
        private DevExpress.XtraBars.BarSubItem barSestavy;
        private DevExpress.XtraBars.BarButtonItem barSestavaKnihaFaktur;
        private DevExpress.XtraBars.BarButtonItem btnSestavaKnihaFakturNeuhrazene;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRecordEdit;
        private DevExpress.XtraBars.BarButtonItem btnUpravitPolozky;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageCenik;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupRecord;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageTabulka;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageAdresar;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabSubject;
        private DevExpress.XtraTab.XtraTabPage tabPageOdberatel;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit teFaOdbJmeno;
        private DevExpress.XtraEditors.TextEdit teFaOdbNazev;
        private DevExpress.XtraEditors.TextEdit teFaOdbUlice;
        private DevExpress.XtraEditors.TextEdit teFaOdbPSC;
        private DevExpress.XtraEditors.TextEdit teFaOdbMisto;
        private DevExpress.XtraEditors.TextEdit teFaOdbIC;
        private DevExpress.XtraEditors.TextEdit teFaOdbDIC;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraTab.XtraTabPage tabPagePrijemce;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit teFaPrijNazev;
        private DevExpress.XtraEditors.TextEdit teFaPrijJmeno;
        private DevExpress.XtraEditors.TextEdit teFaPrijUlice;
        private DevExpress.XtraEditors.TextEdit teFaPrijPSC;
        private DevExpress.XtraEditors.TextEdit teFaPrijMisto;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraTab.XtraTabPage tabPageDodavatel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teFaDodNazev;
        private DevExpress.XtraEditors.TextEdit teFaDodUlice;
        private DevExpress.XtraEditors.TextEdit teFaDodPSC;
        private DevExpress.XtraEditors.TextEdit teFaDodMisto;
        private DevExpress.XtraEditors.TextEdit teFaDodIC;
        private DevExpress.XtraEditors.TextEdit teFaDodDIC;
        private DevExpress.XtraEditors.TextEdit teFaVystavil;
        private DevExpress.XtraEditors.CheckEdit checkFaDodPlatceDPH;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit teFaDodBanUcet;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl laZadavatBezDPH;
        private DevExpress.XtraEditors.CheckEdit cbZaokrouhlitNaKc;
        private DevExpress.XtraEditors.CheckEdit cbZaokrouhlitNaKc_Off;
        private DevExpress.XtraEditors.TextEdit teFaCastkaZalohy;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit comboFaZpusobUhrady;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit teFaPrefix;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.MemoEdit memoFaTextPod;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.MemoEdit memoFaPoznamka;
        private DevExpress.XtraEditors.DateEdit deFaDatumSplatnosti;
        private DevExpress.XtraEditors.DateEdit deFaDatumVystaveni;
        private DevExpress.XtraEditors.DateEdit deFaDatumUskutecneni;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit teFaCisloObjednavky;
        private DevExpress.XtraEditors.TextEdit teFaCisloDokladu;
        private DevExpress.XtraEditors.TextEdit teFaVarSym;
        private DevExpress.XtraEditors.TextEdit teFaKonSym;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.Utils.WorkspaceManager workspaceManager;
        private DevExpress.XtraBars.PopupMenu popupMenuPolozky;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraGrid.GridControl gcFaktury;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFaktury;
        private DevExpress.XtraGrid.Columns.GridColumn colCisloDokladu;
        private DevExpress.XtraGrid.Columns.GridColumn colDatum;
        private DevExpress.XtraGrid.Columns.GridColumn colOdberatel;
        private DevExpress.XtraGrid.Columns.GridColumn colCastkaCelkem;
        private DevExpress.XtraGrid.Columns.GridColumn colUhrazenoVse;
        private DevExpress.XtraGrid.Columns.GridColumn colUhrazenoKc;
        private DevExpress.XtraGrid.Columns.GridColumn colJmenoOdberatele;
        private DevExpress.XtraGrid.Columns.GridColumn colPrefix;
        private DevExpress.XtraGrid.Columns.GridColumn colPoznamka;
        private DevExpress.XtraGrid.Columns.GridColumn colVarSym;
        private DevExpress.XtraGrid.Columns.GridColumn colCisloObjednavky;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl laPocetZaznamu;
        private DevExpress.XtraEditors.PanelControl panelLeft;
    }
}
