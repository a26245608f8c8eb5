namespace ZenroVex
{
    public partial class Faktury
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Faktury));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem27 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem28 = new DevExpress.Utils.ToolTipItem();
            this.btnSestavaKnihaFakturNeuhrazene.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSestavaKnihaFakturNeuhrazene.LargeGlyph")));
            this.btnSestavaKnihaFakturNeuhrazene.Name = "btnSestavaKnihaFakturNeuhrazene";
            this.btnSestavaKnihaFakturNeuhrazene.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSestavaKnihaFakturNeuhrazene_ItemClick);
            this.barButtonItemRecordEdit.Caption = "Editovat";
            this.barButtonItemRecordEdit.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemRecordEdit.Glyph")));
            this.barButtonItemRecordEdit.Id = 55;
            this.barButtonItemRecordEdit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemRecordEdit.LargeGlyph")));
            this.barButtonItemRecordEdit.Name = "barButtonItemRecordEdit";
            toolTipTitleItem1.Text = "Editovat";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Editovat údaje";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "Insert";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.barButtonItemRecordEdit.SuperTip = superToolTip1;
            this.barButtonItemRecordEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRecordEdit_ItemClick);
            this.btnUpravitPolozky.Caption = "Upravit položky faktury";
            this.btnUpravitPolozky.Glyph = ((System.Drawing.Image)(resources.GetObject("btnUpravitPolozky.Glyph")));
            this.btnUpravitPolozky.Id = 56;
            this.btnUpravitPolozky.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control);
            this.btnUpravitPolozky.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnUpravitPolozky.LargeGlyph")));
            this.btnUpravitPolozky.Name = "btnUpravitPolozky";
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3;
            DevExpress.Utils.ToolTipItem toolTipItem2;
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2;
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4;
            DevExpress.Utils.SuperToolTip superToolTip2;
            toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            superToolTip2 = new DevExpress.Utils.SuperToolTip();
            toolTipTitleItem3.Text = "Upravit položky faktury";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Otevře úpravu položek faktury";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "Ctrl+Shift+F";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.btnUpravitPolozky.SuperTip = superToolTip2;
            this.btnUpravitPolozky.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpravitPolozky_ItemClick);
            // ribbonPageCenik
            this.ribbonPageCenik.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupRecord,
            this.ribbonPageTabulka,
            this.ribbonPageGroup1,
            this.ribbonPageAdresar});
            this.ribbonPageCenik.Name = "ribbonPageCenik";
            this.ribbonPageCenik.Text = "Faktury";
            // ribbonPageGroupRecord
            this.ribbonPageGroupRecord.ItemLinks.Add(this.barButtonItemRecordNew);
            this.ribbonPageGroupRecord.ItemLinks.Add(this.barButtonItemRecordEdit);
            this.ribbonPageGroupRecord.ItemLinks.Add(this.barButtonItemRecordSave);
            this.ribbonPageGroupRecord.ItemLinks.Add(this.barButtonItemRecordCancel);
            this.ribbonPageGroupRecord.ItemLinks.Add(this.barButtonRecordDelete);
            this.ribbonPageGroupRecord.Name = "ribbonPageGroupRecord";
            this.ribbonPageGroupRecord.ShowCaptionButton = false;
            this.ribbonPageGroupRecord.Text = "Záznam";
            // ribbonPageTabulka
            this.ribbonPageTabulka.ItemLinks.Add(this.barSubItemImportExport);
            this.ribbonPageTabulka.ItemLinks.Add(this.btnOpisTabulky);
            this.ribbonPageTabulka.Name = "ribbonPageTabulka";
            this.ribbonPageTabulka.ShowCaptionButton = false;
            this.ribbonPageTabulka.Text = "Tabulka";
            // ribbonPageGroup1
            this.ribbonPageGroup1.ItemLinks.Add(this.btnTisk);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSetUhrazeno);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnUhraditPokladnou);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnUpravitPolozky);
            this.ribbonPageGroup1.ItemLinks.Add(this.barSestavy);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Faktura";
            // ribbonPageAdresar
            this.ribbonPageAdresar.ItemLinks.Add(this.btnLoadFromAres);
            this.ribbonPageAdresar.ItemLinks.Add(this.btnFillOdb);
            this.ribbonPageAdresar.Name = "ribbonPageAdresar";
            this.ribbonPageAdresar.ShowCaptionButton = false;
            this.ribbonPageAdresar.Text = "Odběratel";
            // splitterControl2
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl2.Location = new System.Drawing.Point(2, 352);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(636, 12);
            this.splitterControl2.TabIndex = 37;
            this.splitterControl2.TabStop = false;
            // xtraScrollableControl1
            this.xtraScrollableControl1.Controls.Add(this.xtraTabSubject);
            this.xtraScrollableControl1.Controls.Add(this.laZadavatBezDPH);
            this.xtraScrollableControl1.Controls.Add(this.cbZaokrouhlitNaKc);
            this.xtraScrollableControl1.Controls.Add(this.cbZaokrouhlitNaKc_Off);
            this.xtraScrollableControl1.Controls.Add(this.teFaCastkaZalohy);
            this.xtraScrollableControl1.Controls.Add(this.labelControl7);
            this.xtraScrollableControl1.Controls.Add(this.comboFaZpusobUhrady);
            this.xtraScrollableControl1.Controls.Add(this.labelControl4);
            this.xtraScrollableControl1.Controls.Add(this.teFaPrefix);
            this.xtraScrollableControl1.Controls.Add(this.labelControl31);
            this.xtraScrollableControl1.Controls.Add(this.memoFaTextPod);
            this.xtraScrollableControl1.Controls.Add(this.labelControl30);
            this.xtraScrollableControl1.Controls.Add(this.memoFaPoznamka);
            this.xtraScrollableControl1.Controls.Add(this.deFaDatumSplatnosti);
            this.xtraScrollableControl1.Controls.Add(this.deFaDatumVystaveni);
            this.xtraScrollableControl1.Controls.Add(this.deFaDatumUskutecneni);
            this.xtraScrollableControl1.Controls.Add(this.labelControl25);
            this.xtraScrollableControl1.Controls.Add(this.labelControl26);
            this.xtraScrollableControl1.Controls.Add(this.labelControl27);
            this.xtraScrollableControl1.Controls.Add(this.labelControl28);
            this.xtraScrollableControl1.Controls.Add(this.labelControl8);
            this.xtraScrollableControl1.Controls.Add(this.labelControl10);
            this.xtraScrollableControl1.Controls.Add(this.labelControl11);
            this.xtraScrollableControl1.Controls.Add(this.teFaCisloObjednavky);
            this.xtraScrollableControl1.Controls.Add(this.teFaCisloDokladu);
            this.xtraScrollableControl1.Controls.Add(this.teFaVarSym);
            this.xtraScrollableControl1.Controls.Add(this.teFaKonSym);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(636, 350);
            this.xtraScrollableControl1.TabIndex = 0;
            // xtraTabSubject
            this.xtraTabSubject.Location = new System.Drawing.Point(4, 7);
            this.xtraTabSubject.Name = "xtraTabSubject";
            this.xtraTabSubject.SelectedTabPage = this.tabPageOdberatel;
            this.xtraTabSubject.Size = new System.Drawing.Size(308, 190);
            this.xtraTabSubject.TabIndex = 179;
            this.xtraTabSubject.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageOdberatel,
            this.tabPagePrijemce,
            this.tabPageDodavatel});
            // tabPageOdberatel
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
            // labelControl18
            this.labelControl18.Location = new System.Drawing.Point(8, 10);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(30, 13);
            this.labelControl18.TabIndex = 142;
            this.labelControl18.Text = "Název";
            // teFaOdbJmeno
            this.teFaOdbJmeno.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.odbJmeno", true));
            this.teFaOdbJmeno.EnterMoveNextControl = true;
            this.teFaOdbJmeno.Location = new System.Drawing.Point(78, 33);
            this.teFaOdbJmeno.Name = "teFaOdbJmeno";
            this.teFaOdbJmeno.Size = new System.Drawing.Size(220, 20);
            toolTipTitleItem8.Text = "Jméno odběratele";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Jméno a příjmení odběratele";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.teFaOdbJmeno.SuperTip = superToolTip8;
            this.teFaOdbJmeno.TabIndex = 1;
            this.teFaOdbJmeno.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // teFaOdbNazev
            this.teFaOdbNazev.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.odbNazev", true));
            this.teFaOdbNazev.EnterMoveNextControl = true;
            this.teFaOdbNazev.Location = new System.Drawing.Point(78, 7);
            this.teFaOdbNazev.Name = "teFaOdbNazev";
            this.teFaOdbNazev.Size = new System.Drawing.Size(220, 20);
            toolTipTitleItem7.Text = "Název odběratele";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Název firmy nebo organizace.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.teFaOdbNazev.SuperTip = superToolTip7;
            this.teFaOdbNazev.TabIndex = 0;
            this.teFaOdbNazev.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // teFaOdbUlice
            this.teFaOdbUlice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.odbUlice", true));
            this.teFaOdbUlice.EnterMoveNextControl = true;
            this.teFaOdbUlice.Location = new System.Drawing.Point(78, 59);
            this.teFaOdbUlice.Name = "teFaOdbUlice";
            this.teFaOdbUlice.Size = new System.Drawing.Size(220, 20);
            toolTipTitleItem5.Text = "Ulice odběratele";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Adresa odběratele - ulice a číslo popisné a/nebo orientační.";
            superToolTip6.Items.Add(toolTipTitleItem5);
            superToolTip6.Items.Add(toolTipItem5);
            this.teFaOdbUlice.SuperTip = superToolTip6;
            this.teFaOdbUlice.TabIndex = 2;
            this.teFaOdbUlice.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // teFaOdbPSC
            this.teFaOdbPSC.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.odbPSC", true));
            this.teFaOdbPSC.EnterMoveNextControl = true;
            this.teFaOdbPSC.Location = new System.Drawing.Point(78, 85);
            this.teFaOdbPSC.Name = "teFaOdbPSC";
            this.teFaOdbPSC.Size = new System.Drawing.Size(49, 20);
            toolTipTitleItem9.Text = "PSČ z adresy odběratele";
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.teFaOdbPSC.SuperTip = superToolTip9;
            this.teFaOdbPSC.TabIndex = 3;
            this.teFaOdbPSC.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // teFaOdbMisto
            this.teFaOdbMisto.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.odbMisto", true));
            this.teFaOdbMisto.EnterMoveNextControl = true;
            this.teFaOdbMisto.Location = new System.Drawing.Point(133, 85);
            this.teFaOdbMisto.Name = "teFaOdbMisto";
            this.teFaOdbMisto.Size = new System.Drawing.Size(165, 20);
            toolTipTitleItem10.Text = "Obec nebo město z adresy odběratele";
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.teFaOdbMisto.SuperTip = superToolTip10;
            this.teFaOdbMisto.TabIndex = 4;
            this.teFaOdbMisto.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // teFaOdbIC
            this.teFaOdbIC.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.odbIC", true));
            this.teFaOdbIC.EnterMoveNextControl = true;
            this.teFaOdbIC.Location = new System.Drawing.Point(78, 111);
            this.teFaOdbIC.Name = "teFaOdbIC";
            this.teFaOdbIC.Size = new System.Drawing.Size(92, 20);
            toolTipTitleItem11.Text = "IČ - identifikační číslo odběratele";
            superToolTip11.Items.Add(toolTipTitleItem11);
            this.teFaOdbIC.SuperTip = superToolTip11;
            this.teFaOdbIC.TabIndex = 5;
            this.teFaOdbIC.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // teFaOdbDIC
            this.teFaOdbDIC.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.odbDIC", true));
            this.teFaOdbDIC.EnterMoveNextControl = true;
            this.teFaOdbDIC.Location = new System.Drawing.Point(176, 111);
            this.teFaOdbDIC.Name = "teFaOdbDIC";
            this.teFaOdbDIC.Size = new System.Drawing.Size(122, 20);
            toolTipTitleItem12.Text = "DIČ - daňové identifikační číslo odběratele";
            superToolTip12.Items.Add(toolTipTitleItem12);
            this.teFaOdbDIC.SuperTip = superToolTip12;
            this.teFaOdbDIC.TabIndex = 6;
            this.teFaOdbDIC.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // labelControl17
            this.labelControl17.Location = new System.Drawing.Point(8, 62);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(22, 13);
            this.labelControl17.TabIndex = 143;
            this.labelControl17.Text = "Ulice";
            // labelControl16
            this.labelControl16.Location = new System.Drawing.Point(8, 88);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(51, 13);
            this.labelControl16.TabIndex = 144;
            this.labelControl16.Text = "PSČ, Místo";
            // labelControl14
            this.labelControl14.Location = new System.Drawing.Point(8, 114);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(36, 13);
            this.labelControl14.TabIndex = 146;
            this.labelControl14.Text = "IČ, DIČ";
            // labelControl19
            this.labelControl19.Location = new System.Drawing.Point(8, 36);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(31, 13);
            this.labelControl19.TabIndex = 148;
            this.labelControl19.Text = "Jméno";
            // tabPagePrijemce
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
            // labelControl24
            this.labelControl24.Location = new System.Drawing.Point(8, 10);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(30, 13);
            this.labelControl24.TabIndex = 149;
            this.labelControl24.Text = "Název";
            // teFaPrijNazev
            this.teFaPrijNazev.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.prijNazev", true));
            this.teFaPrijNazev.EnterMoveNextControl = true;
            this.teFaPrijNazev.Location = new System.Drawing.Point(78, 7);
            this.teFaPrijNazev.Name = "teFaPrijNazev";
            this.teFaPrijNazev.Size = new System.Drawing.Size(220, 20);
            toolTipTitleItem13.Text = "Název příjemce";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Zadejte jen pokud je jiný příjemce než odběratel.";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipItem13);
            this.teFaPrijNazev.SuperTip = superToolTip13;
            this.teFaPrijNazev.TabIndex = 7;
            this.teFaPrijNazev.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // teFaPrijJmeno
            this.teFaPrijJmeno.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.prijJmeno", true));
            this.teFaPrijJmeno.EnterMoveNextControl = true;
            this.teFaPrijJmeno.Location = new System.Drawing.Point(78, 33);
            this.teFaPrijJmeno.Name = "teFaPrijJmeno";
            this.teFaPrijJmeno.Size = new System.Drawing.Size(220, 20);
            toolTipTitleItem14.Text = "Jméno a příjmení příjemce";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Zadejte jen pokud je jiný příjemce než odběratel.";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipItem14);
            this.teFaPrijJmeno.SuperTip = superToolTip14;
            this.teFaPrijJmeno.TabIndex = 8;
            this.teFaPrijJmeno.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // teFaPrijUlice
            this.teFaPrijUlice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.prijUlice", true));
            this.teFaPrijUlice.EnterMoveNextControl = true;
            this.teFaPrijUlice.Location = new System.Drawing.Point(78, 59);
            this.teFaPrijUlice.Name = "teFaPrijUlice";
            this.teFaPrijUlice.Size = new System.Drawing.Size(220, 20);
            toolTipTitleItem15.Text = "Ulice příjemce";
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Zadejte jen pokud je jiný příjemce než odběratel.";
            superToolTip15.Items.Add(toolTipTitleItem15);
            superToolTip15.Items.Add(toolTipItem15);
            this.teFaPrijUlice.SuperTip = superToolTip15;
            this.teFaPrijUlice.TabIndex = 9;
            this.teFaPrijUlice.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // teFaPrijPSC
            this.teFaPrijPSC.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.prijPSC", true));
            this.teFaPrijPSC.EnterMoveNextControl = true;
            this.teFaPrijPSC.Location = new System.Drawing.Point(78, 85);
            this.teFaPrijPSC.Name = "teFaPrijPSC";
            this.teFaPrijPSC.Size = new System.Drawing.Size(49, 20);
            toolTipTitleItem16.Text = "PSČ z adresy příjemce";
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "Zadejte jen pokud je jiný příjemce než odběratel.";
            superToolTip16.Items.Add(toolTipTitleItem16);
            superToolTip16.Items.Add(toolTipItem16);
            this.teFaPrijPSC.SuperTip = superToolTip16;
            this.teFaPrijPSC.TabIndex = 10;
            this.teFaPrijPSC.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // teFaPrijMisto
            this.teFaPrijMisto.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.prijMisto", true));
            this.teFaPrijMisto.EnterMoveNextControl = true;
            this.teFaPrijMisto.Location = new System.Drawing.Point(133, 85);
            this.teFaPrijMisto.Name = "teFaPrijMisto";
            this.teFaPrijMisto.Size = new System.Drawing.Size(165, 20);
            toolTipTitleItem17.Text = "Obec nebo město z adresy příjemce";
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "Zadejte jen pokud je jiný příjemce než odběratel.";
            superToolTip17.Items.Add(toolTipTitleItem17);
            superToolTip17.Items.Add(toolTipItem17);
            this.teFaPrijMisto.SuperTip = superToolTip17;
            this.teFaPrijMisto.TabIndex = 11;
            this.teFaPrijMisto.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // labelControl23
            this.labelControl23.Location = new System.Drawing.Point(8, 62);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(22, 13);
            this.labelControl23.TabIndex = 150;
            this.labelControl23.Text = "Ulice";
            // labelControl22
            this.labelControl22.Location = new System.Drawing.Point(8, 88);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(51, 13);
            this.labelControl22.TabIndex = 151;
            this.labelControl22.Text = "PSČ, Místo";
            // labelControl20
            this.labelControl20.Location = new System.Drawing.Point(8, 36);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(31, 13);
            this.labelControl20.TabIndex = 153;
            this.labelControl20.Text = "Jméno";
            // tabPageDodavatel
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
            // labelControl1
            this.labelControl1.Location = new System.Drawing.Point(8, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 13);
            this.labelControl1.TabIndex = 130;
            this.labelControl1.Text = "Název";
            // teFaDodNazev
            this.teFaDodNazev.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.dodNazev", true));
            this.teFaDodNazev.EnterMoveNextControl = true;
            this.teFaDodNazev.Location = new System.Drawing.Point(75, 7);
            this.teFaDodNazev.Name = "teFaDodNazev";
            this.teFaDodNazev.Size = new System.Drawing.Size(221, 20);
            toolTipTitleItem18.Text = "Název dodavatele";
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = "Název firmy nebo jméno vystavitele faktury.";
            superToolTip18.Items.Add(toolTipTitleItem18);
            superToolTip18.Items.Add(toolTipItem18);
            this.teFaDodNazev.SuperTip = superToolTip18;
            this.teFaDodNazev.TabIndex = 25;
            this.teFaDodNazev.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // teFaDodUlice
            this.teFaDodUlice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.dodUlice", true));
            this.teFaDodUlice.EnterMoveNextControl = true;
            this.teFaDodUlice.Location = new System.Drawing.Point(75, 33);
            this.teFaDodUlice.Name = "teFaDodUlice";
            this.teFaDodUlice.Size = new System.Drawing.Size(221, 20);
            toolTipTitleItem19.Text = "Adresa dodavatele - ulice";
            superToolTip19.Items.Add(toolTipTitleItem19);
            this.teFaDodUlice.SuperTip = superToolTip19;
            this.teFaDodUlice.TabIndex = 26;
            this.teFaDodUlice.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // teFaDodPSC
            this.teFaDodPSC.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.dodPSC", true));
            this.teFaDodPSC.EnterMoveNextControl = true;
            this.teFaDodPSC.Location = new System.Drawing.Point(75, 59);
            this.teFaDodPSC.Name = "teFaDodPSC";
            this.teFaDodPSC.Size = new System.Drawing.Size(49, 20);
            toolTipTitleItem20.Text = "Adresa dodavatele - PSČ";
            superToolTip20.Items.Add(toolTipTitleItem20);
            this.teFaDodPSC.SuperTip = superToolTip20;
            this.teFaDodPSC.TabIndex = 27;
            this.teFaDodPSC.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // teFaDodMisto
            this.teFaDodMisto.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.dodMisto", true));
            this.teFaDodMisto.EditValue = "";
            this.teFaDodMisto.EnterMoveNextControl = true;
            this.teFaDodMisto.Location = new System.Drawing.Point(130, 59);
            this.teFaDodMisto.Name = "teFaDodMisto";
            this.teFaDodMisto.Size = new System.Drawing.Size(166, 20);
            toolTipTitleItem21.Text = "Adresa dodavatele - místo";
            superToolTip21.Items.Add(toolTipTitleItem21);
            this.teFaDodMisto.SuperTip = superToolTip21;
            this.teFaDodMisto.TabIndex = 28;
            this.teFaDodMisto.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // teFaDodIC
            this.teFaDodIC.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.dodIC", true));
            this.teFaDodIC.EditValue = "";
            this.teFaDodIC.EnterMoveNextControl = true;
            this.teFaDodIC.Location = new System.Drawing.Point(75, 85);
            this.teFaDodIC.Name = "teFaDodIC";
            this.teFaDodIC.Size = new System.Drawing.Size(69, 20);
            toolTipTitleItem22.Text = "IČ - identifikační číslo dodavatele";
            superToolTip22.Items.Add(toolTipTitleItem22);
            this.teFaDodIC.SuperTip = superToolTip22;
            this.teFaDodIC.TabIndex = 29;
            this.teFaDodIC.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // teFaDodDIC
            this.teFaDodDIC.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.dodDIC", true));
            this.teFaDodDIC.EditValue = "";
            this.teFaDodDIC.EnterMoveNextControl = true;
            this.teFaDodDIC.Location = new System.Drawing.Point(150, 85);
            this.teFaDodDIC.Name = "teFaDodDIC";
            this.teFaDodDIC.Size = new System.Drawing.Size(77, 20);
            toolTipTitleItem23.Text = "DIČ - daňové identifikační číslo dodavatele";
            superToolTip23.Items.Add(toolTipTitleItem23);
            this.teFaDodDIC.SuperTip = superToolTip23;
            this.teFaDodDIC.TabIndex = 30;
            this.teFaDodDIC.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // teFaVystavil
            this.teFaVystavil.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.vystavil", true));
            this.teFaVystavil.EnterMoveNextControl = true;
            this.teFaVystavil.Location = new System.Drawing.Point(75, 137);
            this.teFaVystavil.Name = "teFaVystavil";
            this.teFaVystavil.Size = new System.Drawing.Size(221, 20);
            toolTipTitleItem24.Text = "Jméno osoby, která vystavila fakturu";
            toolTipItem24.LeftIndent = 6;
            toolTipItem24.Text = "Vyplňte, pokud chcete toto uvést na faktuře.";
            superToolTip24.Items.Add(toolTipTitleItem24);
            superToolTip24.Items.Add(toolTipItem24);
            this.teFaVystavil.SuperTip = superToolTip24;
            this.teFaVystavil.TabIndex = 33;
            this.teFaVystavil.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // checkFaDodPlatceDPH
            this.checkFaDodPlatceDPH.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.dodPlatceDPH", true));
            this.checkFaDodPlatceDPH.EnterMoveNextControl = true;
            this.checkFaDodPlatceDPH.Location = new System.Drawing.Point(233, 86);
            this.checkFaDodPlatceDPH.MenuManager = this.ribbonControlCenik;
            this.checkFaDodPlatceDPH.Name = "checkFaDodPlatceDPH";
            this.checkFaDodPlatceDPH.Properties.Caption = "Plát.DPH";
            this.checkFaDodPlatceDPH.Size = new System.Drawing.Size(63, 19);
            toolTipTitleItem25.Text = "Zaškrtněte, pokud je dodavatel plátce DPH";
            superToolTip25.Items.Add(toolTipTitleItem25);
            this.checkFaDodPlatceDPH.SuperTip = superToolTip25;
            this.checkFaDodPlatceDPH.TabIndex = 31;
            this.checkFaDodPlatceDPH.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // labelControl2
            this.labelControl2.Location = new System.Drawing.Point(8, 36);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(22, 13);
            this.labelControl2.TabIndex = 131;
            this.labelControl2.Text = "Ulice";
            // labelControl3
            this.labelControl3.Location = new System.Drawing.Point(8, 62);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(51, 13);
            this.labelControl3.TabIndex = 132;
            this.labelControl3.Text = "PSČ, Místo";
            // labelControl5
            this.labelControl5.Location = new System.Drawing.Point(8, 88);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 13);
            this.labelControl5.TabIndex = 134;
            this.labelControl5.Text = "IČ, DIČ";
            // labelControl9
            this.labelControl9.Location = new System.Drawing.Point(8, 140);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(37, 13);
            this.labelControl9.TabIndex = 140;
            this.labelControl9.Text = "Vystavil";
            // teFaDodBanUcet
            this.teFaDodBanUcet.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.dodBanUcet", true));
            this.teFaDodBanUcet.EnterMoveNextControl = true;
            this.teFaDodBanUcet.Location = new System.Drawing.Point(75, 111);
            this.teFaDodBanUcet.Name = "teFaDodBanUcet";
            this.teFaDodBanUcet.Size = new System.Drawing.Size(221, 20);
            toolTipTitleItem26.Text = "Číslo bankovního účtu dodavatele";
            toolTipItem26.LeftIndent = 6;
            toolTipItem26.Text = "Číslo účtu a kód banky pro platby faktury. Zpravidla oddělené lomítkem (např.: 123456/2010).";
            superToolTip26.Items.Add(toolTipTitleItem26);
            superToolTip26.Items.Add(toolTipItem26);
            this.teFaDodBanUcet.SuperTip = superToolTip26;
            this.teFaDodBanUcet.TabIndex = 32;
            this.teFaDodBanUcet.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // labelControl29
            this.labelControl29.Location = new System.Drawing.Point(8, 114);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(51, 13);
            this.labelControl29.TabIndex = 162;
            this.labelControl29.Text = "Bank. účet";
            // laZadavatBezDPH
            this.laZadavatBezDPH.Location = new System.Drawing.Point(13, 313);
            this.laZadavatBezDPH.Name = "laZadavatBezDPH";
            this.laZadavatBezDPH.Size = new System.Drawing.Size(127, 13);
            this.laZadavatBezDPH.TabIndex = 178;
            this.laZadavatBezDPH.Text = "Celkovou částku zakrouhlit";
            this.laZadavatBezDPH.Visible = false;
            // cbZaokrouhlitNaKc
            this.cbZaokrouhlitNaKc.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.zaokrouhlitNaKc", true));
            this.cbZaokrouhlitNaKc.EnterMoveNextControl = true;
            this.cbZaokrouhlitNaKc.Location = new System.Drawing.Point(231, 311);
            this.cbZaokrouhlitNaKc.Name = "cbZaokrouhlitNaKc";
            this.cbZaokrouhlitNaKc.Properties.Caption = "na koruny";
            this.cbZaokrouhlitNaKc.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.cbZaokrouhlitNaKc.Properties.RadioGroupIndex = 4;
            this.cbZaokrouhlitNaKc.Properties.ReadOnly = true;
            this.cbZaokrouhlitNaKc.Size = new System.Drawing.Size(72, 19);
            toolTipTitleItem27.Text = "Zaokrouhlovat na koruny";
            toolTipItem27.LeftIndent = 6;
            toolTipItem27.Text = "Nastavte, pokud chcete zaokrouhlit celkovou částku faktury na koruny.";
            superToolTip27.Items.Add(toolTipTitleItem27);
            superToolTip27.Items.Add(toolTipItem27);
            this.cbZaokrouhlitNaKc.SuperTip = superToolTip27;
            this.cbZaokrouhlitNaKc.TabIndex = 43;
            this.cbZaokrouhlitNaKc.TabStop = false;
            this.cbZaokrouhlitNaKc.ToolTip = "Nastavte, pokud chcete do ceníku a do účtenky\r\nzadávat ceny bez DPH. DPH se bude" +
    " počítat z ceny bez daně.";
            this.cbZaokrouhlitNaKc.Visible = false;
            this.cbZaokrouhlitNaKc.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // cbZaokrouhlitNaKc_Off
            this.cbZaokrouhlitNaKc_Off.EditValue = true;
            this.cbZaokrouhlitNaKc_Off.EnterMoveNextControl = true;
            this.cbZaokrouhlitNaKc_Off.Location = new System.Drawing.Point(155, 310);
            this.cbZaokrouhlitNaKc_Off.Name = "cbZaokrouhlitNaKc_Off";
            this.cbZaokrouhlitNaKc_Off.Properties.Caption = "na haléře";
            this.cbZaokrouhlitNaKc_Off.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.cbZaokrouhlitNaKc_Off.Properties.RadioGroupIndex = 4;
            this.cbZaokrouhlitNaKc_Off.Properties.ReadOnly = true;
            this.cbZaokrouhlitNaKc_Off.Size = new System.Drawing.Size(80, 19);
            toolTipTitleItem28.Text = "Zaokrouhlovat na haléře";
            toolTipItem28.LeftIndent = 6;
            toolTipItem28.Text = "Nastavte, pokud nechcete celkovou částku faktury zaokrouhlovat.";
            superToolTip28.Items.Add(toolTipTitleItem28);
            superToolTip28.Items.Add(toolTipItem28);
            this.cbZaokrouhlitNaKc_Off.SuperTip = superToolTip28;
            this.cbZaokrouhlitNaKc_Off.TabIndex = 42;
            this.cbZaokrouhlitNaKc_Off.ToolTip = "Nastavte, pokud chcete do ceníku a do účtenky\r\nzadávat ceny s DPH. DPH se bude po" +
    "čítat z ceny s daní.";
            this.cbZaokrouhlitNaKc_Off.Visible = false;
            this.cbZaokrouhlitNaKc_Off.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // teFaCastkaZalohy
            this.teFaCastkaZalohy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.castkaZalohy", true));
            this.teFaCastkaZalohy.EnterMoveNextControl = true;
            this.teFaCastkaZalohy.Location = new System.Drawing.Point(506, 222);
            this.teFaCastkaZalohy.Name = "teFaCastkaZalohy";
            this.teFaCastkaZalohy.Properties.Appearance.Options.UseTextOptions = true;
            this.teFaCastkaZalohy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teFaCastkaZalohy.Properties.DisplayFormat.FormatString = "#,0.00";
            this.teFaCastkaZalohy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.teFaCastkaZalohy.Properties.Mask.EditMask = "[0-9,.]+";
            this.teFaCastkaZalohy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teFaCastkaZalohy.Size = new System.Drawing.Size(110, 20);
        }
    }
}
