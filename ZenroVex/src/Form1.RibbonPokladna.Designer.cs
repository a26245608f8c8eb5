using DevExpress.XtraEditors;
namespace ZenroVex
{
    public partial class Form1
    {
        /// <summary>
        /// Glyph resource keys repeat item names, so renaming an item means renaming its resource
        /// keys.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            DevExpress.Utils.SuperToolTip superToolTip48 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem57 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem57 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip49 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem58 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem58 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem23 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem59 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip50 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem60 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem59 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip51 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem61 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem60 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem24 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem62 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip52 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem63 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem61 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem25 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.SuperToolTip superToolTip53 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem65 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem62 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem26 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem66 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip54 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem63 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem68 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem27 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem69 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip56 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem70 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem65 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem28 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem71 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip57 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem72 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem66 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip58 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem67 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip59 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem74 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem68 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip60 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem75 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem69 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip61 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem76 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem70 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem29 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem77 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip62 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem78 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem71 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip63 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem79 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip64 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem81 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip65 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem82 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem74 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip66 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem83 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem75 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip67 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem84 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem76 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem85 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem86 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem77 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipItem toolTipItem78 = new DevExpress.Utils.ToolTipItem();

            // btnSkupinyEdit
            this.btnSkupinyEdit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSkupinyEdit.LargeGlyph")));
            this.btnSkupinyEdit.LargeGlyphDisabled = ((System.Drawing.Image)(resources.GetObject("btnSkupinyEdit.LargeGlyphDisabled")));
            this.btnSkupinyEdit.Name = "btnSkupinyEdit";
            toolTipTitleItem57.Text = "Skupiny produktů";
            toolTipItem57.LeftIndent = 6;
            toolTipItem57.Text = "Skupiny můžete využít pro členění ceníkových položek.";
            superToolTip48.Items.Add(toolTipTitleItem57);
            superToolTip48.Items.Add(toolTipItem57);
            this.btnSkupinyEdit.SuperTip = superToolTip48;
            this.btnSkupinyEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSkupinyEdit_ItemClick);

