using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraReports.Parameters;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using Newtonsoft.Json;
using DevExpress.Data;
using DevExpress.XtraGrid.Menu;

namespace ZenroVex
{
    public partial class Faktury : Form
    {
        /// <summary>
        /// Finishes the form setup with EndInit and ResumeLayout, so the controls it touches must
        /// already exist. panelLeft is added first so this Fill panel docks last and takes the
        /// leftover space.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Faktury));
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem38 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem38 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem39 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem39 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem40 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem40 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem41 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem41 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem42 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem43 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem44 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem42 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem45 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem43 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem46 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem44 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem47 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem45 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem48 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem46 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.Animation.PushTransition transition2 = new DevExpress.Utils.Animation.PushTransition();
            toolTipTitleItem38.Text = "Zaplacené zálohy";
            toolTipItem38.LeftIndent = 6;
            toolTipItem38.Text = "Zadejte součet zaplacených zaplacených záloh (pokud byly), o které se sníží částka k platbě.";
            superToolTip18.Items.Add(toolTipTitleItem38);
            superToolTip18.Items.Add(toolTipItem38);
            this.teFaCastkaZalohy.SuperTip = superToolTip18;
            this.teFaCastkaZalohy.TabIndex = 34;
            this.teFaCastkaZalohy.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            this.labelControl7.Location = new System.Drawing.Point(395, 225);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(105, 13);
            this.labelControl7.TabIndex = 34;
            this.labelControl7.Text = "Zaplacené zálohy (Kč)";
            this.comboFaZpusobUhrady.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.zpusobUhrady", true)});
            this.comboFaZpusobUhrady.EnterMoveNextControl = true;
            this.comboFaZpusobUhrady.Location = new System.Drawing.Point(503, 164);
            this.comboFaZpusobUhrady.MenuManager = this.ribbonControlCenik;
            this.comboFaZpusobUhrady.Name = "comboFaZpusobUhrady";
            this.comboFaZpusobUhrady.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboFaZpusobUhrady.Properties.Items.AddRange(new object[] {
            "bank. převodem",
            "hotově",
            "dobírkou",
            "kartou",
            "placeno předem",
            "zápočtem"});
            this.comboFaZpusobUhrady.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboFaZpusobUhrady.Size = new System.Drawing.Size(113, 20);
            this.comboFaZpusobUhrady.TabIndex = 23;
            this.comboFaZpusobUhrady.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(328, 16);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(44, 13);
            this.labelControl4.TabIndex = 171;
            this.labelControl4.Text = "Faktura";
            this.teFaPrefix.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.prefix", true)});
            this.teFaPrefix.EnterMoveNextControl = true;
            this.teFaPrefix.Location = new System.Drawing.Point(451, 34);
            this.teFaPrefix.Name = "teFaPrefix";
            this.teFaPrefix.Size = new System.Drawing.Size(46, 20);
            toolTipTitleItem39.Text = "Prefix čísla faktury";
            toolTipItem39.LeftIndent = 6;
            toolTipItem39.Text = "Vyplňte pouze pokud chcete na začátku čísla faktury použít písmena nebo jiné nečíse" +
    "lné znaky. Např.: F2017/";
            superToolTip19.Items.Add(toolTipTitleItem39);
            superToolTip19.Items.Add(toolTipItem39);
            this.teFaPrefix.SuperTip = superToolTip19;
            this.teFaPrefix.TabIndex = 16;
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl31.Appearance.Options.UseFont = true;
            this.labelControl31.Location = new System.Drawing.Point(13, 226);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(42, 13);
            this.labelControl31.TabIndex = 166;
            this.labelControl31.Text = "Patička";
            this.memoFaTextPod.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.textPod", true)});
            this.memoFaTextPod.EditValue = "";
            this.memoFaTextPod.Location = new System.Drawing.Point(83, 224);
            this.memoFaTextPod.MenuManager = this.ribbonControlCenik;
            this.memoFaTextPod.Name = "memoFaTextPod";
            this.memoFaTextPod.Size = new System.Drawing.Size(220, 38);
            toolTipTitleItem40.Text = "Text pod položkami";
            toolTipItem40.LeftIndent = 6;
            toolTipItem40.Text = "Můžete zadat libovolný text, který chcete uvést na faktuře.";
            superToolTip20.Items.Add(toolTipTitleItem40);
            superToolTip20.Items.Add(toolTipItem40);
            this.memoFaTextPod.SuperTip = superToolTip20;
            this.memoFaTextPod.TabIndex = 40;
            this.memoFaTextPod.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            this.labelControl30.Location = new System.Drawing.Point(13, 270);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(48, 13);
            this.labelControl30.TabIndex = 164;
            this.labelControl30.Text = "Poznámka";
            this.memoFaPoznamka.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.poznamka", true)});
            this.memoFaPoznamka.Location = new System.Drawing.Point(83, 268);
            this.memoFaPoznamka.MenuManager = this.ribbonControlCenik;
            this.memoFaPoznamka.Name = "memoFaPoznamka";
            this.memoFaPoznamka.Size = new System.Drawing.Size(220, 32);
            toolTipTitleItem41.Text = "Poznámka";
            toolTipItem41.LeftIndent = 6;
            toolTipItem41.Text = "Libovolná vaše poznámka. Nezobrazí se na faktuře.";
            superToolTip21.Items.Add(toolTipTitleItem41);
            superToolTip21.Items.Add(toolTipItem41);
            this.memoFaPoznamka.SuperTip = superToolTip21;
            this.memoFaPoznamka.TabIndex = 41;
            this.memoFaPoznamka.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            this.deFaDatumSplatnosti.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.datumSplatnosti", true)});
            this.deFaDatumSplatnosti.EditValue = null;
            this.deFaDatumSplatnosti.EnterMoveNextControl = true;
            this.deFaDatumSplatnosti.Location = new System.Drawing.Point(503, 138);
            this.deFaDatumSplatnosti.MenuManager = this.ribbonControlCenik;
            this.deFaDatumSplatnosti.Name = "deFaDatumSplatnosti";
            this.deFaDatumSplatnosti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFaDatumSplatnosti.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFaDatumSplatnosti.Properties.DisplayFormat.FormatString = "dd. MM. yyyy";
            this.deFaDatumSplatnosti.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFaDatumSplatnosti.Properties.EditFormat.FormatString = "dd. MM. yyyy";
            this.deFaDatumSplatnosti.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFaDatumSplatnosti.Properties.Mask.EditMask = "dd. MM. yyyy";
            this.deFaDatumSplatnosti.Size = new System.Drawing.Size(113, 20);
            toolTipTitleItem42.Text = "Datum splatnosti faktury";
            superToolTip22.Items.Add(toolTipTitleItem42);
            this.deFaDatumSplatnosti.SuperTip = superToolTip22;
            this.deFaDatumSplatnosti.TabIndex = 22;
            this.deFaDatumSplatnosti.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            this.deFaDatumVystaveni.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.datumVystaveni", true)});
            this.deFaDatumVystaveni.EditValue = null;
            this.deFaDatumVystaveni.EnterMoveNextControl = true;
            this.deFaDatumVystaveni.Location = new System.Drawing.Point(503, 86);
            this.deFaDatumVystaveni.MenuManager = this.ribbonControlCenik;
            this.deFaDatumVystaveni.Name = "deFaDatumVystaveni";
            this.deFaDatumVystaveni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFaDatumVystaveni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFaDatumVystaveni.Properties.DisplayFormat.FormatString = "dd. MM. yyyy";
            this.deFaDatumVystaveni.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFaDatumVystaveni.Properties.EditFormat.FormatString = "dd. MM. yyyy";
            this.deFaDatumVystaveni.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFaDatumVystaveni.Properties.Mask.EditMask = "dd. MM. yyyy";
            this.deFaDatumVystaveni.Size = new System.Drawing.Size(113, 20);
            toolTipTitleItem43.Text = "Datum vystavení faktury";
            superToolTip23.Items.Add(toolTipTitleItem43);
            this.deFaDatumVystaveni.SuperTip = superToolTip23;
            this.deFaDatumVystaveni.TabIndex = 20;
            this.deFaDatumVystaveni.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            this.deFaDatumUskutecneni.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.datumUskutecneni", true)});
            this.deFaDatumUskutecneni.EditValue = null;
            this.deFaDatumUskutecneni.EnterMoveNextControl = true;
            this.deFaDatumUskutecneni.Location = new System.Drawing.Point(503, 112);
            this.deFaDatumUskutecneni.MenuManager = this.ribbonControlCenik;
            this.deFaDatumUskutecneni.Name = "deFaDatumUskutecneni";
            this.deFaDatumUskutecneni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFaDatumUskutecneni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFaDatumUskutecneni.Properties.DisplayFormat.FormatString = "dd. MM. yyyy";
            this.deFaDatumUskutecneni.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFaDatumUskutecneni.Properties.EditFormat.FormatString = "dd. MM. yyyy";
            this.deFaDatumUskutecneni.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFaDatumUskutecneni.Properties.Mask.EditMask = "dd. MM. yyyy";
            this.deFaDatumUskutecneni.Size = new System.Drawing.Size(113, 20);
            toolTipTitleItem44.Text = "Datum uskutečnění zdanitelného plnění (DPH)";
            toolTipItem42.LeftIndent = 6;
            toolTipItem42.Text = "Změňte jen pokud jste plátce DPH a plnění bylo ukutečněno jiný den než je datum vy" +
    "stavení faktury.";
            superToolTip24.Items.Add(toolTipTitleItem44);
            superToolTip24.Items.Add(toolTipItem42);
            this.deFaDatumUskutecneni.SuperTip = superToolTip24;
            this.deFaDatumUskutecneni.TabIndex = 21;
            this.deFaDatumUskutecneni.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            this.labelControl25.Location = new System.Drawing.Point(328, 141);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(80, 13);
            this.labelControl25.TabIndex = 157;
            this.labelControl25.Text = "Datum splatnosti";
            this.labelControl26.Location = new System.Drawing.Point(328, 89);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(82, 13);
            this.labelControl26.TabIndex = 156;
            this.labelControl26.Text = "Datum vystavení";
            this.labelControl27.Location = new System.Drawing.Point(328, 167);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(72, 13);
            this.labelControl27.TabIndex = 155;
            this.labelControl27.Text = "Způsob úhrady";
            this.labelControl28.Location = new System.Drawing.Point(328, 115);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(114, 13);
            this.labelControl28.TabIndex = 154;
            this.labelControl28.Text = "Datum uskutečnení DPH";
            this.labelControl8.Location = new System.Drawing.Point(328, 193);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(70, 13);
            this.labelControl8.TabIndex = 141;
            this.labelControl8.Text = "Č. objednávky";
            this.labelControl10.Location = new System.Drawing.Point(328, 41);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 13);
            this.labelControl10.TabIndex = 139;
            this.labelControl10.Text = "Číslo faktury";
            this.labelControl11.Location = new System.Drawing.Point(328, 63);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(116, 13);
            this.labelControl11.TabIndex = 138;
            this.labelControl11.Text = "Konst., variabilní symbol";
            this.teFaCisloObjednavky.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.cisloObjednavky", true)});
            this.teFaCisloObjednavky.EnterMoveNextControl = true;
            this.teFaCisloObjednavky.Location = new System.Drawing.Point(503, 190);
            this.teFaCisloObjednavky.Name = "teFaCisloObjednavky";
            this.teFaCisloObjednavky.Size = new System.Drawing.Size(113, 20);
            toolTipTitleItem45.Text = "Číslo objednávky";
            toolTipItem43.LeftIndent = 6;
            toolTipItem43.Text = "Číslo objednávky odběratele";
            superToolTip25.Items.Add(toolTipTitleItem45);
            superToolTip25.Items.Add(toolTipItem43);
            this.teFaCisloObjednavky.SuperTip = superToolTip25;
            this.teFaCisloObjednavky.TabIndex = 24;
            this.teFaCisloObjednavky.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            this.teFaCisloDokladu.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.cisloDokladu", true)});
            this.teFaCisloDokladu.EnterMoveNextControl = true;
            this.teFaCisloDokladu.Location = new System.Drawing.Point(503, 34);
            this.teFaCisloDokladu.Name = "teFaCisloDokladu";
            this.teFaCisloDokladu.Properties.Mask.EditMask = "[0-9]+";
            this.teFaCisloDokladu.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teFaCisloDokladu.Size = new System.Drawing.Size(113, 20);
            toolTipTitleItem46.Text = "Čislo faktury";
            toolTipItem44.LeftIndent = 6;
            toolTipItem44.Text = "Automaticky se nastaví nové nové nejvyšší číslo. Můžete ručně změnit.";
            superToolTip26.Items.Add(toolTipTitleItem46);
            superToolTip26.Items.Add(toolTipItem44);
            this.teFaCisloDokladu.SuperTip = superToolTip26;
            this.teFaCisloDokladu.TabIndex = 17;
            this.teFaCisloDokladu.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            this.teFaVarSym.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.varSym", true)});
            this.teFaVarSym.EnterMoveNextControl = true;
            this.teFaVarSym.Location = new System.Drawing.Point(503, 60);
            this.teFaVarSym.Name = "teFaVarSym";
            this.teFaVarSym.Size = new System.Drawing.Size(113, 20);
            toolTipTitleItem47.Text = "Variabilní symbol";
            toolTipItem45.LeftIndent = 6;
            toolTipItem45.Text = "Číslo pro spárování patby. Zpravidla se používá stejné jako číslo faktury.";
            superToolTip27.Items.Add(toolTipTitleItem47);
            superToolTip27.Items.Add(toolTipItem45);
            this.teFaVarSym.SuperTip = superToolTip27;
            this.teFaVarSym.TabIndex = 19;
            this.teFaVarSym.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            this.teFaKonSym.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.dsSqlFaktury, "faktury.konSym", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0")});
            this.teFaKonSym.EnterMoveNextControl = true;
            this.teFaKonSym.Location = new System.Drawing.Point(451, 60);
            this.teFaKonSym.Name = "teFaKonSym";
            this.teFaKonSym.Properties.DisplayFormat.FormatString = "0000";
            this.teFaKonSym.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.teFaKonSym.Size = new System.Drawing.Size(46, 20);
            toolTipTitleItem48.Text = "Konstantní symbol";
            toolTipItem46.LeftIndent = 6;
            toolTipItem46.Text = "Zadejte jen když chcete uvést na faktuře (např. 0308).";
            superToolTip28.Items.Add(toolTipTitleItem48);
            superToolTip28.Items.Add(toolTipItem46);
            this.teFaKonSym.SuperTip = superToolTip28;
            this.teFaKonSym.TabIndex = 18;
            this.teFaKonSym.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterControl1.Location = new System.Drawing.Point(501, 115);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(12, 602);
            this.splitterControl1.TabIndex = 32;
            this.splitterControl1.TabStop = false;
            this.workspaceManager.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.workspaceManager.TargetControl = this;
            this.workspaceManager.TransitionType = transition2;
            this.popupMenuPolozky.ItemLinks.Add(this.btnEditPolozky);
            this.popupMenuPolozky.Name = "popupMenuPolozky";
            this.popupMenuPolozky.Ribbon = this.ribbonControlCenik;
            this.searchControl1.Client = this.gcFaktury;
            this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControl1.Location = new System.Drawing.Point(2, 2);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.gcFaktury;
            this.searchControl1.Size = new System.Drawing.Size(497, 20);
            this.searchControl1.TabIndex = 30;
            // 
            // gcFaktury
            // 
            this.gcFaktury.DataMember = "faktury";
            this.gcFaktury.DataSource = this.dsSqlFaktury;
            this.gcFaktury.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcFaktury.Location = new System.Drawing.Point(2, 22);
            this.gcFaktury.MainView = this.gvFaktury;
            this.gcFaktury.Name = "gcFaktury";
            this.gcFaktury.Size = new System.Drawing.Size(497, 561);
            this.gcFaktury.TabIndex = 0;
            this.gcFaktury.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFaktury,
            this.gridView1});
            // 
            // gvFaktury
            // 
            this.gvFaktury.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCisloDokladu,
            this.colDatum,
            this.colOdberatel,
            this.colCastkaCelkem,
            this.colUhrazenoVse,
            this.colUhrazenoKc,
            this.colJmenoOdberatele,
            this.colPrefix,
            this.colPoznamka,
            this.colVarSym,
            this.colCisloObjednavky});
            this.gvFaktury.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvFaktury.GridControl = this.gcFaktury;
            this.gvFaktury.Name = "gvFaktury";
            this.gvFaktury.OptionsBehavior.Editable = false;
            this.gvFaktury.OptionsBehavior.ReadOnly = true;
            this.gvFaktury.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFaktury.OptionsSelection.MultiSelect = true;
            this.gvFaktury.OptionsView.ShowGroupPanel = false;
            this.gvFaktury.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDatum, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvFaktury.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvFaktury_RowStyle);
            this.gvFaktury.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvFaktury_PopupMenuShowing);
            this.gvFaktury.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvFaktury_KeyDown);
            // 
            // colCisloDokladu
            // 
            this.colCisloDokladu.Caption = "Číslo dokladu";
            this.colCisloDokladu.FieldName = "cisloDokladu";
            this.colCisloDokladu.Name = "colCisloDokladu";
            this.colCisloDokladu.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCisloDokladu.Visible = true;
            this.colCisloDokladu.VisibleIndex = 0;
            this.colCisloDokladu.Width = 80;
            // 
            // colDatum
            // 
            this.colDatum.Caption = "Datum";
            this.colDatum.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colDatum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDatum.FieldName = "datumVystaveni";
            this.colDatum.Name = "colDatum";
            this.colDatum.Visible = true;
            this.colDatum.VisibleIndex = 1;
            // 
            // colOdberatel
            // 
            this.colOdberatel.Caption = "Odběratel";
            this.colOdberatel.FieldName = "odbNazev";
            this.colOdberatel.Name = "colOdberatel";
            this.colOdberatel.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colOdberatel.Visible = true;
            this.colOdberatel.VisibleIndex = 2;
            this.colOdberatel.Width = 207;
            // 
            // colCastkaCelkem
            // 
            this.colCastkaCelkem.AppearanceCell.Options.UseTextOptions = true;
            this.colCastkaCelkem.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCastkaCelkem.AppearanceHeader.Options.UseTextOptions = true;
            this.colCastkaCelkem.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCastkaCelkem.Caption = "Částka";
            this.colCastkaCelkem.DisplayFormat.FormatString = "#0.00";
            this.colCastkaCelkem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCastkaCelkem.FieldName = "castkaKPlatbe";
            this.colCastkaCelkem.Name = "colCastkaCelkem";
            this.colCastkaCelkem.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCastkaCelkem.Visible = true;
            this.colCastkaCelkem.VisibleIndex = 3;
            this.colCastkaCelkem.Width = 79;
            // 
            // colUhrazenoVse
            // 
            this.colUhrazenoVse.Caption = "Uhrazená";
            this.colUhrazenoVse.FieldName = "uhrazenoVse";
            this.colUhrazenoVse.Name = "colUhrazenoVse";
            // 
            // colUhrazenoKc
            // 
            this.colUhrazenoKc.AppearanceCell.Options.UseTextOptions = true;
            this.colUhrazenoKc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUhrazenoKc.AppearanceHeader.Options.UseTextOptions = true;
            this.colUhrazenoKc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUhrazenoKc.Caption = "Zaplaceno Kč";
            this.colUhrazenoKc.DisplayFormat.FormatString = "#0.00";
            this.colUhrazenoKc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colUhrazenoKc.FieldName = "uhrazenoKc";
            this.colUhrazenoKc.Name = "colUhrazenoKc";
            this.colUhrazenoKc.Visible = true;
            this.colUhrazenoKc.VisibleIndex = 4;
            // 
            // colJmenoOdberatele
            // 
            this.colJmenoOdberatele.Caption = "Jméno odběratele";
            this.colJmenoOdberatele.FieldName = "odbJmeno";
            this.colJmenoOdberatele.Name = "colJmenoOdberatele";
            // 
            // colPrefix
            // 
            this.colPrefix.Caption = "Prefix";
            this.colPrefix.FieldName = "prefix";
            this.colPrefix.Name = "colPrefix";
            // 
            // colPoznamka
            // 
            this.colPoznamka.Caption = "Poznámka";
            this.colPoznamka.FieldName = "poznamka";
            this.colPoznamka.Name = "colPoznamka";
            // 
            // colVarSym
            // 
            this.colVarSym.Caption = "Variabilní symbol";
            this.colVarSym.FieldName = "varSym";
            this.colVarSym.Name = "colVarSym";
            // 
            // colCisloObjednavky
            // 
            this.colCisloObjednavky.Caption = "Číslo objednávky";
            this.colCisloObjednavky.FieldName = "cisloObjednavky";
            this.colCisloObjednavky.Name = "colCisloObjednavky";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcFaktury;
            this.gridView1.Name = "gridView1";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.laPocetZaznamu);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(2, 583);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(497, 17);
            this.panelControl3.TabIndex = 33;
            // 
            // laPocetZaznamu
            // 
            this.laPocetZaznamu.Location = new System.Drawing.Point(3, 1);
            this.laPocetZaznamu.Name = "laPocetZaznamu";
            this.laPocetZaznamu.Size = new System.Drawing.Size(85, 13);
            this.laPocetZaznamu.TabIndex = 28;
            this.laPocetZaznamu.Text = "Počet záznamů: 0";
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.gcFaktury);
            this.panelLeft.Controls.Add(this.panelControl3);
            this.panelLeft.Controls.Add(this.searchControl1);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLeft.Location = new System.Drawing.Point(0, 115);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(501, 602);
            this.panelLeft.TabIndex = 35;
            // 
            // Faktury
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1153, 717);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.ribbonControlCenik);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Faktury";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Faktury";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Faktury_FormClosing);
            this.Load += new System.EventHandler(this.Faktury_Load);
            this.Shown += new System.EventHandler(this.Faktury_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelRight)).EndInit();
            this.panelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPolozky)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPolozky)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlCenik)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabSubject)).EndInit();
            this.xtraTabSubject.ResumeLayout(false);
            this.tabPageOdberatel.ResumeLayout(false);
            this.tabPageOdberatel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teFaOdbJmeno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaOdbNazev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaOdbUlice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaOdbPSC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaOdbMisto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaOdbIC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaOdbDIC.Properties)).EndInit();
            this.tabPagePrijemce.ResumeLayout(false);
            this.tabPagePrijemce.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teFaPrijNazev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaPrijJmeno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaPrijUlice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaPrijPSC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaPrijMisto.Properties)).EndInit();
            this.tabPageDodavatel.ResumeLayout(false);
            this.tabPageDodavatel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teFaDodNazev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaDodUlice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaDodPSC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaDodMisto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaDodIC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaDodDIC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaVystavil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFaDodPlatceDPH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaDodBanUcet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbZaokrouhlitNaKc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbZaokrouhlitNaKc_Off.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaCastkaZalohy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboFaZpusobUhrady.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoFaTextPod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoFaPoznamka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFaDatumSplatnosti.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFaDatumSplatnosti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFaDatumVystaveni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFaDatumVystaveni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFaDatumUskutecneni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFaDatumUskutecneni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaCisloObjednavky.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaCisloDokladu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaVarSym.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaKonSym.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPolozky)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFaktury)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFaktury)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLeft)).EndInit();
            this.panelLeft.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
