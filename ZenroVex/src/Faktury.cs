/*
 * Builds the form's SQL queries, bound grids, ribbon items and editors.
 */
using System.Windows.Forms;

namespace ZenroVex
{
    public partial class Faktury : Form
    {
        /// <summary>
        /// Setup finishes in InitializeComponentPart2, Part3 and Part4, called at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.DataAccess.Sql.SelectQuery selectQuery1 = new DevExpress.DataAccess.Sql.SelectQuery();
            DevExpress.DataAccess.Sql.Column column1 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression1 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Table table1 = new DevExpress.DataAccess.Sql.Table();
            DevExpress.DataAccess.Sql.Column column2 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression2 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column3 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression3 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column4 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression4 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column5 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression5 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column6 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression6 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column7 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression7 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column8 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression8 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column9 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression9 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column10 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression10 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column11 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression11 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column12 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression12 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column13 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression13 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column14 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression14 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column15 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression15 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column16 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression16 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column17 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression17 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column18 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression18 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column19 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression19 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column20 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression20 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column21 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression21 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column22 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression22 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column23 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression23 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column24 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression24 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column25 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression25 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column26 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression26 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column27 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression27 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column28 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression28 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column29 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression29 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column30 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression30 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column31 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression31 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column32 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression32 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column33 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression33 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column34 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression34 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column35 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression35 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column36 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression36 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column37 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression37 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column38 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression38 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column39 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression39 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column40 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression40 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column41 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression41 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column42 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression42 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column43 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression43 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column44 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression44 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column45 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression45 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column46 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression46 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column47 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression47 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column48 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression48 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column49 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression49 = new DevExpress.DataAccess.Sql.ColumnExpression();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Faktury));
            DevExpress.DataAccess.Sql.SelectQuery selectQuery2 = new DevExpress.DataAccess.Sql.SelectQuery();
            DevExpress.DataAccess.Sql.Column column50 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression50 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Table table2 = new DevExpress.DataAccess.Sql.Table();
            DevExpress.DataAccess.Sql.Column column51 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression51 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column52 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression52 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column53 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression53 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column54 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression54 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column55 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression55 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column56 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression56 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column57 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression57 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column58 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression58 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column59 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression59 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column60 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression60 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column61 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression61 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column62 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression62 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column63 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression63 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();

            this.dsSqlFaktury = new DevExpress.DataAccess.Sql.SqlDataSource(this.components);
            this.panelRight = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gcPolozky = new DevExpress.XtraGrid.GridControl();
            this.dsSqlFakturyPolozky = new DevExpress.DataAccess.Sql.SqlDataSource(this.components);
            this.gvPolozky = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazev = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSazbaDPH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMnozstvi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSleva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaCelkem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControlCenik = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barCheckItemInputKod = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemInputPlu = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemInputEan = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemInputPrice = new DevExpress.XtraBars.BarCheckItem();
            this.barEditItemDiscountPerc = new DevExpress.XtraBars.BarEditItem();
            this.barCheckItemDiscountItem = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenArchiv = new DevExpress.XtraBars.BarButtonItem();
            this.btnFakturyEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportCSV = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportFromCSV = new DevExpress.XtraBars.BarButtonItem();
            this.btnBackupDB = new DevExpress.XtraBars.BarButtonItem();
            this.btnRestoreBackupDB = new DevExpress.XtraBars.BarButtonItem();
            this.btnReceiptFinishByMail = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportXML = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportFromXML = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDiscountAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnZustatekVPokladne = new DevExpress.XtraBars.BarButtonItem();
            this.btnPokladnaPohyb = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemDPHZ = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemDPHS = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemDPHT = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemViewCompact = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemViewLarge = new DevExpress.XtraBars.BarCheckItem();
            this.btnSkladEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnResendEET = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemDPH0 = new DevExpress.XtraBars.BarCheckItem();
            this.barWorkspace = new DevExpress.XtraBars.BarSubItem();
            this.barCheckItemLockWorkspace = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonLoadWorkspace1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLoadWorkspace2 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemSkinLight = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemSkinDark = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemSkinBlue = new DevExpress.XtraBars.BarCheckItem();
            this.barSleva = new DevExpress.XtraBars.BarSubItem();
            this.barDPH = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemZadavatPodle = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemImportExport = new DevExpress.XtraBars.BarSubItem();
            this.btnResendEETProgress = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRecordNew = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRecordDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRecordSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRecordCancel = new DevExpress.XtraBars.BarButtonItem();
            this.btnTisk = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditPolozky = new DevExpress.XtraBars.BarButtonItem();
            this.btnSetUhrazeno = new DevExpress.XtraBars.BarButtonItem();
            this.btnUhraditPokladnou = new DevExpress.XtraBars.BarButtonItem();
            this.btnFillOdb = new DevExpress.XtraBars.BarButtonItem();
            this.btnLoadFromAres = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpisTabulky = new DevExpress.XtraBars.BarButtonItem();
            this.barSestavy = new DevExpress.XtraBars.BarSubItem();
            this.barSestavaKnihaFaktur = new DevExpress.XtraBars.BarButtonItem();
            this.btnSestavaKnihaFakturNeuhrazene = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRecordEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpravitPolozky = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCenik = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupRecord = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageTabulka = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageAdresar = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.xtraTabSubject = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageOdberatel = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.teFaOdbJmeno = new DevExpress.XtraEditors.TextEdit();
            this.teFaOdbNazev = new DevExpress.XtraEditors.TextEdit();
            this.teFaOdbUlice = new DevExpress.XtraEditors.TextEdit();
            this.teFaOdbPSC = new DevExpress.XtraEditors.TextEdit();
            this.teFaOdbMisto = new DevExpress.XtraEditors.TextEdit();
            this.teFaOdbIC = new DevExpress.XtraEditors.TextEdit();
            this.teFaOdbDIC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.tabPagePrijemce = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.teFaPrijNazev = new DevExpress.XtraEditors.TextEdit();
            this.teFaPrijJmeno = new DevExpress.XtraEditors.TextEdit();
            this.teFaPrijUlice = new DevExpress.XtraEditors.TextEdit();
            this.teFaPrijPSC = new DevExpress.XtraEditors.TextEdit();
            this.teFaPrijMisto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.tabPageDodavatel = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teFaDodNazev = new DevExpress.XtraEditors.TextEdit();
            this.teFaDodUlice = new DevExpress.XtraEditors.TextEdit();
            this.teFaDodPSC = new DevExpress.XtraEditors.TextEdit();
            this.teFaDodMisto = new DevExpress.XtraEditors.TextEdit();
            this.teFaDodIC = new DevExpress.XtraEditors.TextEdit();
            this.teFaDodDIC = new DevExpress.XtraEditors.TextEdit();
            this.teFaVystavil = new DevExpress.XtraEditors.TextEdit();
            this.checkFaDodPlatceDPH = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.teFaDodBanUcet = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.laZadavatBezDPH = new DevExpress.XtraEditors.LabelControl();
            this.cbZaokrouhlitNaKc = new DevExpress.XtraEditors.CheckEdit();
            this.cbZaokrouhlitNaKc_Off = new DevExpress.XtraEditors.CheckEdit();
            this.teFaCastkaZalohy = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.comboFaZpusobUhrady = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.teFaPrefix = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.memoFaTextPod = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.memoFaPoznamka = new DevExpress.XtraEditors.MemoEdit();
            this.deFaDatumSplatnosti = new DevExpress.XtraEditors.DateEdit();
            this.deFaDatumVystaveni = new DevExpress.XtraEditors.DateEdit();
            this.deFaDatumUskutecneni = new DevExpress.XtraEditors.DateEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.teFaCisloObjednavky = new DevExpress.XtraEditors.TextEdit();
            this.teFaCisloDokladu = new DevExpress.XtraEditors.TextEdit();
            this.teFaVarSym = new DevExpress.XtraEditors.TextEdit();
            this.teFaKonSym = new DevExpress.XtraEditors.TextEdit();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.workspaceManager = new DevExpress.Utils.WorkspaceManager();
            this.popupMenuPolozky = new DevExpress.XtraBars.PopupMenu(this.components);
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.gcFaktury = new DevExpress.XtraGrid.GridControl();
            this.gvFaktury = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCisloDokladu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOdberatel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCastkaCelkem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUhrazenoVse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUhrazenoKc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJmenoOdberatele = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrefix = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoznamka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarSym = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCisloObjednavky = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.laPocetZaznamu = new DevExpress.XtraEditors.LabelControl();
            this.panelLeft = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelRight)).BeginInit();
            this.panelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPolozky)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPolozky)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlCenik)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabSubject)).BeginInit();
            this.xtraTabSubject.SuspendLayout();
            this.tabPageOdberatel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teFaOdbJmeno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaOdbNazev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaOdbUlice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaOdbPSC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaOdbMisto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaOdbIC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaOdbDIC.Properties)).BeginInit();
            this.tabPagePrijemce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teFaPrijNazev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaPrijJmeno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaPrijUlice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaPrijPSC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaPrijMisto.Properties)).BeginInit();
            this.tabPageDodavatel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teFaDodNazev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaDodUlice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaDodPSC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaDodMisto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaDodIC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaDodDIC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaVystavil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFaDodPlatceDPH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaDodBanUcet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbZaokrouhlitNaKc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbZaokrouhlitNaKc_Off.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaCastkaZalohy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboFaZpusobUhrady.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoFaTextPod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoFaPoznamka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFaDatumSplatnosti.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFaDatumSplatnosti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFaDatumVystaveni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFaDatumVystaveni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFaDatumUskutecneni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFaDatumUskutecneni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaCisloObjednavky.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaCisloDokladu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaVarSym.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaKonSym.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPolozky)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFaktury)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFaktury)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLeft)).BeginInit();
            this.panelLeft.SuspendLayout();
            this.SuspendLayout();
            // dsSqlFaktury
            this.dsSqlFaktury.ConnectionName = "Pokladnicka";
            this.dsSqlFaktury.Name = "dsSqlFaktury";
            columnExpression1.ColumnName = "cisloDokladu";
            table1.MetaSerializable = "30|30|125|1020";
            table1.Name = "faktury";
            columnExpression1.Table = table1;
            column1.Expression = columnExpression1;
            columnExpression2.ColumnName = "typDokladu";
            columnExpression2.Table = table1;
            column2.Expression = columnExpression2;
            columnExpression3.ColumnName = "cisloObjednavky";
            columnExpression3.Table = table1;
            column3.Expression = columnExpression3;
            columnExpression4.ColumnName = "datumVystaveni";
            columnExpression4.Table = table1;
            column4.Expression = columnExpression4;
            columnExpression5.ColumnName = "datumSplatnosti";
            columnExpression5.Table = table1;
            column5.Expression = columnExpression5;
            columnExpression6.ColumnName = "datumUskutecneni";
            columnExpression6.Table = table1;
            column6.Expression = columnExpression6;
            columnExpression7.ColumnName = "dodIC";
            columnExpression7.Table = table1;
            column7.Expression = columnExpression7;
            columnExpression8.ColumnName = "dodDIC";
            columnExpression8.Table = table1;
            column8.Expression = columnExpression8;
            columnExpression9.ColumnName = "dodNazev";
            columnExpression9.Table = table1;
            column9.Expression = columnExpression9;
            columnExpression10.ColumnName = "dodUlice";
            columnExpression10.Table = table1;
            column10.Expression = columnExpression10;
            columnExpression11.ColumnName = "dodPSC";
            columnExpression11.Table = table1;
            column11.Expression = columnExpression11;
            columnExpression12.ColumnName = "dodMisto";
            columnExpression12.Table = table1;
            column12.Expression = columnExpression12;
            columnExpression13.ColumnName = "dodHlavicka";
            columnExpression13.Table = table1;
            column13.Expression = columnExpression13;
            columnExpression14.ColumnName = "dodBanUcet";
            columnExpression14.Table = table1;
            column14.Expression = columnExpression14;
            columnExpression15.ColumnName = "dodPlatceDPH";
            columnExpression15.Table = table1;
            column15.Expression = columnExpression15;
            columnExpression16.ColumnName = "odbIC";
            columnExpression16.Table = table1;
            column16.Expression = columnExpression16;
            columnExpression17.ColumnName = "odbDIC";
            columnExpression17.Table = table1;
            column17.Expression = columnExpression17;
            columnExpression18.ColumnName = "odbNazev";
            columnExpression18.Table = table1;
            column18.Expression = columnExpression18;
            columnExpression19.ColumnName = "odbJmeno";
            columnExpression19.Table = table1;
            column19.Expression = columnExpression19;
            columnExpression20.ColumnName = "odbUlice";
            columnExpression20.Table = table1;
            column20.Expression = columnExpression20;
            columnExpression21.ColumnName = "odbPSC";
            columnExpression21.Table = table1;
            column21.Expression = columnExpression21;
            columnExpression22.ColumnName = "odbMisto";
            columnExpression22.Table = table1;
            column22.Expression = columnExpression22;
            columnExpression23.ColumnName = "prijNazev";
            columnExpression23.Table = table1;
            column23.Expression = columnExpression23;
            columnExpression24.ColumnName = "prijJmeno";
            columnExpression24.Table = table1;
            column24.Expression = columnExpression24;
            columnExpression25.ColumnName = "prijUlice";
            columnExpression25.Table = table1;
            column25.Expression = columnExpression25;
            columnExpression26.ColumnName = "prijPSC";
            columnExpression26.Table = table1;
            column26.Expression = columnExpression26;
            columnExpression27.ColumnName = "prijMisto";
            columnExpression27.Table = table1;
            column27.Expression = columnExpression27;
            columnExpression28.ColumnName = "konSym";
            columnExpression28.Table = table1;
            column28.Expression = columnExpression28;
            columnExpression29.ColumnName = "varSym";
            columnExpression29.Table = table1;
            column29.Expression = columnExpression29;
            columnExpression30.ColumnName = "vystavil";
            columnExpression30.Table = table1;
            column30.Expression = columnExpression30;
            columnExpression31.ColumnName = "zpusobUhrady";
            columnExpression31.Table = table1;
            column31.Expression = columnExpression31;
            columnExpression32.ColumnName = "cenySDPH";
            columnExpression32.Table = table1;
            column32.Expression = columnExpression32;
            columnExpression33.ColumnName = "poznamka";
            columnExpression33.Table = table1;
            column33.Expression = columnExpression33;
            columnExpression34.ColumnName = "castkaCelkem";
            columnExpression34.Table = table1;
            column34.Expression = columnExpression34;
            columnExpression35.ColumnName = "castkaKPlatbe";
            columnExpression35.Table = table1;
            column35.Expression = columnExpression35;
            columnExpression36.ColumnName = "castkaZaokrouhleni";
            columnExpression36.Table = table1;
            column36.Expression = columnExpression36;
            columnExpression37.ColumnName = "castkaZalohy";
            columnExpression37.Table = table1;
            column37.Expression = columnExpression37;
            columnExpression38.ColumnName = "dphZaklZ";
            columnExpression38.Table = table1;
            column38.Expression = columnExpression38;
            columnExpression39.ColumnName = "dphZaklS";
            columnExpression39.Table = table1;
            column39.Expression = columnExpression39;
            columnExpression40.ColumnName = "dphZaklT";
            columnExpression40.Table = table1;
            column40.Expression = columnExpression40;
            columnExpression41.ColumnName = "dphZaklO";
            columnExpression41.Table = table1;
            column41.Expression = columnExpression41;
            columnExpression42.ColumnName = "dphZ";
            columnExpression42.Table = table1;
            column42.Expression = columnExpression42;
            columnExpression43.ColumnName = "dphS";
            columnExpression43.Table = table1;
            column43.Expression = columnExpression43;
            columnExpression44.ColumnName = "dphT";
            columnExpression44.Table = table1;
            column44.Expression = columnExpression44;
            columnExpression45.ColumnName = "uhrazenoKc";
            columnExpression45.Table = table1;
            column45.Expression = columnExpression45;
            columnExpression46.ColumnName = "prefix";
            columnExpression46.Table = table1;
            column46.Expression = columnExpression46;
            columnExpression47.ColumnName = "textPod";
            columnExpression47.Table = table1;
            column47.Expression = columnExpression47;
            columnExpression48.ColumnName = "uhrazenoVse";
            columnExpression48.Table = table1;
            column48.Expression = columnExpression48;
            columnExpression49.ColumnName = "zaokrouhlitNaKc";
            columnExpression49.Table = table1;
            column49.Expression = columnExpression49;
            selectQuery1.Columns.Add(column1);
            selectQuery1.Columns.Add(column2);
            selectQuery1.Columns.Add(column3);
            selectQuery1.Columns.Add(column4);
            selectQuery1.Columns.Add(column5);
            selectQuery1.Columns.Add(column6);
            selectQuery1.Columns.Add(column7);
            selectQuery1.Columns.Add(column8);
            selectQuery1.Columns.Add(column9);
            selectQuery1.Columns.Add(column10);
            selectQuery1.Columns.Add(column11);
            selectQuery1.Columns.Add(column12);
            selectQuery1.Columns.Add(column13);
            selectQuery1.Columns.Add(column14);
            selectQuery1.Columns.Add(column15);
            selectQuery1.Columns.Add(column16);
            selectQuery1.Columns.Add(column17);
            selectQuery1.Columns.Add(column18);
            selectQuery1.Columns.Add(column19);
            selectQuery1.Columns.Add(column20);
            selectQuery1.Columns.Add(column21);
            selectQuery1.Columns.Add(column22);
            selectQuery1.Columns.Add(column23);
            selectQuery1.Columns.Add(column24);
            selectQuery1.Columns.Add(column25);
            selectQuery1.Columns.Add(column26);
            selectQuery1.Columns.Add(column27);
            selectQuery1.Columns.Add(column28);
            selectQuery1.Columns.Add(column29);
            selectQuery1.Columns.Add(column30);
            selectQuery1.Columns.Add(column31);
            selectQuery1.Columns.Add(column32);
            selectQuery1.Columns.Add(column33);
            selectQuery1.Columns.Add(column34);
            selectQuery1.Columns.Add(column35);
            selectQuery1.Columns.Add(column36);
            selectQuery1.Columns.Add(column37);
            selectQuery1.Columns.Add(column38);
            selectQuery1.Columns.Add(column39);
            selectQuery1.Columns.Add(column40);
            selectQuery1.Columns.Add(column41);
            selectQuery1.Columns.Add(column42);
            selectQuery1.Columns.Add(column43);
            selectQuery1.Columns.Add(column44);
            selectQuery1.Columns.Add(column45);
            selectQuery1.Columns.Add(column46);
            selectQuery1.Columns.Add(column47);
            selectQuery1.Columns.Add(column48);
            selectQuery1.Columns.Add(column49);
            selectQuery1.Name = "faktury";
            selectQuery1.Tables.Add(table1);
            this.dsSqlFaktury.Queries.AddRange(new DevExpress.DataAccess.Sql.SqlQuery[] {
            selectQuery1});
            this.dsSqlFaktury.ResultSchemaSerializable = resources.GetString("dsSqlFaktury.ResultSchemaSerializable");

            // panelRight
            this.panelRight.Controls.Add(this.panelControl2);
            this.panelRight.Controls.Add(this.splitterControl2);
            this.panelRight.Controls.Add(this.xtraScrollableControl1);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.Location = new System.Drawing.Point(513, 115);
            this.panelRight.MinimumSize = new System.Drawing.Size(180, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(640, 602);
            this.panelRight.TabIndex = 4;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gcPolozky);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(2, 364);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(636, 236);
            this.panelControl2.TabIndex = 36;
            // 
            // gcPolozky
            // 
            this.gcPolozky.DataMember = "uctenkaArchiv";
            this.gcPolozky.DataSource = this.dsSqlFakturyPolozky;
            this.gcPolozky.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPolozky.Location = new System.Drawing.Point(2, 2);
            this.gcPolozky.MainView = this.gvPolozky;
            this.gcPolozky.MenuManager = this.ribbonControlCenik;
            this.gcPolozky.Name = "gcPolozky";
            this.gcPolozky.Size = new System.Drawing.Size(632, 232);
            this.gcPolozky.TabIndex = 0;
            this.gcPolozky.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPolozky});
            // 
            // dsSqlFakturyPolozky
            // 
            this.dsSqlFakturyPolozky.ConnectionName = "Pokladnicka";
            this.dsSqlFakturyPolozky.Name = "dsSqlFakturyPolozky";
            columnExpression50.ColumnName = "ID";
            table2.MetaSerializable = "30|30|125|320";
            table2.Name = "uctenkaArchiv";
            columnExpression50.Table = table2;
            column50.Expression = columnExpression50;
            columnExpression51.ColumnName = "Kod";
            columnExpression51.Table = table2;
            column51.Expression = columnExpression51;
            columnExpression52.ColumnName = "EAN";
            columnExpression52.Table = table2;
            column52.Expression = columnExpression52;
            columnExpression53.ColumnName = "PLU";
            columnExpression53.Table = table2;
            column53.Expression = columnExpression53;
            columnExpression54.ColumnName = "Nazev";
            columnExpression54.Table = table2;
            column54.Expression = columnExpression54;
            columnExpression55.ColumnName = "MJ";
            columnExpression55.Table = table2;
            column55.Expression = columnExpression55;
            columnExpression56.ColumnName = "Skupina";
            columnExpression56.Table = table2;
            column56.Expression = columnExpression56;
            columnExpression57.ColumnName = "Cena";
            columnExpression57.Table = table2;
            column57.Expression = columnExpression57;
            columnExpression58.ColumnName = "CenaNakup";
            columnExpression58.Table = table2;
            column58.Expression = columnExpression58;
            columnExpression59.ColumnName = "SazbaDPH";
            columnExpression59.Table = table2;
            column59.Expression = columnExpression59;
            columnExpression60.ColumnName = "Mnozstvi";
            columnExpression60.Table = table2;
            column60.Expression = columnExpression60;
            columnExpression61.ColumnName = "Sleva";
            columnExpression61.Table = table2;
            column61.Expression = columnExpression61;
            columnExpression62.ColumnName = "CenaCelkem";
            columnExpression62.Table = table2;
            column62.Expression = columnExpression62;
            columnExpression63.ColumnName = "EETSpec";
            columnExpression63.Table = table2;
            column63.Expression = columnExpression63;
            selectQuery2.Columns.Add(column50);
            selectQuery2.Columns.Add(column51);
            selectQuery2.Columns.Add(column52);
            selectQuery2.Columns.Add(column53);
            selectQuery2.Columns.Add(column54);
            selectQuery2.Columns.Add(column55);
            selectQuery2.Columns.Add(column56);
            selectQuery2.Columns.Add(column57);
            selectQuery2.Columns.Add(column58);
            selectQuery2.Columns.Add(column59);
            selectQuery2.Columns.Add(column60);
            selectQuery2.Columns.Add(column61);
            selectQuery2.Columns.Add(column62);
            selectQuery2.Columns.Add(column63);
            selectQuery2.Name = "uctenkaArchiv";
            selectQuery2.Tables.Add(table2);
            this.dsSqlFakturyPolozky.Queries.AddRange(new DevExpress.DataAccess.Sql.SqlQuery[] {
            selectQuery2});
            this.dsSqlFakturyPolozky.ResultSchemaSerializable = resources.GetString("dsSqlFakturyPolozky.ResultSchemaSerializable");

            // 
            // gvPolozky
            // 
            this.gvPolozky.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKod,
            this.colEAN,
            this.colPLU,
            this.colNazev,
            this.colCena,
            this.colSazbaDPH,
            this.colMnozstvi,
            this.colSleva,
            this.colCenaCelkem});
            this.gvPolozky.GridControl = this.gcPolozky;
            this.gvPolozky.Name = "gvPolozky";
            this.gvPolozky.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPolozky.OptionsView.ShowGroupPanel = false;
            this.gvPolozky.Click += new System.EventHandler(this.gvPolozky_Click);
            // 
            // colKod
            // 
            this.colKod.Caption = "Kód";
            this.colKod.FieldName = "Kod";
            this.colKod.Name = "colKod";
            this.colKod.Visible = true;
            this.colKod.VisibleIndex = 0;
            this.colKod.Width = 54;
            // 
            // colEAN
            // 
            this.colEAN.FieldName = "EAN";
            this.colEAN.Name = "colEAN";
            // 
            // colPLU
            // 
            this.colPLU.FieldName = "PLU";
            this.colPLU.Name = "colPLU";
            // 
            // colNazev
            // 
            this.colNazev.Caption = "Název";
            this.colNazev.FieldName = "Nazev";
            this.colNazev.Name = "colNazev";
            this.colNazev.Visible = true;
            this.colNazev.VisibleIndex = 1;
            this.colNazev.Width = 150;
            // 
            // colCena
            // 
            this.colCena.AppearanceCell.Options.UseTextOptions = true;
            this.colCena.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCena.AppearanceHeader.Options.UseTextOptions = true;
            this.colCena.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCena.Caption = "Cena";
            this.colCena.DisplayFormat.FormatString = "#,0.00";
            this.colCena.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCena.FieldName = "Cena";
            this.colCena.Name = "colCena";
            this.colCena.Visible = true;
            this.colCena.VisibleIndex = 4;
            this.colCena.Width = 96;
            // 
            // colSazbaDPH
            // 
            this.colSazbaDPH.AppearanceCell.Options.UseTextOptions = true;
            this.colSazbaDPH.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSazbaDPH.AppearanceHeader.Options.UseTextOptions = true;
            this.colSazbaDPH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSazbaDPH.Caption = "DPH";
            this.colSazbaDPH.DisplayFormat.FormatString = "0\"%\"";
            this.colSazbaDPH.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colSazbaDPH.FieldName = "SazbaDPH";
            this.colSazbaDPH.Name = "colSazbaDPH";
            this.colSazbaDPH.Visible = true;
            this.colSazbaDPH.VisibleIndex = 2;
            this.colSazbaDPH.Width = 36;
            // 
            // colMnozstvi
            // 
            this.colMnozstvi.AppearanceCell.Options.UseTextOptions = true;
            this.colMnozstvi.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMnozstvi.AppearanceHeader.Options.UseTextOptions = true;
            this.colMnozstvi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMnozstvi.Caption = "Množství";
            this.colMnozstvi.FieldName = "Mnozstvi";
            this.colMnozstvi.Name = "colMnozstvi";
            this.colMnozstvi.Visible = true;
            this.colMnozstvi.VisibleIndex = 3;
            this.colMnozstvi.Width = 56;
            // 
            // colSleva
            // 
            this.colSleva.AppearanceCell.Options.UseTextOptions = true;
            this.colSleva.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSleva.AppearanceHeader.Options.UseTextOptions = true;
            this.colSleva.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSleva.DisplayFormat.FormatString = "0\"%\"";
            this.colSleva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colSleva.FieldName = "Sleva";
            this.colSleva.Name = "colSleva";
            this.colSleva.Visible = true;
            this.colSleva.VisibleIndex = 5;
            this.colSleva.Width = 96;
            // 
            // colCenaCelkem
            // 
            this.colCenaCelkem.AppearanceCell.Options.UseTextOptions = true;
            this.colCenaCelkem.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCenaCelkem.AppearanceHeader.Options.UseTextOptions = true;
            this.colCenaCelkem.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCenaCelkem.Caption = "Cena celkem";
            this.colCenaCelkem.DisplayFormat.FormatString = "#,0.00";
            this.colCenaCelkem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCenaCelkem.FieldName = "CenaCelkem";
            this.colCenaCelkem.Name = "colCenaCelkem";
            this.colCenaCelkem.Visible = true;
            this.colCenaCelkem.VisibleIndex = 6;
            this.colCenaCelkem.Width = 123;
            // 
            // ribbonControlCenik
            // 
            this.ribbonControlCenik.BackColor = System.Drawing.SystemColors.Control;
            this.ribbonControlCenik.ExpandCollapseItem.Id = 0;
            this.ribbonControlCenik.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControlCenik.ExpandCollapseItem,
            this.barCheckItemInputKod,
            this.barCheckItemInputPlu,
            this.barCheckItemInputEan,
            this.barCheckItemInputPrice,
            this.barEditItemDiscountPerc,
            this.barCheckItemDiscountItem,
            this.barCheckItem1,
            this.barButtonItemSettings,
            this.btnOpenArchiv,
            this.btnFakturyEdit,
            this.btnExportCSV,
            this.btnImportFromCSV,
            this.btnBackupDB,
            this.btnRestoreBackupDB,
            this.btnReceiptFinishByMail,
            this.btnExportXML,
            this.btnImportFromXML,
            this.barButtonDiscountAll,
            this.btnZustatekVPokladne,
            this.btnPokladnaPohyb,
            this.barCheckItemDPHZ,
            this.barCheckItemDPHS,
            this.barCheckItemDPHT,
            this.barCheckItemViewCompact,
            this.barCheckItemViewLarge,
            this.btnSkladEdit,
            this.btnResendEET,
            this.barCheckItemDPH0,
            this.barWorkspace,
            this.barSleva,
            this.barDPH,
            this.barCheckItemLockWorkspace,
            this.barCheckItemSkinLight,
            this.barCheckItemSkinDark,
            this.barCheckItemSkinBlue,
            this.barButtonLoadWorkspace1,
            this.barButtonItemLoadWorkspace2,
            this.barSubItemZadavatPodle,
            this.barSubItemImportExport,
            this.btnResendEETProgress,
            this.barButtonItemRecordNew,
            this.barButtonRecordDelete,
            this.barButtonItemRecordSave,
            this.barButtonItemRecordCancel,
            this.btnTisk,
            this.btnEditPolozky,
            this.btnSetUhrazeno,
            this.btnUhraditPokladnou,
            this.btnFillOdb,
            this.btnLoadFromAres,
            this.btnOpisTabulky,
            this.barSestavy,
            this.barSestavaKnihaFaktur,
            this.btnSestavaKnihaFakturNeuhrazene,
            this.barButtonItemRecordEdit,
            this.btnUpravitPolozky});
            this.ribbonControlCenik.Location = new System.Drawing.Point(0, 0);
            this.ribbonControlCenik.MaxItemId = 1;
            this.ribbonControlCenik.Name = "ribbonControlCenik";
            this.ribbonControlCenik.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageCenik});
            this.ribbonControlCenik.Size = new System.Drawing.Size(1153, 115);
            this.ribbonControlCenik.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barCheckItemInputKod
            // 
            this.barCheckItemInputKod.Caption = "Kód položky";
            this.barCheckItemInputKod.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Radio;
            this.barCheckItemInputKod.Glyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemInputKod.Glyph")));
            this.barCheckItemInputKod.GroupIndex = 1;
            this.barCheckItemInputKod.Id = 2;
            this.barCheckItemInputKod.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemInputKod.LargeGlyph")));
            this.barCheckItemInputKod.Name = "barCheckItemInputKod";
            this.barCheckItemInputKod.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem1.Text = "Zadávat kód položky";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Vyberte pokud chcete do účtenky vkládat položky zadáním jejich kódu z ceníku.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.barCheckItemInputKod.SuperTip = superToolTip1;
            // 
            // barCheckItemInputPlu
            // 
            this.barCheckItemInputPlu.Caption = "PLU - pokladní kód";
            this.barCheckItemInputPlu.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Radio;
            this.barCheckItemInputPlu.Glyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemInputPlu.Glyph")));
            this.barCheckItemInputPlu.GroupIndex = 1;
            this.barCheckItemInputPlu.Id = 3;
            this.barCheckItemInputPlu.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemInputPlu.LargeGlyph")));
            this.barCheckItemInputPlu.Name = "barCheckItemInputPlu";
            this.barCheckItemInputPlu.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
