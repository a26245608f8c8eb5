namespace ZenroVex
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            this.btnFakturyPolozkyEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.F));
            this.btnFakturyPolozkyEdit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnFakturyPolozkyEdit.LargeGlyph")));
            this.btnFakturyPolozkyEdit.Name = "btnFakturyPolozkyEdit";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem5);
            superToolTip3.Items.Add(toolTipTitleItem6);
            toolTipTitleItem5.Text = "Editovat položku";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Editovat údaje v položce faktury";
            toolTipTitleItem6.LeftIndent = 6;
            toolTipTitleItem6.Text = "Ctrl+Shift+F";
            this.btnFakturyPolozkyEdit.SuperTip = superToolTip3;
            this.btnFakturyPolozkyEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFakturyPolozkyEdit_ItemClick);
            // 
            // popBtnDuplicate
            // 
            this.popBtnDuplicate.Caption = "Vytvořit nový doklad jako kopii";
            this.popBtnDuplicate.Id = 63;
            this.popBtnDuplicate.Name = "popBtnDuplicate";
            this.popBtnDuplicate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popBtnDuplicate_ItemClick);
            // 
            // popBtnFakturaFromProforma
            // 
            this.popBtnFakturaFromProforma.Caption = "Vytvořit fakturu z proforma faktury";
            this.popBtnFakturaFromProforma.Id = 64;
            this.popBtnFakturaFromProforma.Name = "popBtnFakturaFromProforma";
            this.popBtnFakturaFromProforma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popBtnFakturaFromProforma_ItemClick);
            // 
            // popBtnDobropisFromFaktura
            // 
            this.popBtnDobropisFromFaktura.Caption = "Vytvořit dobropis podle faktury";
            this.popBtnDobropisFromFaktura.Id = 65;
            this.popBtnDobropisFromFaktura.Name = "popBtnDobropisFromFaktura";
            this.popBtnDobropisFromFaktura.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popBtnDobropisFromFaktura_ItemClick);
            // 
            // btnFakturyImport
            // 
            this.btnFakturyImport.Caption = "Import";
            this.btnFakturyImport.Glyph = ((System.Drawing.Image)(resources.GetObject("btnFakturyImport.Glyph")));
            this.btnFakturyImport.Id = 70;
            this.btnFakturyImport.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnFakturyImport.LargeGlyph")));
            this.btnFakturyImport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFakturyImportXML),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFakturyImportXMLCustom)});
            this.btnFakturyImport.Name = "btnFakturyImport";
            // 
            // btnFakturyImportXML
            // 
            this.btnFakturyImportXML.Caption = "XML";
            this.btnFakturyImportXML.Id = 71;
            this.btnFakturyImportXML.Name = "btnFakturyImportXML";
            this.btnFakturyImportXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFakturyImportXML_ItemClick);
            // 
            // btnFakturyImportXMLCustom
            // 
            this.btnFakturyImportXMLCustom.Caption = "XML s transformací";
            this.btnFakturyImportXMLCustom.Id = 72;
            this.btnFakturyImportXMLCustom.Name = "btnFakturyImportXMLCustom";
            this.btnFakturyImportXMLCustom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFakturyImportXMLCustom_ItemClick);
            // 
            // btnPridatDoAdresare
            // 
            this.btnPridatDoAdresare.Caption = "Uložit odběratele";
            this.btnPridatDoAdresare.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPridatDoAdresare.Glyph")));
            this.btnPridatDoAdresare.Id = 73;
            this.btnPridatDoAdresare.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPridatDoAdresare.LargeGlyph")));
            this.btnPridatDoAdresare.Name = "btnPridatDoAdresare";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            toolTipTitleItem1.Text = "Přidat do adresáře";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Přidá odběratele do adresáře.";
            this.btnPridatDoAdresare.SuperTip = superToolTip1;
            this.btnPridatDoAdresare.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPridatDoAdresare_ItemClick);
            // 
            // ribbonPagePokladna
            // 
            this.ribbonPagePokladna.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupCenik,
            this.ribbonPageGroupInput,
            this.ribbonPageDiscount,
            this.ribbonPageMoney,
            this.ribbonPageGroupReceipt});
            this.ribbonPagePokladna.Name = "ribbonPagePokladna";
            this.ribbonPagePokladna.Text = "Pokladna";
            // 
            // ribbonPageGroupCenik
            // 
            this.ribbonPageGroupCenik.ItemLinks.Add(this.btnPriceListEdit);
            this.ribbonPageGroupCenik.Name = "ribbonPageGroupCenik";
            this.ribbonPageGroupCenik.ShowCaptionButton = false;
            this.ribbonPageGroupCenik.Text = "Ceník";
            // 
            // ribbonPageGroupInput
            // 
            this.ribbonPageGroupInput.ItemLinks.Add(this.barCheckItemInputPrice);
            this.ribbonPageGroupInput.ItemLinks.Add(this.barCheckItemInputKod);
            this.ribbonPageGroupInput.ItemLinks.Add(this.barCheckItemInputPlu);
            this.ribbonPageGroupInput.ItemLinks.Add(this.barCheckItemInputEan);
            this.ribbonPageGroupInput.ItemLinks.Add(this.barDPH);
            this.ribbonPageGroupInput.Name = "ribbonPageGroupInput";
            this.ribbonPageGroupInput.ShowCaptionButton = false;
            this.ribbonPageGroupInput.Text = "Zadávat";
            // 
            // ribbonPageDiscount
            // 
            this.ribbonPageDiscount.ItemLinks.Add(this.barSleva);
            this.ribbonPageDiscount.ItemLinks.Add(this.barEditItemDiscountPerc);
            this.ribbonPageDiscount.ItemLinks.Add(this.barCheckItemDiscountItem);
            this.ribbonPageDiscount.ItemLinks.Add(this.barButtonDiscountAll);
            this.ribbonPageDiscount.Name = "ribbonPageDiscount";
            this.ribbonPageDiscount.ShowCaptionButton = false;
            this.ribbonPageDiscount.Text = "Sleva";
            // 
            // ribbonPageMoney
            // 
            this.ribbonPageMoney.ItemLinks.Add(this.btnPokladnaPohyb);
            this.ribbonPageMoney.ItemLinks.Add(this.btnOpenArchiv);
            this.ribbonPageMoney.ItemLinks.Add(this.btnFaktury);
            this.ribbonPageMoney.ItemLinks.Add(this.btnResendEET);
            this.ribbonPageMoney.ItemLinks.Add(this.btnResendEETProgress);
            this.ribbonPageMoney.ItemLinks.Add(this.barSestavy);
            this.ribbonPageMoney.ItemLinks.Add(this.btnMobileObjednavky);
            this.ribbonPageMoney.Name = "ribbonPageMoney";
            this.ribbonPageMoney.ShowCaptionButton = false;
            this.ribbonPageMoney.Text = "Pokladna";
            // 
            // ribbonPageGroupReceipt
            // 
            this.ribbonPageGroupReceipt.AllowMinimize = false;
            this.ribbonPageGroupReceipt.AllowTextClipping = false;
            this.ribbonPageGroupReceipt.ItemLinks.Add(this.btnVytvoritFakturu);
            this.ribbonPageGroupReceipt.ItemLinks.Add(this.btnSaveFaktura);
            this.ribbonPageGroupReceipt.ItemLinks.Add(this.btnSaveRozprac);
            this.ribbonPageGroupReceipt.ItemLinks.Add(this.barSaveStul);
            this.ribbonPageGroupReceipt.ItemLinks.Add(this.barButtonItemReceiptFinish);
            this.ribbonPageGroupReceipt.Name = "ribbonPageGroupReceipt";
            this.ribbonPageGroupReceipt.ShowCaptionButton = false;
            this.ribbonPageGroupReceipt.Text = "Účtenka";
            // 
            // ribbonPageFaktury
            // 
            this.ribbonPageFaktury.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup10,
            this.ribbonPageGroup5,
            this.ribbonPageGroup9,
            this.ribbonPageGroup11,
            this.ribbonPageGroup12,
            this.ribbonPageGroup13});
            this.ribbonPageFaktury.Name = "ribbonPageFaktury";
            this.ribbonPageFaktury.Text = "Faktury";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.btnPriceListEdit);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.ShowCaptionButton = false;
            this.ribbonPageGroup10.Text = "Ceník";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnFakturyAdd);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnFakturyEdit);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnFakturySave);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnFakturyCancel);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnFakturyDelete);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.ShowCaptionButton = false;
            this.ribbonPageGroup5.Text = "Záznam";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.btnFakturyPolozkyNew);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnFakturyPolozkyDelete);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnFakturyPolozkyZadavatEAN);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.ShowCaptionButton = false;
            this.ribbonPageGroup9.Text = "Fakturované položky";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.btnFakturyNacistZAres);
            this.ribbonPageGroup11.ItemLinks.Add(this.btnFakturyPrevzitZArdresare);
            this.ribbonPageGroup11.ItemLinks.Add(this.btnPridatDoAdresare);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.ShowCaptionButton = false;
            this.ribbonPageGroup11.Text = "Odběratel";
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.btnFakturyPrint);
            this.ribbonPageGroup12.ItemLinks.Add(this.btnFakturyZaevidovatUhradu);
            this.ribbonPageGroup12.ItemLinks.Add(this.btnFakturyUhraditHotove);
            this.ribbonPageGroup12.ItemLinks.Add(this.btnFakturySestavy);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.ShowCaptionButton = false;
            this.ribbonPageGroup12.Text = "Faktura";
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.ItemLinks.Add(this.btnFakturyExport);
            this.ribbonPageGroup13.ItemLinks.Add(this.btnFakturyImport);
            this.ribbonPageGroup13.ItemLinks.Add(this.btnFakturyOpisTabulky);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.ShowCaptionButton = false;
            this.ribbonPageGroup13.Text = "Tabulka";
            // 
            // ribbonPageSettings
            // 
            this.ribbonPageSettings.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupSettings,
            this.ribbonPageGroupPriceList,
            this.ribbonPageGroup3,
            this.ribbonPageGroupExport,
            this.ribbonPageBackup,
            this.ribbonPageGroup2,
            this.ribbonPageGroup1});
            this.ribbonPageSettings.Name = "ribbonPageSettings";
            this.ribbonPageSettings.Text = "Nástroje";
            // 
            // ribbonPageGroupSettings
            // 
            this.ribbonPageGroupSettings.ItemLinks.Add(this.barButtonItemSettings, true);
            this.ribbonPageGroupSettings.ItemLinks.Add(this.barWorkspace);
            this.ribbonPageGroupSettings.ItemLinks.Add(this.barUzivatele);
            this.ribbonPageGroupSettings.ItemLinks.Add(this.barOpenDrawer);
            this.ribbonPageGroupSettings.Name = "ribbonPageGroupSettings";
            this.ribbonPageGroupSettings.ShowCaptionButton = false;
            this.ribbonPageGroupSettings.Text = "Nastavení";
            // 
            // ribbonPageGroupPriceList
            // 
            this.ribbonPageGroupPriceList.ItemLinks.Add(this.btnSkupinyEdit);
            this.ribbonPageGroupPriceList.ItemLinks.Add(this.btnSkladEdit);
            this.ribbonPageGroupPriceList.ItemLinks.Add(this.barSubItemImportExport);
            this.ribbonPageGroupPriceList.Name = "ribbonPageGroupPriceList";
            this.ribbonPageGroupPriceList.ShowCaptionButton = false;
            this.ribbonPageGroupPriceList.Text = "Ceník";
            this.ribbonPageGroupPriceList.Visible = false;
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnOdberatele);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "Adresář";
            // 
            // ribbonPageGroupExport
            // 
            this.ribbonPageGroupExport.ItemLinks.Add(this.barExport);
            this.ribbonPageGroupExport.ItemLinks.Add(this.btnExporMobilniCisnik);
            this.ribbonPageGroupExport.Name = "ribbonPageGroupExport";
            this.ribbonPageGroupExport.ShowCaptionButton = false;
            this.ribbonPageGroupExport.Text = "Export";
            // 
            // ribbonPageBackup
            // 
            this.ribbonPageBackup.ItemLinks.Add(this.btnBackupDB);
            this.ribbonPageBackup.ItemLinks.Add(this.btnRestoreBackupDB);
            this.ribbonPageBackup.Name = "ribbonPageBackup";
            this.ribbonPageBackup.ShowCaptionButton = false;
            this.ribbonPageBackup.Text = "Záloha dat";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barPodpora);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "Technická podpora";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barCheckUpdate);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnHelp);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAbout);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Program";
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // comboFaTypFaktury
            // 
            this.comboFaTypFaktury.EnterMoveNextControl = true;
            this.comboFaTypFaktury.Location = new System.Drawing.Point(346, 12);
            this.comboFaTypFaktury.Name = "comboFaTypFaktury";
            this.comboFaTypFaktury.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboFaTypFaktury.Properties.Items.AddRange(new object[] {
            "Faktura",
            "Proforma",
            "Dobropis"});
            this.comboFaTypFaktury.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboFaTypFaktury.Size = new System.Drawing.Size(80, 20);
            superToolTip4.Items.Add(toolTipTitleItem7);
            superToolTip4.Items.Add(toolTipItem4);
            toolTipTitleItem7.Text = "Typ dokladu";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Faktura / Proforma (výzva k platbě) / Dobropis (opravný doklad)";
            this.comboFaTypFaktury.SuperTip = superToolTip4;
            this.comboFaTypFaktury.TabIndex = 1;
            this.comboFaTypFaktury.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // xtraTabFakturyOdbPrijDod
            // 
            this.xtraTabFakturyOdbPrijDod.Location = new System.Drawing.Point(13, 9);
            this.xtraTabFakturyOdbPrijDod.Name = "xtraTabFakturyOdbPrijDod";
            this.xtraTabFakturyOdbPrijDod.SelectedTabPage = this.tabPageOdberatel;
            this.xtraTabFakturyOdbPrijDod.Size = new System.Drawing.Size(308, 190);
            this.xtraTabFakturyOdbPrijDod.TabIndex = 0;
            this.xtraTabFakturyOdbPrijDod.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageOdberatel,
            this.tabPagePrijemce,
            this.tabPageDodavatel});
            this.xtraTabFakturyOdbPrijDod.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabFakturyOdbPrijDod_SelectedPageChanged);
            // 
            // tabPageOdberatel
            // 
            this.tabPageOdberatel.Controls.Add(this.labelControl18);
            this.tabPageOdberatel.Controls.Add(this.teFaOdbJmeno);
            this.tabPageOdberatel.Controls.Add(this.teFaOdbNazev);
            this.tabPageOdberatel.Controls.Add(this.teFaOdbUlice);
            this.tabPageOdberatel.Controls.Add(this.teFaOdbPSC);
            this.tabPageOdberatel.Controls.Add(this.teFaOdbMisto);
            this.tabPageOdberatel.Controls.Add(this.teFaOdbIC);
            this.tabPageOdberatel.Controls.Add(this.teFaOdbDIC);
            this.tabPageOdberatel.Controls.Add(this.labelControl17);
            this.tabPageOdberatel.Controls.Add(this.labelControl16);
            this.tabPageOdberatel.Controls.Add(this.labelControl14);
            this.tabPageOdberatel.Controls.Add(this.labelControl19);
            this.tabPageOdberatel.Name = "tabPageOdberatel";
            this.tabPageOdberatel.Size = new System.Drawing.Size(306, 165);
            this.tabPageOdberatel.Text = "Odběratel";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(8, 10);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(30, 13);
            this.labelControl18.TabIndex = 142;
            this.labelControl18.Text = "Název";
            // 
            // teFaOdbJmeno
            // 
            this.teFaOdbJmeno.EnterMoveNextControl = true;
            this.teFaOdbJmeno.Location = new System.Drawing.Point(78, 33);
            this.teFaOdbJmeno.Name = "teFaOdbJmeno";
            this.teFaOdbJmeno.Size = new System.Drawing.Size(220, 20);
            superToolTip5.Items.Add(toolTipTitleItem8);
            superToolTip5.Items.Add(toolTipItem5);
            toolTipTitleItem8.Text = "Jméno odběratele";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Jméno a příjmení odběratele";
            this.teFaOdbJmeno.SuperTip = superToolTip5;
            this.teFaOdbJmeno.TabIndex = 1;
            this.teFaOdbJmeno.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // teFaOdbNazev
            // 
            this.teFaOdbNazev.EnterMoveNextControl = true;
            this.teFaOdbNazev.Location = new System.Drawing.Point(78, 7);
            this.teFaOdbNazev.Name = "teFaOdbNazev";
            this.teFaOdbNazev.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teFaOdbNazev.Properties.Appearance.Options.UseBackColor = true;
            this.teFaOdbNazev.Size = new System.Drawing.Size(220, 20);
            superToolTip6.Items.Add(toolTipTitleItem9);
            superToolTip6.Items.Add(toolTipItem6);
            toolTipTitleItem9.Text = "Název odběratele";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Název firmy nebo organizace.";
            this.teFaOdbNazev.SuperTip = superToolTip6;
            this.teFaOdbNazev.TabIndex = 0;
            this.teFaOdbNazev.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // teFaOdbUlice
            // 
            this.teFaOdbUlice.EnterMoveNextControl = true;
            this.teFaOdbUlice.Location = new System.Drawing.Point(78, 59);
            this.teFaOdbUlice.Name = "teFaOdbUlice";
            this.teFaOdbUlice.Size = new System.Drawing.Size(220, 20);
            superToolTip7.Items.Add(toolTipTitleItem10);
            superToolTip7.Items.Add(toolTipItem7);
            toolTipTitleItem10.Text = "Ulice odběratele";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Adresa odběratele - ulice a číslo popisné a/nebo orientační.";
            this.teFaOdbUlice.SuperTip = superToolTip7;
            this.teFaOdbUlice.TabIndex = 2;
            this.teFaOdbUlice.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // teFaOdbPSC
            // 
            this.teFaOdbPSC.EnterMoveNextControl = true;
            this.teFaOdbPSC.Location = new System.Drawing.Point(78, 85);
            this.teFaOdbPSC.Name = "teFaOdbPSC";
            this.teFaOdbPSC.Size = new System.Drawing.Size(49, 20);
            superToolTip8.Items.Add(toolTipTitleItem11);
            toolTipTitleItem11.Text = "PSČ z adresy odběratele";
            this.teFaOdbPSC.SuperTip = superToolTip8;
            this.teFaOdbPSC.TabIndex = 3;
            this.teFaOdbPSC.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // teFaOdbMisto
            // 
            this.teFaOdbMisto.EnterMoveNextControl = true;
            this.teFaOdbMisto.Location = new System.Drawing.Point(133, 85);
            this.teFaOdbMisto.Name = "teFaOdbMisto";
            this.teFaOdbMisto.Size = new System.Drawing.Size(165, 20);
            superToolTip9.Items.Add(toolTipTitleItem12);
            toolTipTitleItem12.Text = "Obec nebo město z adresy odběratele";
            this.teFaOdbMisto.SuperTip = superToolTip9;
            this.teFaOdbMisto.TabIndex = 4;
            this.teFaOdbMisto.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // teFaOdbIC
            // 
            this.teFaOdbIC.EnterMoveNextControl = true;
            this.teFaOdbIC.Location = new System.Drawing.Point(78, 111);
            this.teFaOdbIC.Name = "teFaOdbIC";
            this.teFaOdbIC.Size = new System.Drawing.Size(92, 20);
            superToolTip10.Items.Add(toolTipTitleItem13);
            toolTipTitleItem13.Text = "IČ - identifikační číslo odběratele";
            this.teFaOdbIC.SuperTip = superToolTip10;
            this.teFaOdbIC.TabIndex = 5;
            this.teFaOdbIC.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // teFaOdbDIC
            // 
            this.teFaOdbDIC.EnterMoveNextControl = true;
            this.teFaOdbDIC.Location = new System.Drawing.Point(176, 111);
            this.teFaOdbDIC.Name = "teFaOdbDIC";
            this.teFaOdbDIC.Size = new System.Drawing.Size(122, 20);
            superToolTip11.Items.Add(toolTipTitleItem14);
            toolTipTitleItem14.Text = "DIČ - daňové identifikační číslo odběratele";
            this.teFaOdbDIC.SuperTip = superToolTip11;
            this.teFaOdbDIC.TabIndex = 6;
            this.teFaOdbDIC.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(8, 62);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(22, 13);
            this.labelControl17.TabIndex = 143;
            this.labelControl17.Text = "Ulice";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(8, 88);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(51, 13);
            this.labelControl16.TabIndex = 144;
            this.labelControl16.Text = "PSČ, Místo";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(8, 114);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(36, 13);
            this.labelControl14.TabIndex = 146;
            this.labelControl14.Text = "IČ, DIČ";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(8, 36);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(31, 13);
            this.labelControl19.TabIndex = 148;
            this.labelControl19.Text = "Jméno";
            // 
            // tabPagePrijemce
            // 
            this.tabPagePrijemce.Controls.Add(this.labelControl24);
            this.tabPagePrijemce.Controls.Add(this.teFaPrijNazev);
            this.tabPagePrijemce.Controls.Add(this.teFaPrijJmeno);
            this.tabPagePrijemce.Controls.Add(this.teFaPrijUlice);
            this.tabPagePrijemce.Controls.Add(this.teFaPrijPSC);
            this.tabPagePrijemce.Controls.Add(this.teFaPrijMisto);
            this.tabPagePrijemce.Controls.Add(this.labelControl23);
            this.tabPagePrijemce.Controls.Add(this.labelControl22);
            this.tabPagePrijemce.Controls.Add(this.labelControl20);
            this.tabPagePrijemce.Name = "tabPagePrijemce";
            this.tabPagePrijemce.Size = new System.Drawing.Size(306, 165);
            this.tabPagePrijemce.Text = "Příjemce";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(8, 10);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(30, 13);
            this.labelControl24.TabIndex = 149;
            this.labelControl24.Text = "Název";
            // 
            // teFaPrijNazev
            // 
            this.teFaPrijNazev.EnterMoveNextControl = true;
            this.teFaPrijNazev.Location = new System.Drawing.Point(78, 7);
            this.teFaPrijNazev.Name = "teFaPrijNazev";
            this.teFaPrijNazev.Size = new System.Drawing.Size(220, 20);
            superToolTip12.Items.Add(toolTipTitleItem15);
            superToolTip12.Items.Add(toolTipItem8);
            toolTipTitleItem15.Text = "Název příjemce";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Zadejte jen pokud je jiný příjemce než odběratel.";
            this.teFaPrijNazev.SuperTip = superToolTip12;
            this.teFaPrijNazev.TabIndex = 7;
            this.teFaPrijNazev.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // teFaPrijJmeno
            // 
            this.teFaPrijJmeno.EnterMoveNextControl = true;
            this.teFaPrijJmeno.Location = new System.Drawing.Point(78, 33);
            this.teFaPrijJmeno.Name = "teFaPrijJmeno";
            this.teFaPrijJmeno.Size = new System.Drawing.Size(220, 20);
            superToolTip13.Items.Add(toolTipTitleItem16);
            superToolTip13.Items.Add(toolTipItem9);
            toolTipTitleItem16.Text = "Jméno a příjmení příjemce";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Zadejte jen pokud je jiný příjemce než odběratel.";
            this.teFaPrijJmeno.SuperTip = superToolTip13;
            this.teFaPrijJmeno.TabIndex = 8;
            this.teFaPrijJmeno.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // teFaPrijUlice
            // 
            this.teFaPrijUlice.EnterMoveNextControl = true;
            this.teFaPrijUlice.Location = new System.Drawing.Point(78, 59);
            this.teFaPrijUlice.Name = "teFaPrijUlice";
            this.teFaPrijUlice.Size = new System.Drawing.Size(220, 20);
            superToolTip14.Items.Add(toolTipTitleItem17);
            superToolTip14.Items.Add(toolTipItem10);
            toolTipTitleItem17.Text = "Ulice příjemce";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Zadejte jen pokud je jiný příjemce než odběratel.";
            this.teFaPrijUlice.SuperTip = superToolTip14;
            this.teFaPrijUlice.TabIndex = 9;
            this.teFaPrijUlice.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // teFaPrijPSC
            // 
            this.teFaPrijPSC.EnterMoveNextControl = true;
            this.teFaPrijPSC.Location = new System.Drawing.Point(78, 85);
            this.teFaPrijPSC.Name = "teFaPrijPSC";
            this.teFaPrijPSC.Size = new System.Drawing.Size(49, 20);
            superToolTip15.Items.Add(toolTipTitleItem18);
            superToolTip15.Items.Add(toolTipItem11);
            toolTipTitleItem18.Text = "PSČ z adresy příjemce";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Zadejte jen pokud je jiný příjemce než odběratel.";
            this.teFaPrijPSC.SuperTip = superToolTip15;
            this.teFaPrijPSC.TabIndex = 10;
            this.teFaPrijPSC.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // teFaPrijMisto
            // 
            this.teFaPrijMisto.EnterMoveNextControl = true;
            this.teFaPrijMisto.Location = new System.Drawing.Point(133, 85);
            this.teFaPrijMisto.Name = "teFaPrijMisto";
            this.teFaPrijMisto.Size = new System.Drawing.Size(165, 20);
            superToolTip16.Items.Add(toolTipTitleItem19);
            superToolTip16.Items.Add(toolTipItem12);
            toolTipTitleItem19.Text = "Obec nebo město z adresy příjemce";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Zadejte jen pokud je jiný příjemce než odběratel.";
            this.teFaPrijMisto.SuperTip = superToolTip16;
            this.teFaPrijMisto.TabIndex = 11;
            this.teFaPrijMisto.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(8, 62);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(22, 13);
            this.labelControl23.TabIndex = 150;
            this.labelControl23.Text = "Ulice";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(8, 88);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(51, 13);
            this.labelControl22.TabIndex = 151;
            this.labelControl22.Text = "PSČ, Místo";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(8, 36);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(31, 13);
            this.labelControl20.TabIndex = 153;
            this.labelControl20.Text = "Jméno";
            // 
            // tabPageDodavatel
            // 
            this.tabPageDodavatel.Controls.Add(this.labelControl1);
            this.tabPageDodavatel.Controls.Add(this.teFaDodNazev);
            this.tabPageDodavatel.Controls.Add(this.teFaDodUlice);
            this.tabPageDodavatel.Controls.Add(this.teFaDodPSC);
            this.tabPageDodavatel.Controls.Add(this.teFaDodMisto);
            this.tabPageDodavatel.Controls.Add(this.teFaDodIC);
            this.tabPageDodavatel.Controls.Add(this.teFaDodDIC);
            this.tabPageDodavatel.Controls.Add(this.teFaVystavil);
            this.tabPageDodavatel.Controls.Add(this.checkFaDodPlatceDPH);
            this.tabPageDodavatel.Controls.Add(this.labelControl2);
            this.tabPageDodavatel.Controls.Add(this.labelControl3);
            this.tabPageDodavatel.Controls.Add(this.labelControl5);
            this.tabPageDodavatel.Controls.Add(this.labelControl9);
            this.tabPageDodavatel.Controls.Add(this.teFaDodBanUcet);
            this.tabPageDodavatel.Controls.Add(this.labelControl29);
            this.tabPageDodavatel.Name = "tabPageDodavatel";
            this.tabPageDodavatel.Size = new System.Drawing.Size(306, 165);
            this.tabPageDodavatel.Text = "Dodavatel";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 13);
            this.labelControl1.TabIndex = 130;
            this.labelControl1.Text = "Název";
            // 
            // teFaDodNazev
            // 
            this.teFaDodNazev.EnterMoveNextControl = true;
            this.teFaDodNazev.Location = new System.Drawing.Point(75, 7);
            this.teFaDodNazev.Name = "teFaDodNazev";
            this.teFaDodNazev.Size = new System.Drawing.Size(221, 20);
            superToolTip17.Items.Add(toolTipTitleItem20);
            superToolTip17.Items.Add(toolTipItem13);
            toolTipTitleItem20.Text = "Název dodavatele";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Název firmy nebo jméno vystavitele faktury.";
            this.teFaDodNazev.SuperTip = superToolTip17;
            this.teFaDodNazev.TabIndex = 25;
            this.teFaDodNazev.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // teFaDodUlice
            // 
            this.teFaDodUlice.EnterMoveNextControl = true;
            this.teFaDodUlice.Location = new System.Drawing.Point(75, 33);
            this.teFaDodUlice.Name = "teFaDodUlice";
            this.teFaDodUlice.Size = new System.Drawing.Size(221, 20);
            superToolTip18.Items.Add(toolTipTitleItem21);
            toolTipTitleItem21.Text = "Adresa dodavatele - ulice";
            this.teFaDodUlice.SuperTip = superToolTip18;
            this.teFaDodUlice.TabIndex = 26;
            this.teFaDodUlice.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // teFaDodPSC
            // 
            this.teFaDodPSC.EnterMoveNextControl = true;
            this.teFaDodPSC.Location = new System.Drawing.Point(75, 59);
            this.teFaDodPSC.Name = "teFaDodPSC";
            this.teFaDodPSC.Size = new System.Drawing.Size(49, 20);
            superToolTip19.Items.Add(toolTipTitleItem22);
            toolTipTitleItem22.Text = "Adresa dodavatele - PSČ";
            this.teFaDodPSC.SuperTip = superToolTip19;
            this.teFaDodPSC.TabIndex = 27;
            this.teFaDodPSC.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // teFaDodMisto
            // 
            this.teFaDodMisto.EditValue = "";
            this.teFaDodMisto.EnterMoveNextControl = true;
            this.teFaDodMisto.Location = new System.Drawing.Point(130, 59);
            this.teFaDodMisto.Name = "teFaDodMisto";
            this.teFaDodMisto.Size = new System.Drawing.Size(166, 20);
            superToolTip20.Items.Add(toolTipTitleItem23);
            toolTipTitleItem23.Text = "Adresa dodavatele - místo";
            this.teFaDodMisto.SuperTip = superToolTip20;
            this.teFaDodMisto.TabIndex = 28;
            this.teFaDodMisto.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // teFaDodIC
            // 
            this.teFaDodIC.EditValue = "";
            this.teFaDodIC.EnterMoveNextControl = true;
            this.teFaDodIC.Location = new System.Drawing.Point(75, 85);
            this.teFaDodIC.Name = "teFaDodIC";
            this.teFaDodIC.Size = new System.Drawing.Size(60, 20);
            superToolTip21.Items.Add(toolTipTitleItem24);
            toolTipTitleItem24.Text = "IČ - identifikační číslo dodavatele";
            this.teFaDodIC.SuperTip = superToolTip21;
            this.teFaDodIC.TabIndex = 29;
            this.teFaDodIC.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // teFaDodDIC
            // 
            this.teFaDodDIC.EditValue = "";
            this.teFaDodDIC.EnterMoveNextControl = true;
            this.teFaDodDIC.Location = new System.Drawing.Point(141, 85);
            this.teFaDodDIC.Name = "teFaDodDIC";
            this.teFaDodDIC.Size = new System.Drawing.Size(86, 20);
            superToolTip22.Items.Add(toolTipTitleItem25);
            toolTipTitleItem25.Text = "DIČ - daňové identifikační číslo dodavatele";
            this.teFaDodDIC.SuperTip = superToolTip22;
            this.teFaDodDIC.TabIndex = 30;
            this.teFaDodDIC.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // teFaVystavil
            // 
            this.teFaVystavil.EnterMoveNextControl = true;
            this.teFaVystavil.Location = new System.Drawing.Point(75, 137);
            this.teFaVystavil.Name = "teFaVystavil";
            this.teFaVystavil.Size = new System.Drawing.Size(221, 20);
            superToolTip23.Items.Add(toolTipTitleItem26);
            superToolTip23.Items.Add(toolTipItem14);
            toolTipTitleItem26.Text = "Jméno osoby, která vystavila fakturu";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Vyplňte, pokud chcete toto uvést na faktuře.";
            this.teFaVystavil.SuperTip = superToolTip23;
            this.teFaVystavil.TabIndex = 33;
            this.teFaVystavil.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // checkFaDodPlatceDPH
            // 
            this.checkFaDodPlatceDPH.EnterMoveNextControl = true;
            this.checkFaDodPlatceDPH.Location = new System.Drawing.Point(233, 86);
            this.checkFaDodPlatceDPH.Name = "checkFaDodPlatceDPH";
            this.checkFaDodPlatceDPH.Properties.Caption = "Plát.DPH";
            this.checkFaDodPlatceDPH.Size = new System.Drawing.Size(63, 19);
            superToolTip24.Items.Add(toolTipTitleItem27);
            toolTipTitleItem27.Text = "Zaškrtněte, pokud je dodavatel plátce DPH";
            this.checkFaDodPlatceDPH.SuperTip = superToolTip24;
            this.checkFaDodPlatceDPH.TabIndex = 31;
            this.checkFaDodPlatceDPH.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 36);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(22, 13);
            this.labelControl2.TabIndex = 131;
            this.labelControl2.Text = "Ulice";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 62);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(51, 13);
            this.labelControl3.TabIndex = 132;
            this.labelControl3.Text = "PSČ, Místo";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 88);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 13);
            this.labelControl5.TabIndex = 134;
            this.labelControl5.Text = "IČ, DIČ";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 140);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(37, 13);
            this.labelControl9.TabIndex = 140;
            this.labelControl9.Text = "Vystavil";
            // 
            // teFaDodBanUcet
            // 
            this.teFaDodBanUcet.EnterMoveNextControl = true;
            this.teFaDodBanUcet.Location = new System.Drawing.Point(75, 111);
            this.teFaDodBanUcet.Name = "teFaDodBanUcet";
            this.teFaDodBanUcet.Size = new System.Drawing.Size(221, 20);
            superToolTip25.Items.Add(toolTipTitleItem28);
            superToolTip25.Items.Add(toolTipItem15);
            toolTipTitleItem28.Text = "Číslo bankovního účtu dodavatele";
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Číslo účtu a kód banky pro platby faktury. Zpravidla oddělené lomítkem (např.: 12" +
    "3456/2010).";
            this.teFaDodBanUcet.SuperTip = superToolTip25;
            this.teFaDodBanUcet.TabIndex = 32;
            this.teFaDodBanUcet.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(8, 114);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(51, 13);
            this.labelControl29.TabIndex = 162;
            this.labelControl29.Text = "Bank. účet";
            // 
            // laZadavatBezDPH
            // 
            this.laZadavatBezDPH.Location = new System.Drawing.Point(346, 302);
            this.laZadavatBezDPH.Name = "laZadavatBezDPH";
        }
        #endregion
    }
}