            // btnPriceListExportCSV
            this.btnPriceListExportCSV.Caption = "Exportovat ceník do CSV";
            this.btnPriceListExportCSV.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPriceListExportCSV.Glyph")));
            this.btnPriceListExportCSV.Id = 19;
            this.btnPriceListExportCSV.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPriceListExportCSV.LargeGlyph")));
            this.btnPriceListExportCSV.Name = "btnPriceListExportCSV";
            this.btnPriceListExportCSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPriceListExportCSV_ItemClick);

            // btnPriceListImportFromCSV
            this.btnPriceListImportFromCSV.Caption = "Importovat ceník z CSV";
            this.btnPriceListImportFromCSV.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPriceListImportFromCSV.Glyph")));
            this.btnPriceListImportFromCSV.Id = 20;
            this.btnPriceListImportFromCSV.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPriceListImportFromCSV.LargeGlyph")));
            this.btnPriceListImportFromCSV.Name = "btnPriceListImportFromCSV";
            this.btnPriceListImportFromCSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPriceListImportFromCSV_ItemClick);

            // btnBackupDB
            this.btnBackupDB.Caption = "Zálohovat data";
            this.btnBackupDB.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBackupDB.Glyph")));
            this.btnBackupDB.Id = 21;
            this.btnBackupDB.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            this.btnBackupDB.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnBackupDB.LargeGlyph")));
            this.btnBackupDB.Name = "btnBackupDB";
            toolTipTitleItem58.Text = "Zálohování databáze programu";
            toolTipItem58.LeftIndent = 6;
            toolTipItem58.Text = "Zálohujte databázi pro případ poruchy nebo výpadku napájení.";
            toolTipTitleItem59.LeftIndent = 6;
            toolTipTitleItem59.Text = "Ctrl+Shift+X";
            superToolTip49.Items.Add(toolTipTitleItem58);
            superToolTip49.Items.Add(toolTipItem58);
            superToolTip49.Items.Add(toolTipSeparatorItem23);
            superToolTip49.Items.Add(toolTipTitleItem59);
            this.btnBackupDB.SuperTip = superToolTip49;
            this.btnBackupDB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBackupDB_ItemClick);

            // btnRestoreBackupDB
            this.btnRestoreBackupDB.Caption = "Obnovit data ze zálohy";
            this.btnRestoreBackupDB.Glyph = ((System.Drawing.Image)(resources.GetObject("btnRestoreBackupDB.Glyph")));
            this.btnRestoreBackupDB.Id = 22;
            this.btnRestoreBackupDB.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnRestoreBackupDB.LargeGlyph")));
            this.btnRestoreBackupDB.Name = "btnRestoreBackupDB";
            toolTipTitleItem60.Text = "Obnovat dat ze zálohy";
            toolTipItem59.LeftIndent = 6;
            toolTipItem59.Text = "Obnovu dat použijte v případě porušení databáze programu.";
            superToolTip50.Items.Add(toolTipTitleItem60);
            superToolTip50.Items.Add(toolTipItem59);
            this.btnRestoreBackupDB.SuperTip = superToolTip50;
            this.btnRestoreBackupDB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRestoreBackupDB_ItemClick);

            // btnReceiptFinishByMail
            this.btnReceiptFinishByMail.Caption = "Ukončit účtenku a odeslat na mail";
            this.btnReceiptFinishByMail.Glyph = ((System.Drawing.Image)(resources.GetObject("btnReceiptFinishByMail.Glyph")));
            this.btnReceiptFinishByMail.Id = 23;
            this.btnReceiptFinishByMail.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnReceiptFinishByMail.LargeGlyph")));
            this.btnReceiptFinishByMail.Name = "btnReceiptFinishByMail";

            // btnPriceListExportXML
            this.btnPriceListExportXML.Caption = "Exportovat ceník do XML";
            this.btnPriceListExportXML.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPriceListExportXML.Glyph")));
            this.btnPriceListExportXML.Id = 24;
            this.btnPriceListExportXML.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPriceListExportXML.LargeGlyph")));
            this.btnPriceListExportXML.Name = "btnPriceListExportXML";
            this.btnPriceListExportXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPriceListExportXML_ItemClick);

            // btnPriceListImportXML
            this.btnPriceListImportXML.Caption = "Importovat ceník z XML";
            this.btnPriceListImportXML.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPriceListImportXML.Glyph")));
            this.btnPriceListImportXML.Id = 25;
            this.btnPriceListImportXML.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPriceListImportXML.LargeGlyph")));
            this.btnPriceListImportXML.Name = "btnPriceListImportXML";
            this.btnPriceListImportXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPriceListImportXML_ItemClick);

            // btnSaveRozprac
            this.btnSaveRozprac.Caption = "Odložit rozpracovanou";
            this.btnSaveRozprac.Description = "Uloží účtenku mezi rozpracované a otevře novou";
            this.btnSaveRozprac.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSaveRozprac.Glyph")));
            this.btnSaveRozprac.Id = 26;
            this.btnSaveRozprac.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSaveRozprac.LargeGlyph")));
            this.btnSaveRozprac.Name = "btnSaveRozprac";
            this.btnSaveRozprac.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem61.Text = "Odložení rozpracované účtenky";
            toolTipItem60.LeftIndent = 6;
            toolTipItem60.Text = "Použijte, pokud potřebujete odložit rozpracovanou a zadat novou účtenku. Učtenku j" +
    "e třeba pojmenovat. Můžete mít rozpracováno i více účtenek současně.";
            toolTipTitleItem62.LeftIndent = 6;
            toolTipTitleItem62.Text = "F11";
            superToolTip51.Items.Add(toolTipTitleItem61);
            superToolTip51.Items.Add(toolTipItem60);
            superToolTip51.Items.Add(toolTipSeparatorItem24);
            superToolTip51.Items.Add(toolTipTitleItem62);
            this.btnSaveRozprac.SuperTip = superToolTip51;
            this.btnSaveRozprac.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveRozprac_ItemClick);

            // barButtonDiscountAll
            this.barButtonDiscountAll.Caption = "Zlevnit účtenku";
            this.barButtonDiscountAll.Description = "Spočítá slevu za celou účtenku a vloží jako řádek účtenky";
            this.barButtonDiscountAll.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonDiscountAll.Glyph")));
            this.barButtonDiscountAll.Id = 1;
            this.barButtonDiscountAll.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonDiscountAll.LargeGlyph")));
            this.barButtonDiscountAll.Name = "barButtonDiscountAll";
            this.barButtonDiscountAll.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            superToolTip52.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem63.Text = "Sleva z celkové částky";
            toolTipItem61.LeftIndent = 6;
            toolTipTitleItem65.LeftIndent = 6;
            toolTipTitleItem65.Text = "Ctrl+Shift+U";
            superToolTip52.Items.Add(toolTipTitleItem63);
            superToolTip52.Items.Add(toolTipItem61);
            superToolTip52.Items.Add(toolTipSeparatorItem25);
            superToolTip52.Items.Add(toolTipTitleItem65);
            this.barButtonDiscountAll.SuperTip = superToolTip52;
            this.barButtonDiscountAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDiscountAll_ItemClick);

            // btnZustatekVPokladne
            this.btnZustatekVPokladne.Caption = "Zůstatek";
            this.btnZustatekVPokladne.Glyph = ((System.Drawing.Image)(resources.GetObject("btnZustatekVPokladne.Glyph")));
            this.btnZustatekVPokladne.Id = 2;
            this.btnZustatekVPokladne.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            this.btnZustatekVPokladne.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnZustatekVPokladne.LargeGlyph")));
            this.btnZustatekVPokladne.Name = "btnZustatekVPokladne";
            this.btnZustatekVPokladne.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem66.Text = "Aktuální zůstatek hotovosti";
            toolTipItem62.LeftIndent = 6;
            toolTipItem62.Text = "Ukáže aktuální stav hotovosti v pokladně.";
            toolTipTitleItem68.LeftIndent = 6;
            toolTipTitleItem68.Text = "Ctrl+Shift+Z";
            superToolTip53.Items.Add(toolTipTitleItem66);
            superToolTip53.Items.Add(toolTipItem62);
            superToolTip53.Items.Add(toolTipSeparatorItem26);
            superToolTip53.Items.Add(toolTipTitleItem68);
            this.btnZustatekVPokladne.SuperTip = superToolTip53;
            this.btnZustatekVPokladne.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZustatekVPokladne_ItemClick);

            // btnPokladnaPohyb
            this.btnPokladnaPohyb.Caption = "Vložit/vybrat";
            this.btnPokladnaPohyb.Description = "Příjem nebo výdej hotovosti v pokladně";
            this.btnPokladnaPohyb.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPokladnaPohyb.Glyph")));
            this.btnPokladnaPohyb.Id = 3;
            this.btnPokladnaPohyb.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            this.btnPokladnaPohyb.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPokladnaPohyb.LargeGlyph")));
            this.btnPokladnaPohyb.Name = "btnPokladnaPohyb";
            this.btnPokladnaPohyb.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            superToolTip54.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem69.Text = "Zadání vkladu nebo výběru hotovosti";
            toolTipItem63.LeftIndent = 6;
            toolTipItem63.Text = "Umožní zadat vklad něbo výběr hotovosti do pokladny. Výběr zadáte zápornou částko" +
    "u. \r\n\r\nDříve provedené vklady a výběry peněz si otevřete tlačítkem <b>Archiv<b>.";
            toolTipTitleItem71.LeftIndent = 6;
            toolTipTitleItem71.Text = "Ctrl+Shift+V";
            superToolTip54.Items.Add(toolTipTitleItem69);
            superToolTip54.Items.Add(toolTipItem63);
            superToolTip54.Items.Add(toolTipSeparatorItem27);
            superToolTip54.Items.Add(toolTipTitleItem71);
            this.btnPokladnaPohyb.SuperTip = superToolTip54;
            this.btnPokladnaPohyb.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPokladnaPohyb_ItemClick);

            // barCheckItemDPHZ
            this.barCheckItemDPHZ.BindableChecked = true;
            this.barCheckItemDPHZ.Caption = "21%";
            this.barCheckItemDPHZ.Checked = true;
            this.barCheckItemDPHZ.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Radio;
            this.barCheckItemDPHZ.GroupIndex = 2;
            this.barCheckItemDPHZ.Id = 9;
            this.barCheckItemDPHZ.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D1 | System.Windows.Forms.Keys.Control));
            this.barCheckItemDPHZ.Name = "barCheckItemDPHZ";
            this.barCheckItemDPHZ.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemDPHZ_CheckedChanged);

            // barCheckItemDPHS
            this.barCheckItemDPHS.Caption = "15%";
            this.barCheckItemDPHS.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Radio;
            this.barCheckItemDPHS.GroupIndex = 2;
            this.barCheckItemDPHS.Id = 10;
            this.barCheckItemDPHS.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D2 | System.Windows.Forms.Keys.Control));
            this.barCheckItemDPHS.Name = "barCheckItemDPHS";
            this.barCheckItemDPHS.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemDPHS_CheckedChanged);

            // barCheckItemDPHT
            this.barCheckItemDPHT.Caption = "10%";
            this.barCheckItemDPHT.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Radio;
            this.barCheckItemDPHT.GroupIndex = 2;
            this.barCheckItemDPHT.Id = 11;
            this.barCheckItemDPHT.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D3 | System.Windows.Forms.Keys.Control));
            this.barCheckItemDPHT.Name = "barCheckItemDPHT";
            this.barCheckItemDPHT.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemDPHT_CheckedChanged);

            // barCheckItemViewCompact
            this.barCheckItemViewCompact.BindableChecked = true;
            this.barCheckItemViewCompact.Caption = "Kompaktní zobrazení";
            this.barCheckItemViewCompact.Checked = true;
            this.barCheckItemViewCompact.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Radio;
            this.barCheckItemViewCompact.Glyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemViewCompact.Glyph")));
            this.barCheckItemViewCompact.GroupIndex = 5;
            this.barCheckItemViewCompact.Hint = "Vzhedl pro velký monitor";
            this.barCheckItemViewCompact.Id = 14;
            this.barCheckItemViewCompact.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemViewCompact.LargeGlyph")));
            this.barCheckItemViewCompact.Name = "barCheckItemViewCompact";
            this.barCheckItemViewCompact.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemViewCompact_CheckedChanged);

            // barCheckItemViewLarge
            this.barCheckItemViewLarge.Caption = "Velké řádky, dotykový displej";
            this.barCheckItemViewLarge.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Radio;
            this.barCheckItemViewLarge.Glyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemViewLarge.Glyph")));
            this.barCheckItemViewLarge.GroupIndex = 5;
            this.barCheckItemViewLarge.Hint = "Vzhled pro malý notebook nebo tablet";
            this.barCheckItemViewLarge.Id = 15;
            this.barCheckItemViewLarge.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemViewLarge.LargeGlyph")));
            this.barCheckItemViewLarge.Name = "barCheckItemViewLarge";
            this.barCheckItemViewLarge.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemViewLarge_CheckedChanged);

            // btnSkladEdit
            this.btnSkladEdit.Caption = "Příjem na sklad";
            this.btnSkladEdit.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSkladEdit.Glyph")));
            this.btnSkladEdit.Id = 16;
            this.btnSkladEdit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSkladEdit.LargeGlyph")));
            this.btnSkladEdit.Name = "btnSkladEdit";
            toolTipTitleItem70.Text = "Příjmy skladových položek při sledování množství na skladě";
            toolTipItem65.LeftIndent = 6;
            toolTipItem65.Text = "Pokud chcete sledovat aktuální množství položek na skladě, pak touto volbou zadáte" +
    " skladové příjmy.";
            superToolTip56.Items.Add(toolTipTitleItem70);
            superToolTip56.Items.Add(toolTipItem65);
            this.btnSkladEdit.SuperTip = superToolTip56;
            this.btnSkladEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSkladEdit_ItemClick);

            // btnResendEET
            this.btnResendEET.Caption = "Znovu odeslat EET";
            this.btnResendEET.Glyph = ((System.Drawing.Image)(resources.GetObject("btnResendEET.Glyph")));
            this.btnResendEET.Id = 17;
            this.btnResendEET.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            this.btnResendEET.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnResendEET.LargeGlyph")));
            this.btnResendEET.Name = "btnResendEET";
            this.btnResendEET.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            superToolTip57.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem72.Text = "Odeslání záznamů EET, které se dosud nepodařilo odeslat";
            toolTipItem66.LeftIndent = 6;
            toolTipItem66.Text = "Tlačítko je aktivní, pokud jsou v archivu účtenek dosud neodeslané účtenky na EET" +
    ".\r\n\r\nEET je elektronická evidence tržeb, povinné vykazování hotovostních tržeb v" +
    " ČR.";
            toolTipTitleItem74.LeftIndent = 6;
            toolTipTitleItem74.Text = "Ctrl+Shift+O";
            superToolTip57.Items.Add(toolTipTitleItem72);
            superToolTip57.Items.Add(toolTipItem66);
            superToolTip57.Items.Add(toolTipSeparatorItem28);
            superToolTip57.Items.Add(toolTipTitleItem74);
            this.btnResendEET.SuperTip = superToolTip57;
            this.btnResendEET.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnResendEET_ItemClick);

            // barCheckItemDPH0
            this.barCheckItemDPH0.Caption = "0%";
            this.barCheckItemDPH0.GroupIndex = 2;
            this.barCheckItemDPH0.Id = 19;
            this.barCheckItemDPH0.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D4 | System.Windows.Forms.Keys.Control));
            this.barCheckItemDPH0.Name = "barCheckItemDPH0";
            this.barCheckItemDPH0.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemDPH0_CheckedChanged);

            // barWorkspace
            this.barWorkspace.Caption = "Vzhled";
            this.barWorkspace.Glyph = ((System.Drawing.Image)(resources.GetObject("barWorkspace.Glyph")));
            this.barWorkspace.Id = 22;
            this.barWorkspace.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barWorkspace.LargeGlyph")));
            this.barWorkspace.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemViewCompact, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemViewLarge),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemUnlockWorkspace, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLoadWorkspaceDefault, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLoadWorkspace1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLoadWorkspace3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLoadWorkspace2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLoadWorkspaceSimple),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLoadWorkspaceSimpleTouch),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemSkinLight, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemSkinDark),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemSkinBlue),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDisplay, true)});
            this.barWorkspace.Name = "barWorkspace";
            toolTipTitleItem75.Text = "Nastavení vzhledu a rozložení panelů";
            toolTipItem67.LeftIndent = 6;
            toolTipItem67.Text = "Nastavte si nejvhodnější typ zobrazení pro používaný počítač, velikost monitoru a " +
    "způsob zadávání.";
            superToolTip58.Items.Add(toolTipTitleItem75);
            superToolTip58.Items.Add(toolTipItem67);
            this.barWorkspace.SuperTip = superToolTip58;

            // barCheckItemUnlockWorkspace
            this.barCheckItemUnlockWorkspace.Caption = "Odemknout rozložení panelů";
            this.barCheckItemUnlockWorkspace.Glyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemUnlockWorkspace.Glyph")));
            this.barCheckItemUnlockWorkspace.Id = 26;
            this.barCheckItemUnlockWorkspace.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemUnlockWorkspace.LargeGlyph")));
            this.barCheckItemUnlockWorkspace.Name = "barCheckItemUnlockWorkspace";
            this.barCheckItemUnlockWorkspace.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemLockWorkspace_CheckedChanged);

            // barButtonLoadWorkspaceDefault
            this.barButtonLoadWorkspaceDefault.Caption = "Základní vzhled";
            this.barButtonLoadWorkspaceDefault.Id = 74;
            this.barButtonLoadWorkspaceDefault.Name = "barButtonLoadWorkspaceDefault";
            this.barButtonLoadWorkspaceDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLoadWorkspaceDefault_ItemClick);

            // barButtonLoadWorkspace1
            this.barButtonLoadWorkspace1.Caption = "Pro ovládání klávesnicí";
            this.barButtonLoadWorkspace1.Id = 30;
            this.barButtonLoadWorkspace1.Name = "barButtonLoadWorkspace1";
            this.barButtonLoadWorkspace1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLoadWorkspace1_ItemClick);

            // barButtonLoadWorkspace3
            this.barButtonLoadWorkspace3.Caption = "Dotykový s účtenkou vpravo";
            this.barButtonLoadWorkspace3.Id = 46;
            this.barButtonLoadWorkspace3.Name = "barButtonLoadWorkspace3";
            this.barButtonLoadWorkspace3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLoadWorkspace3_ItemClick);

            // barButtonItemLoadWorkspace2
            this.barButtonItemLoadWorkspace2.Caption = "Dotykový s účtenkou vlevo";
            this.barButtonItemLoadWorkspace2.Id = 31;
            this.barButtonItemLoadWorkspace2.Name = "barButtonItemLoadWorkspace2";
            this.barButtonItemLoadWorkspace2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLoadWorkspace2_ItemClick);

            // barButtonItemLoadWorkspaceSimple
            this.barButtonItemLoadWorkspaceSimple.Caption = "Jednoduchý";
            this.barButtonItemLoadWorkspaceSimple.Id = 8;
            this.barButtonItemLoadWorkspaceSimple.Name = "barButtonItemLoadWorkspaceSimple";
            this.barButtonItemLoadWorkspaceSimple.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLoadWorkspaceSimple_ItemClick);

            // barButtonItemLoadWorkspaceSimpleTouch
            this.barButtonItemLoadWorkspaceSimpleTouch.Caption = "Jednoduchý dotykový";
            this.barButtonItemLoadWorkspaceSimpleTouch.Id = 10;
            this.barButtonItemLoadWorkspaceSimpleTouch.Name = "barButtonItemLoadWorkspaceSimpleTouch";
            this.barButtonItemLoadWorkspaceSimpleTouch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLoadWorkspaceSimpleTouch_ItemClick);

            // barCheckItemSkinLight
            this.barCheckItemSkinLight.BindableChecked = true;
            this.barCheckItemSkinLight.Caption = "Téma světlé";
            this.barCheckItemSkinLight.Checked = true;
            this.barCheckItemSkinLight.GroupIndex = 3;
            this.barCheckItemSkinLight.Id = 27;
            this.barCheckItemSkinLight.Name = "barCheckItemSkinLight";
            this.barCheckItemSkinLight.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemSkinLight_CheckedChanged);

            // barCheckItemSkinDark
            this.barCheckItemSkinDark.Caption = "Téma šedé";
            this.barCheckItemSkinDark.GroupIndex = 3;
            this.barCheckItemSkinDark.Id = 28;
            this.barCheckItemSkinDark.Name = "barCheckItemSkinDark";
            this.barCheckItemSkinDark.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemSkinDark_CheckedChanged);

            // barCheckItemSkinBlue
            this.barCheckItemSkinBlue.Caption = "Téma modré";
            this.barCheckItemSkinBlue.GroupIndex = 3;
            this.barCheckItemSkinBlue.Id = 29;
            this.barCheckItemSkinBlue.Name = "barCheckItemSkinBlue";
            this.barCheckItemSkinBlue.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemSkinBlue_CheckedChanged);

            // btnDisplay
            this.btnDisplay.Caption = "Zákaznický displej";
            this.btnDisplay.Id = 19;
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDisplay_CheckedChanged);

            // barSleva
            this.barSleva.Caption = "Sleva";
            this.barSleva.Glyph = ((System.Drawing.Image)(resources.GetObject("barSleva.Glyph")));
            this.barSleva.Id = 24;
            this.barSleva.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barSleva.LargeGlyph")));
            this.barSleva.Name = "barSleva";
            superToolTip59.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem76.Text = "Zadání slevy";
            toolTipItem68.LeftIndent = 6;
            toolTipItem68.Text = "Použijte pro vložení slevy.\r\n\r\nVolbou <i>Slevnit účtenku</i> vložíte řádek slevy z " +
    "celkové částky.\r\n\r\nNebo můžete zapnout vkládání slevy do každého řádku účtenky.";
            superToolTip59.Items.Add(toolTipTitleItem76);
            superToolTip59.Items.Add(toolTipItem68);
            this.barSleva.SuperTip = superToolTip59;
            this.barSleva.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            // barDPH
            this.barDPH.Caption = "Sazba DPH";
            this.barDPH.Glyph = ((System.Drawing.Image)(resources.GetObject("barDPH.Glyph")));
            this.barDPH.Id = 25;
            this.barDPH.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barDPH.LargeGlyph")));
            this.barDPH.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemDPHZ),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemDPHS),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemDPHT),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemDPH0)});
            this.barDPH.Name = "barDPH";
            toolTipTitleItem77.Text = "Sazba DPH pro zadávání pouze cenou";
            toolTipItem69.LeftIndent = 6;
            toolTipItem69.Text = "Vyberte sazbu DPH, která se bude používat pro položky zadávané cenou - nepoužíváte" +
    " položky z ceníku. \r\n\r\nVolba je povolená pokud je v nastavení zaškrtnuto plátce " +
    "DPH.";
            superToolTip60.Items.Add(toolTipTitleItem77);
            superToolTip60.Items.Add(toolTipItem69);
            this.barDPH.SuperTip = superToolTip60;

            // barSubItemZadavatPodle
            this.barSubItemZadavatPodle.Caption = "Zadávat podle";
            this.barSubItemZadavatPodle.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItemZadavatPodle.Glyph")));
            this.barSubItemZadavatPodle.Id = 32;
            this.barSubItemZadavatPodle.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barSubItemZadavatPodle.LargeGlyph")));
            this.barSubItemZadavatPodle.Name = "barSubItemZadavatPodle";
            this.barSubItemZadavatPodle.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            // barSubItemImportExport
            this.barSubItemImportExport.Caption = "Import export";
            this.barSubItemImportExport.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItemImportExport.Glyph")));
            this.barSubItemImportExport.Id = 33;
            this.barSubItemImportExport.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barSubItemImportExport.LargeGlyph")));
            this.barSubItemImportExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPriceListImportFromCSV),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPriceListImportXML),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPriceListExportCSV, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPriceListExportXML)});
            this.barSubItemImportExport.Name = "barSubItemImportExport";
            toolTipTitleItem78.Text = "Import a export ceníku";
            toolTipItem70.LeftIndent = 6;
            toolTipItem70.Text = "Načtení ceníku z textového souboru nebo XML souboru. Export ceníku do souboru.";
            superToolTip61.Items.Add(toolTipTitleItem78);
            superToolTip61.Items.Add(toolTipItem70);
            this.barSubItemImportExport.SuperTip = superToolTip61;

            // btnResendEETProgress
            this.btnResendEETProgress.Caption = "Přerušit odesílání (0)";
            this.btnResendEETProgress.Glyph = ((System.Drawing.Image)(resources.GetObject("btnResendEETProgress.Glyph")));
            this.btnResendEETProgress.Id = 34;
            this.btnResendEETProgress.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            this.btnResendEETProgress.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnResendEETProgress.LargeGlyph")));
            this.btnResendEETProgress.Name = "btnResendEETProgress";
            this.btnResendEETProgress.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnResendEETProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            toolTipTitleItem79.Text = "Přerušení odesílání záznamů na EET";
            toolTipItem71.LeftIndent = 6;
            toolTipItem71.Text = "Odesílání můžete kdykoliv přerušit. Zbylé záznamy zůstanou ve frontě pro příští o" +
    "deslání.";
            toolTipTitleItem81.LeftIndent = 6;
            toolTipTitleItem81.Text = "Ctrl+Shift+X";
            superToolTip62.Items.Add(toolTipTitleItem79);
            superToolTip62.Items.Add(toolTipItem71);
            superToolTip62.Items.Add(toolTipSeparatorItem29);
            superToolTip62.Items.Add(toolTipTitleItem81);
            this.btnResendEETProgress.SuperTip = superToolTip62;
            this.btnResendEETProgress.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnResendEETProgress_ItemClick);

            // btnHelp
            this.btnHelp.Caption = "Nápověda";
            this.btnHelp.Glyph = ((System.Drawing.Image)(resources.GetObject("btnHelp.Glyph")));
            this.btnHelp.Id = 41;
            this.btnHelp.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.btnHelp.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnHelp.LargeGlyph")));
            this.btnHelp.Name = "btnHelp";
            toolTipTitleItem82.Text = "Nápověda";
            toolTipItem74.LeftIndent = 6;
            toolTipItem74.Text = "Otevře příručku s návody k používání";
            superToolTip63.Items.Add(toolTipTitleItem82);
            superToolTip63.Items.Add(toolTipItem74);
            this.btnHelp.SuperTip = superToolTip63;
            this.btnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelp_ItemClick);

            // btnAbout
            this.btnAbout.Caption = "O programu";
            this.btnAbout.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAbout.Glyph")));
            this.btnAbout.Id = 42;
            this.btnAbout.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnAbout.LargeGlyph")));
            this.btnAbout.Name = "btnAbout";
            toolTipTitleItem83.Text = "O programu";
            toolTipItem75.LeftIndent = 6;
            toolTipItem75.Text = "Zobrazí verzi programu a licenční údaje";
            superToolTip64.Items.Add(toolTipTitleItem83);
            superToolTip64.Items.Add(toolTipItem75);
            this.btnAbout.SuperTip = superToolTip64;
            this.btnAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAbout_ItemClick);

            // barCheckUpdate
            this.barCheckUpdate.Caption = "Zkontrolovat aktualizace";
            this.barCheckUpdate.Glyph = ((System.Drawing.Image)(resources.GetObject("barCheckUpdate.Glyph")));
            this.barCheckUpdate.Id = 43;
            this.barCheckUpdate.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barCheckUpdate.LargeGlyph")));
            this.barCheckUpdate.Name = "barCheckUpdate";
            toolTipTitleItem84.Text = "Zkontrolovat aktualizace";
            toolTipItem76.LeftIndent = 6;
            toolTipItem76.Text = "Použijte tuto volbu, kdykoliv chcete zjistit a nainstalovat nejnovější verzi progr" +
    "amu.";
            superToolTip65.Items.Add(toolTipTitleItem84);
            superToolTip65.Items.Add(toolTipItem76);
            this.barCheckUpdate.SuperTip = superToolTip65;
            this.barCheckUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckUpdate_ItemClick);

            // btnZkusebni
            this.btnZkusebni.Caption = "Zkusebni";
            this.btnZkusebni.Id = 44;
            this.btnZkusebni.Name = "btnZkusebni";
            this.btnZkusebni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZkusebni_ItemClick);

            // barPodpora
            this.barPodpora.Caption = "Technická podpora";
            this.barPodpora.Glyph = ((System.Drawing.Image)(resources.GetObject("barPodpora.Glyph")));
            this.barPodpora.Id = 48;
            this.barPodpora.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barPodpora.LargeGlyph")));
            this.barPodpora.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEmailHotline),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFAQ),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTeamViewer)});
            this.barPodpora.Name = "barPodpora";
            toolTipTitleItem85.Text = "Technická podpora";
            toolTipItem77.LeftIndent = 6;
            toolTipItem77.Text = "Odeslání e-mailu na technickou podporu.\r\nOdpovědi na časté dotazy.\r\nUmožnění vzd" +
    "áleného přístupu pro technickou podporu.";
            superToolTip66.Items.Add(toolTipTitleItem85);
            superToolTip66.Items.Add(toolTipItem77);
            this.barPodpora.SuperTip = superToolTip66;

            // btnEmailHotline
            this.btnEmailHotline.Caption = "E-mail";
            this.btnEmailHotline.Id = 49;
            this.btnEmailHotline.Name = "btnEmailHotline";
            this.btnEmailHotline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEmailHotline_ItemClick);

            // btnFAQ
            this.btnFAQ.Caption = "Časté dotazy";
            this.btnFAQ.Id = 50;
            this.btnFAQ.Name = "btnFAQ";
            this.btnFAQ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFAQ_ItemClick);

            // btnTeamViewer
            this.btnTeamViewer.Caption = "Umožnit vzdálené ovládání";
            this.btnTeamViewer.Id = 51;
            this.btnTeamViewer.Name = "btnTeamViewer";
            this.btnTeamViewer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTeamViewer_ItemClick);

            // barSestavy
            this.barSestavy.Caption = "Sestavy";
            this.barSestavy.Glyph = ((System.Drawing.Image)(resources.GetObject("barSestavy.Glyph")));
            this.barSestavy.Id = 53;
            this.barSestavy.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barSestavy.LargeGlyph")));
            this.barSestavy.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barUzaverkaPokladny),
            new DevExpress.XtraBars.LinkPersistInfo(this.barProdeje),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSeznamUctenek, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSestavaDenniTrzby),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDenniTrzbyH),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDenniTrzbyK),
            new DevExpress.XtraBars.LinkPersistInfo(this.barProdejePoPolozkach, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPosledniUctenka, true)});
            this.barSestavy.Name = "barSestavy";
            this.barSestavy.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem86.Text = "Sestavy";
            toolTipItem78.LeftIndent = 6;
            toolTipItem78.Text = "Uzávěrka pokladny a tržby pro tiskárnu účtenek.\r\nPod čarou jsou další sestavy na " +
    "formát A4.";
            superToolTip67.Items.Add(toolTipTitleItem86);
            superToolTip67.Items.Add(toolTipItem78);
            this.barSestavy.SuperTip = superToolTip67;
            this.barSestavy.Popup += new System.EventHandler(this.barSestavy_Popup);

            // barUzaverkaPokladny
            this.barUzaverkaPokladny.Caption = "Uzávěrka pokladny";
            this.barUzaverkaPokladny.Id = 54;
            this.barUzaverkaPokladny.Name = "barUzaverkaPokladny";
            this.barUzaverkaPokladny.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUzaverkaPokladny_ItemClick);

            // barProdeje
            this.barProdeje.Caption = "Tržby";
            this.barProdeje.Id = 55;
            this.barProdeje.Name = "barProdeje";
            this.barProdeje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPokladniDenik_ItemClick);

            // barSeznamUctenek
            this.barSeznamUctenek.Caption = "Seznam účtenek";
            this.barSeznamUctenek.Id = 11;
            this.barSeznamUctenek.Name = "barSeznamUctenek";
            this.barSeznamUctenek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSeznamUctenek_ItemClick);

            // barSestavaDenniTrzby
            this.barSestavaDenniTrzby.Caption = "Denní tržby";
            this.barSestavaDenniTrzby.Id = 12;
            this.barSestavaDenniTrzby.Name = "barSestavaDenniTrzby";
            this.barSestavaDenniTrzby.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSestavaDenniTrzby_ItemClick);

            // btnDenniTrzbyH
            this.btnDenniTrzbyH.Caption = "Denní tržby - hotovost";
            this.btnDenniTrzbyH.Id = 33;
            this.btnDenniTrzbyH.Name = "btnDenniTrzbyH";
            this.btnDenniTrzbyH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDenniTrzbyH_ItemClick);

            // btnDenniTrzbyK
            this.btnDenniTrzbyK.Caption = "Denní tržby - karta";
            this.btnDenniTrzbyK.Id = 34;
            this.btnDenniTrzbyK.Name = "btnDenniTrzbyK";
            this.btnDenniTrzbyK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDenniTrzbyK_ItemClick);

            // barProdejePoPolozkach
            this.barProdejePoPolozkach.Caption = "Prodeje po položkách";
            this.barProdejePoPolozkach.Id = 13;
            this.barProdejePoPolozkach.Name = "barProdejePoPolozkach";
            this.barProdejePoPolozkach.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barProdejePoPolozkach_ItemClick);

            // btnPosledniUctenka
            this.btnPosledniUctenka.Caption = "Poslední účtenka";
            this.btnPosledniUctenka.Id = 17;
            this.btnPosledniUctenka.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Control));
            this.btnPosledniUctenka.Name = "btnPosledniUctenka";
            this.btnPosledniUctenka.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPosledniUctenka_ItemClick);

            // barSkladovaKarta
            this.barSkladovaKarta.Caption = "Skladová karta";
            this.barSkladovaKarta.Id = 56;
            this.barSkladovaKarta.Name = "barSkladovaKarta";

            // barTileGroupsSeraditNazev
            this.barTileGroupsSeraditNazev.Caption = "Seřadit podle názvu";
            this.barTileGroupsSeraditNazev.Id = 57;
            this.barTileGroupsSeraditNazev.Name = "barTileGroupsSeraditNazev";
            this.barTileGroupsSeraditNazev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTileGroupsSeraditNazev_ItemClick);

            // barTileGroupsSeraditZrusit
            this.barTileGroupsSeraditZrusit.Caption = "Zrušit řazení";
            this.barTileGroupsSeraditZrusit.Id = 58;
            this.barTileGroupsSeraditZrusit.Name = "barTileGroupsSeraditZrusit";
            this.barTileGroupsSeraditZrusit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTileGroupsSeraditZrusit_ItemClick);

            // barTileItemsSeraditNazev
            this.barTileItemsSeraditNazev.Caption = "Seřadit podle názvu";
            this.barTileItemsSeraditNazev.Id = 59;
            this.barTileItemsSeraditNazev.Name = "barTileItemsSeraditNazev";
            this.barTileItemsSeraditNazev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTileItemsSeraditNazev_ItemClick);

            // barTileItemsSeraditKod
            this.barTileItemsSeraditKod.Caption = "Seřadit podle kódu";
            this.barTileItemsSeraditKod.Id = 60;
            this.barTileItemsSeraditKod.Name = "barTileItemsSeraditKod";
            this.barTileItemsSeraditKod.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTileItemsSeraditKod_ItemClick);

            // barTileItemsSeraditPLU
            this.barTileItemsSeraditPLU.Caption = "Seřadit podle PLU";
            this.barTileItemsSeraditPLU.Id = 61;
            this.barTileItemsSeraditPLU.Name = "barTileItemsSeraditPLU";
            this.barTileItemsSeraditPLU.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTileItemsSeraditPLU_ItemClick);

            // barTileItemsSeraditCena
            this.barTileItemsSeraditCena.Caption = "Seřadit podle ceny";
            this.barTileItemsSeraditCena.Id = 62;
            this.barTileItemsSeraditCena.Name = "barTileItemsSeraditCena";
            this.barTileItemsSeraditCena.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTileItemsSeraditCena_ItemClick);

            // barTileItemsSeraditZrusit
            this.barTileItemsSeraditZrusit.Caption = "Zrušit řazení";
        }
    }
}
