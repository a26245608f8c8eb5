namespace ZenroVex {
    public partial class Form1 : System.Windows.Forms.Form {
        private void InitializeComponentPart3() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            DevExpress.Utils.SuperToolTip superToolTip63 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem91 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem87 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip64 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem93 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem89 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip65 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem95 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem91 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip66 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem97 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem93 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip67 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem99 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem95 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip68 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem101 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem97 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip69 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem103 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem99 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip70 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem107 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem103 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip71 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem109 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem105 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip72 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem111 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem107 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip73 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem113 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem109 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem114 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip74 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem115 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem111 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem116 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip75 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem117 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem113 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem118 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip76 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem119 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem115 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem120 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip77 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem121 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem117 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem122 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip78 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem123 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem119 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem124 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip79 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem125 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem121 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem126 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip80 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem127 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem123 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem128 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip81 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem129 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem125 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem9 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem130 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip82 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem131 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem127 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem10 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem132 = new DevExpress.Utils.ToolTipTitleItem();
            labelControl15.Text = ("Cena");
            // 
            // labelControl13
            // 
            this.labelControl13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl13.Location = new System.Drawing.Point(452, 6);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(43, 13);
            this.labelControl13.TabIndex = 143;
            this.labelControl13.Text = "Množství";
            // 
            // labelControl12
            // 
            this.labelControl12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl12.Location = new System.Drawing.Point(416, 6);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(31, 13);
            this.labelControl12.TabIndex = 142;
            this.labelControl12.Text = "DPH%";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl6.Location = new System.Drawing.Point(107, 7);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(69, 13);
            this.labelControl6.TabIndex = 141;
            this.labelControl6.Text = "Název položky";
            // 
            // laFakturyPolozkyKod
            // 
            this.laFakturyPolozkyKod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.laFakturyPolozkyKod.Location = new System.Drawing.Point(11, 6);
            this.laFakturyPolozkyKod.Name = "laFakturyPolozkyKod";
            this.laFakturyPolozkyKod.Size = new System.Drawing.Size(18, 13);
            this.laFakturyPolozkyKod.TabIndex = 140;
            this.laFakturyPolozkyKod.Text = "Kód";
            // 
            // teFaPolozkySleva
            // 
            this.teFaPolozkySleva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.teFaPolozkySleva.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFakturyPolozky, "uctenkaArchiv.Sleva", true));
            this.teFaPolozkySleva.EnterMoveNextControl = true;
            this.teFaPolozkySleva.Location = new System.Drawing.Point(598, 25);
            this.teFaPolozkySleva.Name = "teFaPolozkySleva";
            this.teFaPolozkySleva.Properties.Mask.EditMask = "[\\-]?[0-9]+([.,][0-9]+)?";
            this.teFaPolozkySleva.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teFaPolozkySleva.Properties.Mask.ShowPlaceHolders = false;
            this.teFaPolozkySleva.Size = new System.Drawing.Size(34, 20);
            toolTipTitleItem91.Text = "Sleva";
            toolTipItem87.LeftIndent = 6;
            toolTipItem87.Text = "Sleva v %";
            superToolTip63.Items.Add(toolTipTitleItem91);
            superToolTip63.Items.Add(toolTipItem87);
            this.teFaPolozkySleva.SuperTip = superToolTip63;
            this.teFaPolozkySleva.TabIndex = 22;
            this.teFaPolozkySleva.EditValueChanged += new System.EventHandler(this.teFaPolozky_EditValueChanged);
            this.teFaPolozkySleva.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teFaPolozkySleva_KeyDown);
            // 
            // teFaPolozkyCena
            // 
            this.teFaPolozkyCena.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.teFaPolozkyCena.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFakturyPolozky, "uctenkaArchiv.Cena", true));
            this.teFaPolozkyCena.EnterMoveNextControl = true;
            this.teFaPolozkyCena.Location = new System.Drawing.Point(509, 25);
            this.teFaPolozkyCena.Name = "teFaPolozkyCena";
            this.teFaPolozkyCena.Properties.Mask.EditMask = "[\\-]?[0-9]+([.,][0-9]+)?";
            this.teFaPolozkyCena.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teFaPolozkyCena.Properties.Mask.ShowPlaceHolders = false;
            this.teFaPolozkyCena.Size = new System.Drawing.Size(83, 20);
            toolTipTitleItem93.Text = "Cena";
            toolTipItem89.LeftIndent = 6;
            toolTipItem89.Text = "Cena za jednotku";
            superToolTip64.Items.Add(toolTipTitleItem93);
            superToolTip64.Items.Add(toolTipItem89);
            this.teFaPolozkyCena.SuperTip = superToolTip64;
            this.teFaPolozkyCena.TabIndex = 21;
            this.teFaPolozkyCena.EditValueChanged += new System.EventHandler(this.teFaPolozky_EditValueChanged);
            // 
            // teFaPolozkyMnozstvi
            // 
            this.teFaPolozkyMnozstvi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.teFaPolozkyMnozstvi.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFakturyPolozky, "uctenkaArchiv.Mnozstvi", true));
            this.teFaPolozkyMnozstvi.EnterMoveNextControl = true;
            this.teFaPolozkyMnozstvi.Location = new System.Drawing.Point(452, 25);
            this.teFaPolozkyMnozstvi.Name = "teFaPolozkyMnozstvi";
            this.teFaPolozkyMnozstvi.Properties.Mask.EditMask = "[\\-]?[0-9]+([.,][0-9]+)?";
            this.teFaPolozkyMnozstvi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teFaPolozkyMnozstvi.Properties.Mask.ShowPlaceHolders = false;
            this.teFaPolozkyMnozstvi.Size = new System.Drawing.Size(51, 20);
            toolTipTitleItem95.Text = "Množství";
            toolTipItem91.LeftIndent = 6;
            toolTipItem91.Text = "Fakturované množství";
            superToolTip65.Items.Add(toolTipTitleItem95);
            superToolTip65.Items.Add(toolTipItem91);
            this.teFaPolozkyMnozstvi.SuperTip = superToolTip65;
            this.teFaPolozkyMnozstvi.TabIndex = 20;
            this.teFaPolozkyMnozstvi.EditValueChanged += new System.EventHandler(this.teFaPolozky_EditValueChanged);
            // 
            // teFaPolozkyDPH
            // 
            this.teFaPolozkyDPH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.teFaPolozkyDPH.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFakturyPolozky, "uctenkaArchiv.SazbaDPH", true));
            this.teFaPolozkyDPH.EnterMoveNextControl = true;
            this.teFaPolozkyDPH.Location = new System.Drawing.Point(416, 25);
            this.teFaPolozkyDPH.Name = "teFaPolozkyDPH";
            this.teFaPolozkyDPH.Properties.Mask.EditMask = "(0|10|12|15|21)";
            this.teFaPolozkyDPH.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teFaPolozkyDPH.Properties.Mask.ShowPlaceHolders = false;
            this.teFaPolozkyDPH.Size = new System.Drawing.Size(30, 20);
            toolTipTitleItem97.Text = "Sazba DPH";
            toolTipItem93.LeftIndent = 6;
            toolTipItem93.Text = "Sazba DPH v %";
            superToolTip66.Items.Add(toolTipTitleItem97);
            superToolTip66.Items.Add(toolTipItem93);
            this.teFaPolozkyDPH.SuperTip = superToolTip66;
            this.teFaPolozkyDPH.TabIndex = 19;
            this.teFaPolozkyDPH.EditValueChanged += new System.EventHandler(this.teFaPolozky_EditValueChanged);
            // 
            // teFaPolozkyNazev
            // 
            this.teFaPolozkyNazev.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.teFaPolozkyNazev.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFakturyPolozky, "uctenkaArchiv.Nazev", true));
            this.teFaPolozkyNazev.EnterMoveNextControl = true;
            this.teFaPolozkyNazev.Location = new System.Drawing.Point(107, 25);
            this.teFaPolozkyNazev.Name = "teFaPolozkyNazev";
            this.teFaPolozkyNazev.Size = new System.Drawing.Size(303, 20);
            toolTipTitleItem99.Text = "Název položky";
            toolTipItem95.LeftIndent = 6;
            toolTipItem95.Text = "Text fakturované položky";
            superToolTip67.Items.Add(toolTipTitleItem99);
            superToolTip67.Items.Add(toolTipItem95);
            this.teFaPolozkyNazev.SuperTip = superToolTip67;
            this.teFaPolozkyNazev.TabIndex = 18;
            this.teFaPolozkyNazev.EditValueChanged += new System.EventHandler(this.teFaPolozky_EditValueChanged);
            // 
            // teFaPolozkyKod
            // 
            this.teFaPolozkyKod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.teFaPolozkyKod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFakturyPolozky, "uctenkaArchiv.Kod", true));
            this.teFaPolozkyKod.EnterMoveNextControl = true;
            this.teFaPolozkyKod.Location = new System.Drawing.Point(11, 25);
            this.teFaPolozkyKod.Name = "teFaPolozkyKod";
            this.teFaPolozkyKod.Size = new System.Drawing.Size(90, 20);
            toolTipTitleItem101.Text = "Kód položky";
            toolTipItem97.LeftIndent = 6;
            toolTipItem97.Text = "Kód ceníkové položky";
            superToolTip68.Items.Add(toolTipTitleItem101);
            superToolTip68.Items.Add(toolTipItem97);
            this.teFaPolozkyKod.SuperTip = superToolTip68;
            this.teFaPolozkyKod.TabIndex = 17;
            this.teFaPolozkyKod.EditValueChanged += new System.EventHandler(this.teFaPolozky_EditValueChanged);
            this.teFaPolozkyKod.Validated += new System.EventHandler(this.teFaPolozkyKod_Validated);
            // 
            // laFakturyPolozkyEAN
            // 
            this.laFakturyPolozkyEAN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.laFakturyPolozkyEAN.Location = new System.Drawing.Point(11, 6);
            this.laFakturyPolozkyEAN.Name = "laFakturyPolozkyEAN";
            this.laFakturyPolozkyEAN.Size = new System.Drawing.Size(20, 13);
            this.laFakturyPolozkyEAN.TabIndex = 147;
            this.laFakturyPolozkyEAN.Text = "EAN";
            this.laFakturyPolozkyEAN.Visible = false;
            // 
            // teFaPolozkyEAN
            // 
            this.teFaPolozkyEAN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.teFaPolozkyEAN.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsSqlFakturyPolozky, "uctenkaArchiv.EAN", true));
            this.teFaPolozkyEAN.EditValue = "";
            this.teFaPolozkyEAN.EnterMoveNextControl = true;
            this.teFaPolozkyEAN.Location = new System.Drawing.Point(11, 25);
            this.teFaPolozkyEAN.Name = "teFaPolozkyEAN";
            this.teFaPolozkyEAN.Size = new System.Drawing.Size(90, 20);
            toolTipTitleItem103.Text = "EAN";
            toolTipItem99.LeftIndent = 6;
            toolTipItem99.Text = "Čárový kód EAN";
            superToolTip69.Items.Add(toolTipTitleItem103);
            superToolTip69.Items.Add(toolTipItem99);
            this.teFaPolozkyEAN.SuperTip = superToolTip69;
            this.teFaPolozkyEAN.TabIndex = 17;
            this.teFaPolozkyEAN.Visible = false;
            this.teFaPolozkyEAN.Validated += new System.EventHandler(this.teFaPolozkyEAN_Validated);
            // 
            // splitterControl2
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.splitterControl2, DevExpress.Utils.DefaultBoolean.Default);
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl2.Location = new System.Drawing.Point(2, 324);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(641, 12);
            this.splitterControl2.TabIndex = 37;
            this.splitterControl2.TabStop = false;
            // 
            // scrollableFaktura
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.scrollableFaktura, DevExpress.Utils.DefaultBoolean.Default);
            this.scrollableFaktura.Controls.Add(this.laFakturaInfo);
            this.scrollableFaktura.Controls.Add(this.teFaCastkaCelkem);
            this.scrollableFaktura.Controls.Add(this.labelControl4);
            this.scrollableFaktura.Controls.Add(this.comboFaKodPlneni);
            this.scrollableFaktura.Controls.Add(this.laKodPlneni);
            this.scrollableFaktura.Controls.Add(this.cbPreneseniDPH);
            this.scrollableFaktura.Controls.Add(this.comboFaTypFaktury);
            this.scrollableFaktura.Controls.Add(this.xtraTabFakturyOdbPrijDod);
            this.scrollableFaktura.Controls.Add(this.laZadavatBezDPH);
            this.scrollableFaktura.Controls.Add(this.cbZaokrouhlitNaKc);
            this.scrollableFaktura.Controls.Add(this.cbZaokrouhlitNaKc_Off);
            this.scrollableFaktura.Controls.Add(this.teFaCastkaZalohy);
            this.scrollableFaktura.Controls.Add(this.labelControl7);
            this.scrollableFaktura.Controls.Add(this.comboFaZpusobUhrady);
            this.scrollableFaktura.Controls.Add(this.teFaPrefix);
            this.scrollableFaktura.Controls.Add(this.labelControl31);
            this.scrollableFaktura.Controls.Add(this.memoFaTextPod);
            this.scrollableFaktura.Controls.Add(this.labelControl30);
            this.scrollableFaktura.Controls.Add(this.memoFaPoznamka);
            this.scrollableFaktura.Controls.Add(this.deFaDatumSplatnosti);
            this.scrollableFaktura.Controls.Add(this.deFaDatumVystaveni);
            this.scrollableFaktura.Controls.Add(this.deFaDatumUskutecneni);
            this.scrollableFaktura.Controls.Add(this.labelControl25);
            this.scrollableFaktura.Controls.Add(this.labelControl26);
            this.scrollableFaktura.Controls.Add(this.labelControl27);
            this.scrollableFaktura.Controls.Add(this.labelControl28);
            this.scrollableFaktura.Controls.Add(this.labelControl8);
            this.scrollableFaktura.Controls.Add(this.labelControl10);
            this.scrollableFaktura.Controls.Add(this.labelControl11);
            this.scrollableFaktura.Controls.Add(this.teFaCisloObjednavky);
            this.scrollableFaktura.Controls.Add(this.teFaCisloDokladu);
            this.scrollableFaktura.Controls.Add(this.teFaVarSym);
            this.scrollableFaktura.Controls.Add(this.teFaKonSym);
            this.scrollableFaktura.Dock = System.Windows.Forms.DockStyle.Top;
            this.scrollableFaktura.Location = new System.Drawing.Point(2, 2);
            this.scrollableFaktura.Name = "scrollableFaktura";
            this.scrollableFaktura.Size = new System.Drawing.Size(641, 322);
            this.scrollableFaktura.TabIndex = 0;
            // 
            // laFakturaInfo
            // 
            this.laFakturaInfo.Location = new System.Drawing.Point(22, 302);
            this.laFakturaInfo.Name = "laFakturaInfo";
            this.laFakturaInfo.Size = new System.Drawing.Size(399, 13);
            this.laFakturaInfo.TabIndex = 181;
            this.laFakturaInfo.Text = "U výzvy k platbě nepoužívejte ceníkové položky, aby nedošlo k odepsání se skladu.";
            this.laFakturaInfo.Visible = false;
            // 
            // teFaCastkaCelkem
            // 
            this.teFaCastkaCelkem.EnterMoveNextControl = true;
            this.teFaCastkaCelkem.Location = new System.Drawing.Point(521, 194);
            this.teFaCastkaCelkem.Name = "teFaCastkaCelkem";
            this.teFaCastkaCelkem.Properties.Appearance.Options.UseTextOptions = true;
            this.teFaCastkaCelkem.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teFaCastkaCelkem.Properties.DisplayFormat.FormatString = "#,0.00";
            this.teFaCastkaCelkem.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.teFaCastkaCelkem.Properties.Mask.EditMask = "[0-9,.]+";
            this.teFaCastkaCelkem.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teFaCastkaCelkem.Properties.ReadOnly = true;
            this.teFaCastkaCelkem.Size = new System.Drawing.Size(113, 20);
            toolTipTitleItem107.Text = "Částka celkem";
            toolTipItem103.LeftIndent = 6;
            toolTipItem103.Text = "Celková fakturovaná částka v Kč";
            superToolTip70.Items.Add(toolTipTitleItem107);
            superToolTip70.Items.Add(toolTipItem103);
            this.teFaCastkaCelkem.SuperTip = superToolTip70;
            this.teFaCastkaCelkem.TabIndex = 11;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(346, 197);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(162, 13);
            this.labelControl4.TabIndex = 180;
            this.labelControl4.Text = "Částka celkem po zaokroulení (Kč)";
            // 
            // comboFaKodPlneni
            // 
            this.comboFaKodPlneni.EnterMoveNextControl = true;
            this.comboFaKodPlneni.Location = new System.Drawing.Point(190, 220);
            this.comboFaKodPlneni.Name = "comboFaKodPlneni";
            this.comboFaKodPlneni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboFaKodPlneni.Properties.Items.AddRange(new object[] {
            "1 Zlato",
            "1a Zlato – zprostředkování dodání investičního zlata",
            "3 Dodání nemovité věci",
            "3a Dodání nemovité věci v nuceném prodeji",
            "4 Stavební a montážní práce",
            "4a Stavební a montážní práce – poskytnutí pracovníků",
            "5 Zboží uvedené v příloze č.5",
            "6 Dodání zboží poskytnutého původně jako záruka",
            "7 Dodání zboží po postoupení výhrady vlastnictví",
            "11 Povolenky na emise skleníkových plynů",
            "12 Obiloviny a technické plodiny",
            "13 Kovy",
            "14 Mobilní telefony",
            "15 Integrované obvody",
            "16 Přenosná zařízení pro automatizované zpracování dat",
            "17 Videoherní konzole",
            "18 Dodání certifikátů elektřiny",
            "19 Dodání elektřiny soustavami nebo sítěmi obchodníkovi",
            "20 Dodání plynu soustavami nebo sítěmi obchodníkovi",
            "21 Poskytnutí vymezených služeb elektronických komunikací"});
            this.comboFaKodPlneni.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboFaKodPlneni.Size = new System.Drawing.Size(122, 20);
            toolTipTitleItem109.Text = "Kód plnění";
            toolTipItem105.LeftIndent = 6;
            toolTipItem105.Text = "Kód plnění pro přenesení DPH";
            superToolTip71.Items.Add(toolTipTitleItem109);
            superToolTip71.Items.Add(toolTipItem105);
            this.comboFaKodPlneni.SuperTip = superToolTip71;
            this.comboFaKodPlneni.TabIndex = 17;
            this.comboFaKodPlneni.Visible = false;
            this.comboFaKodPlneni.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // laKodPlneni
            // 
            this.laKodPlneni.Location = new System.Drawing.Point(113, 223);
            this.laKodPlneni.Name = "laKodPlneni";
            this.laKodPlneni.Size = new System.Drawing.Size(56, 13);
            this.laKodPlneni.TabIndex = 150;
            this.laKodPlneni.Text = "- kód plnění";
            this.laKodPlneni.Visible = false;
            this.laKodPlneni.Click += new System.EventHandler(this.laKodPlneni_Click);
            // 
            // cbPreneseniDPH
            // 
            this.cbPreneseniDPH.Location = new System.Drawing.Point(22, 220);
            this.cbPreneseniDPH.MenuManager = this.ribbonControl3;
            this.cbPreneseniDPH.Name = "cbPreneseniDPH";
            this.cbPreneseniDPH.Properties.Caption = "Přenesení DPH";
            this.cbPreneseniDPH.Size = new System.Drawing.Size(95, 19);
            toolTipTitleItem111.Text = "Přenesení DPH";
            toolTipItem107.LeftIndent = 6;
            toolTipItem107.Text = "Zaškrtněte pro speciální případy, kdy daň odvede odběratel.";
            superToolTip72.Items.Add(toolTipTitleItem111);
            superToolTip72.Items.Add(toolTipItem107);
            this.cbPreneseniDPH.SuperTip = superToolTip72;
            this.cbPreneseniDPH.TabIndex = 16;
            this.cbPreneseniDPH.CheckedChanged += new System.EventHandler(this.cbPreneseniDPH_CheckedChanged);
            this.cbPreneseniDPH.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // ribbonControl3
            // 
            this.ribbonControl3.BackColor = System.Drawing.SystemColors.Control;
            this.ribbonControl3.ExpandCollapseItem.Id = 0;
            this.ribbonControl3.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl3.ExpandCollapseItem,
            this.btnPriceListEdit,
            this.barCheckItemInputKod,
            this.barCheckItemInputPlu,
            this.barCheckItemInputEan,
            this.barCheckItemInputPrice,
            this.barEditItemDiscountPerc,
            this.barCheckItemDiscountItem,
            this.barCheckItem1,
            this.barButtonItemReceiptFinish,
            this.barButtonItemSettings,
            this.btnOpenArchiv,
            this.btnSkupinyEdit,
            this.btnPriceListExportCSV,
            this.btnPriceListImportFromCSV,
            this.btnBackupDB,
            this.btnRestoreBackupDB,
            this.btnReceiptFinishByMail,
            this.btnPriceListExportXML,
            this.btnPriceListImportXML,
            this.btnSaveRozprac,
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
            this.barCheckItemUnlockWorkspace,
            this.barCheckItemSkinLight,
            this.barCheckItemSkinDark,
            this.barCheckItemSkinBlue,
            this.barButtonLoadWorkspace1,
            this.barButtonItemLoadWorkspace2,
            this.barSubItemZadavatPodle,
            this.barSubItemImportExport,
            this.btnResendEETProgress,
            this.btnHelp,
            this.btnAbout,
            this.barCheckUpdate,
            this.btnZkusebni,
            this.barButtonLoadWorkspace3,
            this.barPodpora,
            this.btnEmailHotline,
            this.btnFAQ,
            this.btnTeamViewer,
            this.barSestavy,
            this.barUzaverkaPokladny,
            this.barProdeje,
            this.barSkladovaKarta,
            this.barTileGroupsSeraditNazev,
            this.barTileGroupsSeraditZrusit,
            this.barTileItemsSeraditNazev,
            this.barTileItemsSeraditKod,
            this.barTileItemsSeraditPLU,
            this.barTileItemsSeraditCena,
            this.barTileItemsSeraditZrusit,
            this.barRepairDates,
            this.barCancelFilter,
            this.barOpenDrawer,
            this.barButtonItemLoadWorkspaceSimple,
            this.barButtonItemMenu,
            this.barButtonItemLoadWorkspaceSimpleTouch,
            this.barSeznamUctenek,
            this.barSestavaDenniTrzby,
            this.barProdejePoPolozkach,
            this.btnSpravaUzivatelu,
            this.barUzivatele,
            this.btnLogOut,
            this.btnPosledniUctenka,
            this.btnDisplay,
            this.barExport,
            this.btnCreateSQLTemplate,
            this.btnFaktury,
            this.btnVytvoritFakturu,
            this.btnSaveFaktura,
            this.btnOdberatele,
            this.btnSubMenuSettings,
            this.btnSettingsZadavatBezDPH,
            this.btnTiskBezDPH,
            this.btnDenniTrzbyH,
            this.btnDenniTrzbyK,
            this.btnCheckCertificate,
            this.btnExporMobilniCisnik,
            this.btnSaveStul,
            this.btnMobileObjednavky,
            this.barSaveStul,
            this.btnFakturySave,
            this.btnFakturyPolozkySave,
            this.btnFakturyAdd,
            this.btnFakturyDelete,
            this.btnFakturyCancel,
            this.btnFakturyNacistZAres,
            this.btnFakturyPrevzitZArdresare,
            this.btnFakturyPolozkyNew,
            this.btnFakturyPolozkyDelete,
            this.btnFakturyPrint,
            this.btnFakturyZaevidovatUhradu,
            this.btnFakturyUhraditHotove,
            this.btnFakturySestavy,
            this.btnFakturyOpisTabulky,
            this.btnFakturyExport,
            this.btnFakturySestavyKnihaFaktur,
            this.btnFakturySestavyNeuhrazeneFaktury,
            this.btnFakturyPolozkyCancel,
            this.btnFakturyPolozkyZadavatEAN,
            this.btnFakturyEdit,
            this.btnFakturyPolozkyEdit,
            this.popBtnDuplicate,
            this.popBtnFakturaFromProforma,
            this.popBtnDobropisFromFaktura,
            this.btnFakturyExportPDF,
            this.btnFakturyExportXML,
            this.btnFakturyExportXMLCustom,
            this.btnFakturyImport,
            this.btnFakturyImportXML,
            this.btnFakturyImportXMLCustom,
            this.btnPridatDoAdresare,
            this.barButtonLoadWorkspaceDefault,
            this.btnFakturyExportISDOC,
            this.btnFakturyExportXMLstereo});
            this.ribbonControl3.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl3.MaxItemId = 78;
            this.ribbonControl3.Name = "ribbonControl3";
            this.ribbonControl3.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPagePokladna,
            this.ribbonPageFaktury,
            this.ribbonPageSettings});
            this.ribbonControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit1,
            this.repositoryItemSpinEdit1});
            this.ribbonControl3.Size = new System.Drawing.Size(1237, 115);
            this.ribbonControl3.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbonControl3.SelectedPageChanging += new DevExpress.XtraBars.Ribbon.RibbonPageChangingEventHandler(this.ribbonControl3_SelectedPageChanging);
            this.ribbonControl3.SelectedPageChanged += new System.EventHandler(this.ribbonControl3_SelectedPageChanged);
            this.ribbonControl3.MinimizedChanged += new System.EventHandler(this.ribbonControl3_MinimizedChanged);
            // 
            // btnPriceListEdit
            // 
            this.btnPriceListEdit.Caption = "Upravit ceník";
            this.btnPriceListEdit.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPriceListEdit.Glyph")));
            this.btnPriceListEdit.Id = 1;
            this.btnPriceListEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F7));
            this.btnPriceListEdit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPriceListEdit.LargeGlyph")));
            this.btnPriceListEdit.Name = "btnPriceListEdit";
            toolTipTitleItem113.Text = "Vkládání a úprava ceníkových položek";
            toolTipItem109.LeftIndent = 6;
            toolTipItem109.Text = "Ceník využijete pro rychlejší zadání položek účtenky. I pokud prodáváte jen něko" +
    "lik položek, zadávání pomocí ceníku je rychlejší a zajistí menší chybovost.";
            toolTipTitleItem114.LeftIndent = 6;
            toolTipTitleItem114.Text = "F7";
            superToolTip73.Items.Add(toolTipTitleItem113);
            superToolTip73.Items.Add(toolTipItem109);
            superToolTip73.Items.Add(toolTipSeparatorItem1);
            superToolTip73.Items.Add(toolTipTitleItem114);
            this.btnPriceListEdit.SuperTip = superToolTip73;
            this.btnPriceListEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPriceListEdit_ItemClick);
            // 
            // barCheckItemInputKod
            // 
            this.barCheckItemInputKod.Caption = "Kód položky";
            this.barCheckItemInputKod.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Radio;
            this.barCheckItemInputKod.Glyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemInputKod.Glyph")));
            this.barCheckItemInputKod.GroupIndex = 1;
            this.barCheckItemInputKod.Id = 2;
            this.barCheckItemInputKod.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.K))));
            this.barCheckItemInputKod.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemInputKod.LargeGlyph")));
            this.barCheckItemInputKod.Name = "barCheckItemInputKod";
            this.barCheckItemInputKod.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem115.Text = "Zadávat kód položky";
            toolTipItem111.LeftIndent = 6;
            toolTipItem111.Text = "Vyberte pokud chcete do účtenky vkládat položky zadáním jejich kódu z ceníku. \r\n\r\nJ" +
    "ako kód si zadejte v ceníku číslo nebo zkratku podle vlastního uvážení.";
            toolTipTitleItem116.LeftIndent = 6;
            toolTipTitleItem116.Text = "Ctrl+Shift+K";
            superToolTip74.Items.Add(toolTipTitleItem115);
            superToolTip74.Items.Add(toolTipItem111);
            superToolTip74.Items.Add(toolTipSeparatorItem2);
            superToolTip74.Items.Add(toolTipTitleItem116);
            this.barCheckItemInputKod.SuperTip = superToolTip74;
            this.barCheckItemInputKod.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemInputKod_CheckedChanged);
            // 
            // barCheckItemInputPlu
            // 
            this.barCheckItemInputPlu.Caption = "PLU - pokladní kód";
            this.barCheckItemInputPlu.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Radio;
            this.barCheckItemInputPlu.Glyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemInputPlu.Glyph")));
            this.barCheckItemInputPlu.GroupIndex = 1;
            this.barCheckItemInputPlu.Id = 3;
            this.barCheckItemInputPlu.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.L))));
            this.barCheckItemInputPlu.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemInputPlu.LargeGlyph")));
            this.barCheckItemInputPlu.Name = "barCheckItemInputPlu";
            this.barCheckItemInputPlu.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            superToolTip75.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem117.Text = "Zadávat pokladní kód - PLU";
            toolTipItem113.LeftIndent = 6;
            toolTipTitleItem118.LeftIndent = 6;
            toolTipTitleItem118.Text = "Ctrl+Shift+L";
            superToolTip75.Items.Add(toolTipTitleItem117);
            superToolTip75.Items.Add(toolTipItem113);
            superToolTip75.Items.Add(toolTipSeparatorItem3);
            superToolTip75.Items.Add(toolTipTitleItem118);
            this.barCheckItemInputPlu.SuperTip = superToolTip75;
            this.barCheckItemInputPlu.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemInputPlu_CheckedChanged);
            // 
            // barCheckItemInputEan
            // 
            this.barCheckItemInputEan.Caption = "EAN - čárový kód";
            this.barCheckItemInputEan.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Radio;
            this.barCheckItemInputEan.Glyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemInputEan.Glyph")));
            this.barCheckItemInputEan.GroupIndex = 1;
            this.barCheckItemInputEan.Id = 4;
            this.barCheckItemInputEan.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemInputEan.LargeGlyph")));
            this.barCheckItemInputEan.Name = "barCheckItemInputEan";
            this.barCheckItemInputEan.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            superToolTip76.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem119.Text = "Zadávat čárový kód - EAN";
            toolTipItem115.LeftIndent = 6;
            toolTipItem115.Text = "Čárový kód zboží (EAN) je kód, kterým je běžně označované zboží v obchodech.\r\n\r" +
    "\nVyberte tuto volbu když chcete zadávat položky do účtenky čárovým kódem, zpravid" +
    "la přečtením pomocí skeneru.";
            toolTipTitleItem120.LeftIndent = 6;
            toolTipTitleItem120.Text = "Ctrl+Shift+E";
            superToolTip76.Items.Add(toolTipTitleItem119);
            superToolTip76.Items.Add(toolTipItem115);
            superToolTip76.Items.Add(toolTipSeparatorItem4);
            superToolTip76.Items.Add(toolTipTitleItem120);
            this.barCheckItemInputEan.SuperTip = superToolTip76;
            this.barCheckItemInputEan.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemInputEan_CheckedChanged);
            // 
            // barCheckItemInputPrice
            // 
            this.barCheckItemInputPrice.BindableChecked = true;
            this.barCheckItemInputPrice.Caption = "Zadávat pouze cenu";
            this.barCheckItemInputPrice.Checked = true;
            this.barCheckItemInputPrice.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Radio;
            this.barCheckItemInputPrice.Glyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemInputPrice.Glyph")));
            this.barCheckItemInputPrice.GroupIndex = 1;
            this.barCheckItemInputPrice.Id = 5;
            this.barCheckItemInputPrice.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.C))));
            this.barCheckItemInputPrice.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemInputPrice.LargeGlyph")));
            this.barCheckItemInputPrice.Name = "barCheckItemInputPrice";
            this.barCheckItemInputPrice.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            superToolTip77.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem121.Text = "Zadávat pouze cenu";
            toolTipItem117.LeftIndent = 6;
            toolTipItem117.Text = "Vyberte pokud nepoužíváte ceník nebo chcete vložit do účtenky pouze částku.\r\n\r\nP" +
    "ři zadávání ceny je potřeba předem nastavit sazbu DPH (pokud jste plátce DPH).";
            toolTipTitleItem122.LeftIndent = 6;
            toolTipTitleItem122.Text = "Ctrl+Shif+C";
            superToolTip77.Items.Add(toolTipTitleItem121);
            superToolTip77.Items.Add(toolTipItem117);
            superToolTip77.Items.Add(toolTipSeparatorItem5);
            superToolTip77.Items.Add(toolTipTitleItem122);
            this.barCheckItemInputPrice.SuperTip = superToolTip77;
            this.barCheckItemInputPrice.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemInputPrice_CheckedChanged);
            // 
            // barEditItemDiscountPerc
            // 
            this.barEditItemDiscountPerc.Caption = "Sleva %";
            this.barEditItemDiscountPerc.Edit = this.repositoryItemSpinEdit1;
            this.barEditItemDiscountPerc.EditValue = ((short)(0));
            this.barEditItemDiscountPerc.EditWidth = 75;
            this.barEditItemDiscountPerc.Id = 8;
            this.barEditItemDiscountPerc.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.S))));
            this.barEditItemDiscountPerc.Name = "barEditItemDiscountPerc";
            toolTipTitleItem123.Text = "Procentní sleva";
            toolTipItem119.LeftIndent = 6;
            toolTipItem119.Text = "Zadejte slevu pro položky nebo celkovou slevu. Lze použít i pro přirážku zadáním" +
    " záporné hodnoty.";
            toolTipTitleItem124.LeftIndent = 6;
            toolTipTitleItem124.Text = "Ctrl+Shift+S";
            superToolTip78.Items.Add(toolTipTitleItem123);
            superToolTip78.Items.Add(toolTipItem119);
            superToolTip78.Items.Add(toolTipSeparatorItem6);
            superToolTip78.Items.Add(toolTipTitleItem124);
            this.barEditItemDiscountPerc.SuperTip = superToolTip78;
            this.barEditItemDiscountPerc.EditValueChanged += new System.EventHandler(this.barEditItemDiscountPerc_EditValueChanged);
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Mask.EditMask = "-?[0-9,.]+";
            this.repositoryItemSpinEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // barCheckItemDiscountItem
            // 
            this.barCheckItemDiscountItem.Caption = "Vkládat automaticky";
            this.barCheckItemDiscountItem.Description = "Zadané procento slevy se automaticky použije pro každou vkládanou položku";
            this.barCheckItemDiscountItem.Glyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemDiscountItem.Glyph")));
            this.barCheckItemDiscountItem.Id = 11;
            this.barCheckItemDiscountItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.T))));
            this.barCheckItemDiscountItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemDiscountItem.LargeGlyph")));
            this.barCheckItemDiscountItem.Name = "barCheckItemDiscountItem";
            this.barCheckItemDiscountItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem125.Text = "Vkládat slevu do prodávaných položek";
            toolTipItem121.LeftIndent = 6;
            toolTipItem121.Text = "Zapněte, pokud chcete pro položky používat zadanou slevu. Pro zrušení vkládání s" +
    "levy vypněte.";
            toolTipTitleItem126.LeftIndent = 6;
            toolTipTitleItem126.Text = "Ctrl+Shift+T";
            superToolTip79.Items.Add(toolTipTitleItem125);
            superToolTip79.Items.Add(toolTipItem121);
            superToolTip79.Items.Add(toolTipSeparatorItem7);
            superToolTip79.Items.Add(toolTipTitleItem126);
            this.barCheckItemDiscountItem.SuperTip = superToolTip79;
            this.barCheckItemDiscountItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemDiscountItem_CheckedChanged);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "Slevnit účtenku";
            this.barCheckItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barCheckItem1.Glyph")));
            this.barCheckItem1.Id = 12;
            this.barCheckItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barCheckItem1.LargeGlyph")));
            this.barCheckItem1.Name = "barCheckItem1";
            this.barCheckItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barCheckItem1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem1_CheckedChanged);
            // 
            // barButtonItemReceiptFinish
            // 
            this.barButtonItemReceiptFinish.Caption = "Ukončit účtenku";
            this.barButtonItemReceiptFinish.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemReceiptFinish.Glyph")));
            this.barButtonItemReceiptFinish.Id = 13;
            this.barButtonItemReceiptFinish.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemReceiptFinish.LargeGlyph")));
            this.barButtonItemReceiptFinish.Name = "barButtonItemReceiptFinish";
            this.barButtonItemReceiptFinish.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem127.Text = "Uzavření účtenky";
            toolTipItem123.LeftIndent = 6;
            toolTipItem123.Text = "Zobrazí dialog pro uzavření účtenky, kde můžete zadat placenou částku a vybrat zp" +
    "ůsob platby (hotově, kartou ...). Účtenku můžete ukončit také zadáním lomítka v " +
    "zadání položky účtenky \r\n(/ Enter).";
            toolTipTitleItem128.LeftIndent = 6;
            toolTipTitleItem128.Text = "F12";
            superToolTip80.Items.Add(toolTipTitleItem127);
            superToolTip80.Items.Add(toolTipItem123);
            superToolTip80.Items.Add(toolTipSeparatorItem8);
            superToolTip80.Items.Add(toolTipTitleItem128);
            this.barButtonItemReceiptFinish.SuperTip = superToolTip80;
            this.barButtonItemReceiptFinish.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReceiptFinish_ItemClick);
            // 
            // barButtonItemSettings
            // 
            this.barButtonItemSettings.Caption = "Nastavení programu";
            this.barButtonItemSettings.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSettings.Glyph")));
            this.barButtonItemSettings.Id = 15;
            this.barButtonItemSettings.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.N))));
            this.barButtonItemSettings.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSettings.LargeGlyph")));
            this.barButtonItemSettings.Name = "barButtonItemSettings";
            this.barButtonItemSettings.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem129.Text = "Nastavení programu";
            toolTipItem125.LeftIndent = 6;
            toolTipItem125.Text = "Před zahájení prodeje zde zadejte údaje o firmě, nastavení pro tisk účtenek a nas" +
    "tavení pro EET.";
            toolTipTitleItem130.LeftIndent = 6;
            toolTipTitleItem130.Text = "Ctrl+Shift+N";
            superToolTip81.Items.Add(toolTipTitleItem129);
            superToolTip81.Items.Add(toolTipItem125);
            superToolTip81.Items.Add(toolTipSeparatorItem9);
            superToolTip81.Items.Add(toolTipTitleItem130);
            this.barButtonItemSettings.SuperTip = superToolTip81;
            this.barButtonItemSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSettings_ItemClick);
            // 
            // btnOpenArchiv
            // 
            this.btnOpenArchiv.Caption = "Archiv účtenek";
            this.btnOpenArchiv.Glyph = ((System.Drawing.Image)(resources.GetObject("btnOpenArchiv.Glyph")));
            this.btnOpenArchiv.Id = 16;
            this.btnOpenArchiv.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnOpenArchiv.LargeGlyph")));
            this.btnOpenArchiv.Name = "btnOpenArchiv";
            this.btnOpenArchiv.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem131.Text = "Archiv účtenek";
            toolTipItem127.LeftIndent = 6;
            toolTipItem127.Text = "Zobrazí seznam uzavřených účtenek. \r\n\r\nÚčtenky, které je potřeba odeslat do EET, j" +
    "sou zvýrazněny.";
            toolTipTitleItem132.LeftIndent = 6;
            toolTipTitleItem132.Text = "Ctrl+Shift+A";
            superToolTip82.Items.Add(toolTipTitleItem131);
            superToolTip82.Items.Add(toolTipItem127);
            superToolTip82.Items.Add(toolTipSeparatorItem10);
            superToolTip82.Items.Add(toolTipTitleItem132);
            this.btnOpenArchiv.SuperTip = superToolTip82;
            this.btnOpenArchiv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenArchiv_ItemClick);
            // 
            // btnSkupinyEdit
            // 
            this.btnSkupinyEdit.Caption = "Upravit skupiny";
            this.btnSkupinyEdit.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSkupinyEdit.Glyph")));
            this.btnSkupinyEdit.GlyphDisabled = ((System.Drawing.Image)(resources.GetObject("btnSkupinyEdit.GlyphDisabled")));
            this.btnSkupinyEdit.Id = 17;
        }
    }
}
