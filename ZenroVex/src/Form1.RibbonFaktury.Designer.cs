using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.IO.Compression;
using DevExpress.XtraReports.UI;
using System.Management;
using System.Xml.Serialization;
using System.Net.Mail;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using Newtonsoft.Json;
using SkiaSharp;

namespace ZenroVex
{
	public partial class Form1
	{
		/// <summary>
		/// Glyph lookups use "&lt;item&gt;.Glyph" keys from the Form1 resources, so renaming an
		/// item means renaming its resources too. Shortcut lines in tooltips are plain text,
		/// separate from ItemShortcut.
		/// </summary>
		private void InitializeComponentPart5()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			DevExpress.Utils.SuperToolTip superToolTip111 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem111 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem112 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem16 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem112 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip112 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem113 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem113 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip113 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem114 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem114 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip114 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem115 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem115 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem17 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem116 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip115 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem117 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem116 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem18 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem118 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip116 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem119 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem117 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem19 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem120 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip117 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem121 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem118 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem20 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem122 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip118 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem123 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem119 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem21 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem124 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip119 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem125 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem120 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem22 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem126 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip120 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem127 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem121 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem23 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem128 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip121 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem129 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem122 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem24 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem130 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip122 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem131 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem123 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem25 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem132 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip123 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem133 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem124 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem26 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem134 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip124 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem135 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem125 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem27 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem136 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip125 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem137 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem126 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem28 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem138 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip126 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem139 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem127 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem29 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem140 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip127 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem141 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem128 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem30 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem142 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip128 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem143 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem129 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem31 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem144 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip129 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem145 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem130 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem32 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem146 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip130 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem147 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem131 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem33 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem148 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip131 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem149 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem132 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem34 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem150 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip132 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem151 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem133 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem35 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem152 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip133 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem153 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem134 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem36 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem154 = new DevExpress.Utils.ToolTipTitleItem();
			// 
			// barTileItemsSeraditZrusit
			// 
			barTileItemsSeraditZrusit.Id = 63;
			barTileItemsSeraditZrusit.Name = "barTileItemsSeraditZrusit";
			barTileItemsSeraditZrusit.ItemClick += barTileItemsSeraditZrusit_ItemClick;
			// 
			// barRepairDates
			// 
			barRepairDates.Caption = "Opravit data a časy";
			barRepairDates.Id = 64;
			barRepairDates.Name = "barRepairDates";
			barRepairDates.ItemClick += barRepairDates_ItemClick;
			// 
			// barCancelFilter
			// 
			barCancelFilter.Caption = "Zobrazit položky všech skupin";
			barCancelFilter.Id = 65;
			barCancelFilter.Name = "barCancelFilter";
			barCancelFilter.ItemClick += barCancelFilter_ItemClick;
			// 
			// barOpenDrawer
			// 
			barOpenDrawer.Caption = "Otevřít zásuvku";
			barOpenDrawer.Glyph = (Image)resources.GetObject("barOpenDrawer.Glyph");
			barOpenDrawer.Id = 1;
			barOpenDrawer.LargeGlyph = (Image)resources.GetObject("barOpenDrawer.LargeGlyph");
			barOpenDrawer.Name = "barOpenDrawer";
			barOpenDrawer.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			toolTipTitleItem111.Text = "Otevřít pokladní zásuvku";
			toolTipItem112.LeftIndent = 6;
			toolTipItem112.Text = "Otevře šuplík na peníze, pokud je připojený. Otevření se provede vytisknutím mal" +
				"ého kousku papíru na tiskárně.";
			toolTipTitleItem112.LeftIndent = 6;
			toolTipTitleItem112.Text = "Insert";
			superToolTip111.Items.Add(toolTipTitleItem111);
			superToolTip111.Items.Add(toolTipItem112);
			superToolTip111.Items.Add(toolTipSeparatorItem16);
			superToolTip111.Items.Add(toolTipTitleItem112);
			barOpenDrawer.SuperTip = superToolTip111;
			barOpenDrawer.ItemClick += barOpenDrawer_ItemClick;
			// 
			// barButtonItemMenu
			// 
			barButtonItemMenu.Caption = "Menu";
			barButtonItemMenu.Id = 9;
			barButtonItemMenu.Name = "barButtonItemMenu";
			barButtonItemMenu.ItemClick += barButtonItemMenu_ItemClick;
			// 
			// btnSpravaUzivatelu
			// 
			btnSpravaUzivatelu.Caption = "Správa uživatelů";
			btnSpravaUzivatelu.Id = 14;
			btnSpravaUzivatelu.Name = "btnSpravaUzivatelu";
			btnSpravaUzivatelu.ItemClick += barUzivatele_ItemClick;
			// 
			// barUzivatele
			// 
			barUzivatele.Caption = "Uživatelé";
			barUzivatele.Glyph = (Image)resources.GetObject("barUzivatele.Glyph");
			barUzivatele.Id = 15;
			barUzivatele.LargeGlyph = (Image)resources.GetObject("barUzivatele.LargeGlyph");
			barUzivatele.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(btnSpravaUzivatelu), new LinkPersistInfo(btnLogOut) });
			barUzivatele.Name = "barUzivatele";
			toolTipTitleItem113.Text = "Uživatelé";
			toolTipItem113.LeftIndent = 6;
			toolTipItem113.Text = "Seznam uživatelů pro omezení přístupu do programu a přidělení uživatelských práv" +
				".";
			superToolTip112.Items.Add(toolTipTitleItem113);
			superToolTip112.Items.Add(toolTipItem113);
			barUzivatele.SuperTip = superToolTip112;
			// 
			// btnLogOut
			// 
			btnLogOut.Caption = "Odhlásit se";
			btnLogOut.Id = 16;
			btnLogOut.ItemShortcut = new BarShortcut(Keys.Control | Keys.Shift | Keys.L);
			btnLogOut.Name = "btnLogOut";
			btnLogOut.ItemClick += btnLogOut_ItemClick;
			// 
			// barExport
			// 
			barExport.Caption = "Univerzální export";
			barExport.Glyph = (Image)resources.GetObject("barExport.Glyph");
			barExport.Id = 20;
			barExport.LargeGlyph = (Image)resources.GetObject("barExport.LargeGlyph");
			barExport.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(btnCreateSQLTemplate) });
			barExport.Name = "barExport";
			toolTipTitleItem114.Text = "Univerzální export";
			toolTipItem114.LeftIndent = 6;
			toolTipItem114.Text = "Speciální exporty nebo sestavy si můžete připravit v \"Nastavení programu / Progr" +
				"am / Vytvořit šablonu exportu\" nebo požádat technickou podporu o vytvoření expo" +
				"rtu podle vašich potřeb.\r\n";
			superToolTip113.Items.Add(toolTipTitleItem114);
			superToolTip113.Items.Add(toolTipItem114);
			barExport.SuperTip = superToolTip113;
			barExport.Popup += barExport_Popup;
			// 
			// btnCreateSQLTemplate
			// 
			btnCreateSQLTemplate.Caption = "Vytvořit šablonu";
			btnCreateSQLTemplate.Id = 21;
			btnCreateSQLTemplate.Name = "btnCreateSQLTemplate";
			btnCreateSQLTemplate.ItemClick += btnCreateSQLTemplate_ItemClick;
			// 
			// btnFaktury
			// 
			btnFaktury.Caption = "Faktury";
			btnFaktury.Glyph = (Image)resources.GetObject("btnFaktury.Glyph");
			btnFaktury.Id = 22;
			btnFaktury.ItemShortcut = new BarShortcut(Keys.Control | Keys.Shift | Keys.Y);
			btnFaktury.LargeGlyph = (Image)resources.GetObject("btnFaktury.LargeGlyph");
			btnFaktury.Name = "btnFaktury";
			btnFaktury.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
			toolTipTitleItem115.Text = "Faktury";
			toolTipItem115.LeftIndent = 6;
			toolTipItem115.Text = "V seznamu faktur můžete prohlížet nebo upravovat vytvořené faktury a evidovat je" +
				"jich úhrady.";
			toolTipTitleItem116.LeftIndent = 6;
			toolTipTitleItem116.Text = "Ctrl+Shift+Y";
			superToolTip114.Items.Add(toolTipTitleItem115);
			superToolTip114.Items.Add(toolTipItem115);
			superToolTip114.Items.Add(toolTipSeparatorItem17);
			superToolTip114.Items.Add(toolTipTitleItem116);
			btnFaktury.SuperTip = superToolTip114;
			btnFaktury.ItemClick += btnFaktury_ItemClick;
			// 
			// btnVytvoritFakturu
			// 
			btnVytvoritFakturu.Caption = "Vytvořit fakturu";
			btnVytvoritFakturu.Glyph = (Image)resources.GetObject("btnVytvoritFakturu.Glyph");
			btnVytvoritFakturu.Id = 23;
			btnVytvoritFakturu.LargeGlyph = (Image)resources.GetObject("btnVytvoritFakturu.LargeGlyph");
			btnVytvoritFakturu.Name = "btnVytvoritFakturu";
			toolTipTitleItem117.Text = "Vytvořit fakturu";
			toolTipItem116.LeftIndent = 6;
			toolTipItem116.Text = "Vytvoří fakturu ze zadaných položek.";
			toolTipTitleItem118.LeftIndent = 6;
			toolTipTitleItem118.Text = "Ctrl+Shift+F";
			superToolTip115.Items.Add(toolTipTitleItem117);
			superToolTip115.Items.Add(toolTipItem116);
			superToolTip115.Items.Add(toolTipSeparatorItem18);
			superToolTip115.Items.Add(toolTipTitleItem118);
			btnVytvoritFakturu.SuperTip = superToolTip115;
			btnVytvoritFakturu.ItemClick += btnVytvoritFakturu_ItemClick;
			// 
			// btnSaveFaktura
			// 
			btnSaveFaktura.Caption = "Uložit fakturu";
			btnSaveFaktura.Glyph = (Image)resources.GetObject("btnSaveFaktura.Glyph");
			btnSaveFaktura.Id = 24;
			btnSaveFaktura.LargeGlyph = (Image)resources.GetObject("btnSaveFaktura.LargeGlyph");
			btnSaveFaktura.Name = "btnSaveFaktura";
			toolTipTitleItem119.Text = "Uložit fakturu";
			toolTipItem117.LeftIndent = 6;
			toolTipItem117.Text = "Uloží položky do faktury.";
			toolTipTitleItem120.LeftIndent = 6;
			toolTipTitleItem120.Text = "Ctrl+Shif+F";
			superToolTip116.Items.Add(toolTipTitleItem119);
			superToolTip116.Items.Add(toolTipItem117);
			superToolTip116.Items.Add(toolTipSeparatorItem19);
			superToolTip116.Items.Add(toolTipTitleItem120);
			btnSaveFaktura.SuperTip = superToolTip116;
			btnSaveFaktura.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			btnSaveFaktura.ItemClick += barSaveFaktura_ItemClick;
			// 
			// btnOdberatele
			// 
			btnOdberatele.Caption = "Adresář";
			btnOdberatele.Glyph = (Image)resources.GetObject("btnOdberatele.Glyph");
			btnOdberatele.Id = 26;
			btnOdberatele.ItemShortcut = new BarShortcut(Keys.Control | Keys.Shift | Keys.H);
			btnOdberatele.LargeGlyph = (Image)resources.GetObject("btnOdberatele.LargeGlyph");
			btnOdberatele.Name = "btnOdberatele";
			toolTipTitleItem121.Text = "Odběratelé";
			toolTipItem118.LeftIndent = 6;
			toolTipItem118.Text = "Adresář odběratelů.";
			toolTipTitleItem122.LeftIndent = 6;
			toolTipTitleItem122.Text = "Ctr+Shift+H";
			superToolTip117.Items.Add(toolTipTitleItem121);
			superToolTip117.Items.Add(toolTipItem118);
			superToolTip117.Items.Add(toolTipSeparatorItem20);
			superToolTip117.Items.Add(toolTipTitleItem122);
			btnOdberatele.SuperTip = superToolTip117;
			btnOdberatele.ItemClick += btnOdberatele_ItemClick;
			// 
			// btnSubMenuSettings
			// 
			btnSubMenuSettings.Caption = "Nastavení";
			btnSubMenuSettings.Glyph = (Image)resources.GetObject("btnSubMenuSettings.Glyph");
			btnSubMenuSettings.Id = 28;
			btnSubMenuSettings.LargeGlyph = (Image)resources.GetObject("btnSubMenuSettings.LargeGlyph");
			btnSubMenuSettings.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(barButtonItemSettings), new LinkPersistInfo(btnSettingsZadavatBezDPH), new LinkPersistInfo(btnTiskBezDPH) });
			btnSubMenuSettings.Name = "btnSubMenuSettings";
			// 
			// btnSettingsZadavatBezDPH
			// 
			btnSettingsZadavatBezDPH.Caption = "Změnit zadávání cen s/bez DPH";
			btnSettingsZadavatBezDPH.Id = 30;
			btnSettingsZadavatBezDPH.ItemShortcut = new BarShortcut(Keys.Control | Keys.Shift | Keys.F9);
			btnSettingsZadavatBezDPH.Name = "btnSettingsZadavatBezDPH";
			btnSettingsZadavatBezDPH.ItemClick += btnSettingsZadavatBezDPH_ItemClick;
			// 
			// btnTiskBezDPH
			// 
			btnTiskBezDPH.Caption = "Tisk účtenky s/bez DPH";
			btnTiskBezDPH.Id = 32;
			btnTiskBezDPH.ItemShortcut = new BarShortcut(Keys.Control | Keys.Shift | Keys.F11);
			btnTiskBezDPH.Name = "btnTiskBezDPH";
			btnTiskBezDPH.ItemClick += btnTiskBezDPH_ItemClick;
			// 
			// btnCheckCertificate
			// 
			btnCheckCertificate.Caption = "barButtonItem1";
			btnCheckCertificate.Id = 35;
			btnCheckCertificate.Name = "btnCheckCertificate";
			// 
			// btnExporMobilniCisnik
			// 
			btnExporMobilniCisnik.Caption = "Export Mobilní číšník";
			btnExporMobilniCisnik.Glyph = (Image)resources.GetObject("btnExporMobilniCisnik.Glyph");
			btnExporMobilniCisnik.Id = 36;
			btnExporMobilniCisnik.LargeGlyph = (Image)resources.GetObject("btnExporMobilniCisnik.LargeGlyph");
			btnExporMobilniCisnik.Name = "btnExporMobilniCisnik";
			btnExporMobilniCisnik.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			btnExporMobilniCisnik.ItemClick += btnExporMobilniCisnik_ItemClick;
			// 
			// btnSaveStul
			// 
			btnSaveStul.ActAsDropDown = true;
			btnSaveStul.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			btnSaveStul.Caption = "Přidat na stůl";
			btnSaveStul.DropDownControl = popupMenu1;
			btnSaveStul.Glyph = (Image)resources.GetObject("btnSaveStul.Glyph");
			btnSaveStul.Id = 37;
			btnSaveStul.LargeGlyph = (Image)resources.GetObject("btnSaveStul.LargeGlyph");
			btnSaveStul.Name = "btnSaveStul";
			btnSaveStul.ItemClick += btnSaveStul_ItemClick;
			// 
			// popupMenu1
			// 
			popupMenu1.Name = "popupMenu1";
			popupMenu1.Ribbon = ribbonControl3;
			// 
			// btnMobileObjednavky
			// 
			btnMobileObjednavky.Caption = "Mobilní objednávky";
			btnMobileObjednavky.Glyph = (Image)resources.GetObject("btnMobileObjednavky.Glyph");
			btnMobileObjednavky.Id = 38;
			btnMobileObjednavky.ItemShortcut = new BarShortcut(Keys.F4);
			btnMobileObjednavky.LargeGlyph = (Image)resources.GetObject("btnMobileObjednavky.LargeGlyph");
			btnMobileObjednavky.Name = "btnMobileObjednavky";
			toolTipTitleItem123.Text = "Mobilní objednávky";
			toolTipItem119.LeftIndent = 6;
			toolTipTitleItem124.LeftIndent = 6;
			toolTipTitleItem124.Text = "F4\r\n";
			superToolTip118.Items.Add(toolTipTitleItem123);
			superToolTip118.Items.Add(toolTipItem119);
			superToolTip118.Items.Add(toolTipSeparatorItem21);
			superToolTip118.Items.Add(toolTipTitleItem124);
			btnMobileObjednavky.SuperTip = superToolTip118;
			btnMobileObjednavky.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			btnMobileObjednavky.ItemClick += btnMobileObjednavky_ItemClick;
			// 
			// barSaveStul
			// 
			barSaveStul.Caption = "Přidat na stůl";
			barSaveStul.Glyph = (Image)resources.GetObject("barSaveStul.Glyph");
			barSaveStul.Id = 40;
			barSaveStul.LargeGlyph = (Image)resources.GetObject("barSaveStul.LargeGlyph");
			barSaveStul.Name = "barSaveStul";
			barSaveStul.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			barSaveStul.GetItemData += barSaveStul_GetItemData;
			// 
			// btnFakturySave
			// 
			btnFakturySave.Caption = "Uložit";
			btnFakturySave.Glyph = (Image)resources.GetObject("btnFakturySave.Glyph");
			btnFakturySave.Id = 41;
			btnFakturySave.LargeGlyph = (Image)resources.GetObject("btnFakturySave.LargeGlyph");
			btnFakturySave.Name = "btnFakturySave";
			toolTipTitleItem125.Text = "Uložit fakturu";
			toolTipItem120.LeftIndent = 6;
			toolTipItem120.Text = "Uloží rozpracovnou fakturu";
			toolTipTitleItem126.LeftIndent = 6;
			toolTipTitleItem126.Text = "Ctrl+S, Ctrl+Enter, F9";
			superToolTip119.Items.Add(toolTipTitleItem125);
			superToolTip119.Items.Add(toolTipItem120);
			superToolTip119.Items.Add(toolTipSeparatorItem22);
			superToolTip119.Items.Add(toolTipTitleItem126);
			btnFakturySave.SuperTip = superToolTip119;
			btnFakturySave.ItemClick += btnFakturySave_ItemClick;
			// 
			// btnFakturyPolozkySave
			// 
			btnFakturyPolozkySave.Caption = "Uložit";
			btnFakturyPolozkySave.Glyph = (Image)resources.GetObject("btnFakturyPolozkySave.Glyph");
			btnFakturyPolozkySave.Id = 42;
			btnFakturyPolozkySave.LargeGlyph = (Image)resources.GetObject("btnFakturyPolozkySave.LargeGlyph");
			btnFakturyPolozkySave.Name = "btnFakturyPolozkySave";
			toolTipTitleItem127.Text = "Uložit položku";
			toolTipItem121.LeftIndent = 6;
			toolTipItem121.Text = "Uloží záznam fakturované položky";
			toolTipTitleItem128.LeftIndent = 6;
			toolTipTitleItem128.Text = "Ctrl+S, Ctrl+Enter, F9";
			superToolTip120.Items.Add(toolTipTitleItem127);
			superToolTip120.Items.Add(toolTipItem121);
			superToolTip120.Items.Add(toolTipSeparatorItem23);
			superToolTip120.Items.Add(toolTipTitleItem128);
			btnFakturyPolozkySave.SuperTip = superToolTip120;
			btnFakturyPolozkySave.ItemClick += btnFakturyPolozkySave_ItemClick;
			// 
			// btnFakturyAdd
			// 
			btnFakturyAdd.Caption = "Nová faktura";
			btnFakturyAdd.Glyph = (Image)resources.GetObject("btnFakturyAdd.Glyph");
			btnFakturyAdd.Id = 43;
			btnFakturyAdd.LargeGlyph = (Image)resources.GetObject("btnFakturyAdd.LargeGlyph");
			btnFakturyAdd.Name = "btnFakturyAdd";
			toolTipTitleItem129.Text = "Nová faktura";
			toolTipItem122.LeftIndent = 6;
			toolTipItem122.Text = "Vytvoří novou fakturu";
			toolTipTitleItem130.LeftIndent = 6;
			toolTipTitleItem130.Text = "Ctrl+N, Ctrl+Insert, 2 x Insert";
			superToolTip121.Items.Add(toolTipTitleItem129);
			superToolTip121.Items.Add(toolTipItem122);
			superToolTip121.Items.Add(toolTipSeparatorItem24);
			superToolTip121.Items.Add(toolTipTitleItem130);
			btnFakturyAdd.SuperTip = superToolTip121;
			btnFakturyAdd.ItemClick += btnFakturyAdd_ItemClick;
			// 
			// btnFakturyDelete
			// 
			btnFakturyDelete.Caption = "Smazat";
			btnFakturyDelete.Glyph = (Image)resources.GetObject("btnFakturyDelete.Glyph");
			btnFakturyDelete.Id = 44;
			btnFakturyDelete.LargeGlyph = (Image)resources.GetObject("btnFakturyDelete.LargeGlyph");
			btnFakturyDelete.Name = "btnFakturyDelete";
			toolTipTitleItem131.Text = "Smazat fakturu";
			toolTipItem123.LeftIndent = 6;
			toolTipItem123.Text = "Smaže aktuální fakturu";
			toolTipTitleItem132.LeftIndent = 6;
			toolTipTitleItem132.Text = "Ctrl+Delete";
			superToolTip122.Items.Add(toolTipTitleItem131);
			superToolTip122.Items.Add(toolTipItem123);
			superToolTip122.Items.Add(toolTipSeparatorItem25);
			superToolTip122.Items.Add(toolTipTitleItem132);
			btnFakturyDelete.SuperTip = superToolTip122;
			btnFakturyDelete.ItemClick += btnFakturyDelete_ItemClick;
			// 
			// btnFakturyCancel
			// 
			btnFakturyCancel.Caption = "Zrušit změny";
			btnFakturyCancel.Glyph = (Image)resources.GetObject("btnFakturyCancel.Glyph");
			btnFakturyCancel.Id = 45;
			btnFakturyCancel.LargeGlyph = (Image)resources.GetObject("btnFakturyCancel.LargeGlyph");
			btnFakturyCancel.Name = "btnFakturyCancel";
			toolTipTitleItem133.Text = "Zrušit změny";
			toolTipItem124.LeftIndent = 6;
			toolTipItem124.Text = "Zruší neuložené změny v záznamu faktury";
			toolTipTitleItem134.LeftIndent = 6;
			toolTipTitleItem134.Text = "Esc";
			superToolTip123.Items.Add(toolTipTitleItem133);
			superToolTip123.Items.Add(toolTipItem124);
			superToolTip123.Items.Add(toolTipSeparatorItem26);
			superToolTip123.Items.Add(toolTipTitleItem134);
			btnFakturyCancel.SuperTip = superToolTip123;
			btnFakturyCancel.ItemClick += btnFakturyCancel_ItemClick;
			// 
			// btnFakturyNacistZAres
			// 
			btnFakturyNacistZAres.Caption = "Načíst z ARES";
			btnFakturyNacistZAres.Glyph = (Image)resources.GetObject("btnFakturyNacistZAres.Glyph");
			btnFakturyNacistZAres.Id = 46;
			btnFakturyNacistZAres.LargeGlyph = (Image)resources.GetObject("btnFakturyNacistZAres.LargeGlyph");
			btnFakturyNacistZAres.Name = "btnFakturyNacistZAres";
			toolTipTitleItem135.Text = "Načíst z ARES";
			toolTipItem125.LeftIndent = 6;
			toolTipItem125.Text = "Vyhledá adresu firmy v rejstříku ekonomických subjektů a vloží do adresy odběra" +
				"tele";
			toolTipTitleItem136.LeftIndent = 6;
			toolTipTitleItem136.Text = "Ctrl+Shift+A";
			superToolTip124.Items.Add(toolTipTitleItem135);
			superToolTip124.Items.Add(toolTipItem125);
			superToolTip124.Items.Add(toolTipSeparatorItem27);
			superToolTip124.Items.Add(toolTipTitleItem136);
			btnFakturyNacistZAres.SuperTip = superToolTip124;
			btnFakturyNacistZAres.ItemClick += btnFakturyNacistZAres_ItemClick;
			// 
			// btnFakturyPrevzitZArdresare
			// 
			btnFakturyPrevzitZArdresare.Caption = "Převzít z adresáře";
			btnFakturyPrevzitZArdresare.Glyph = (Image)resources.GetObject("btnFakturyPrevzitZArdresare.Glyph");
			btnFakturyPrevzitZArdresare.Id = 47;
			btnFakturyPrevzitZArdresare.ItemShortcut = new BarShortcut(Keys.Control | Keys.Shift | Keys.O);
			btnFakturyPrevzitZArdresare.LargeGlyph = (Image)resources.GetObject("btnFakturyPrevzitZArdresare.LargeGlyph");
			btnFakturyPrevzitZArdresare.Name = "btnFakturyPrevzitZArdresare";
			toolTipTitleItem137.Text = "Vybrat z adresáře";
			toolTipItem126.LeftIndent = 6;
			toolTipItem126.Text = "Otevře adresář odběratelů a umožní převzít odběratele do faktury";
			toolTipTitleItem138.LeftIndent = 6;
			toolTipTitleItem138.Text = "Ctrl+Shift+O";
			superToolTip125.Items.Add(toolTipTitleItem137);
			superToolTip125.Items.Add(toolTipItem126);
			superToolTip125.Items.Add(toolTipSeparatorItem28);
			superToolTip125.Items.Add(toolTipTitleItem138);
			btnFakturyPrevzitZArdresare.SuperTip = superToolTip125;
			btnFakturyPrevzitZArdresare.ItemClick += btnFakturyPrevzitZArdresare_ItemClick;
			// 
			// btnFakturyPolozkyNew
			// 
			btnFakturyPolozkyNew.Caption = "Nová položka";
			btnFakturyPolozkyNew.Glyph = (Image)resources.GetObject("btnFakturyPolozkyNew.Glyph");
			btnFakturyPolozkyNew.Id = 48;
			btnFakturyPolozkyNew.LargeGlyph = (Image)resources.GetObject("btnFakturyPolozkyNew.LargeGlyph");
			btnFakturyPolozkyNew.Name = "btnFakturyPolozkyNew";
			toolTipTitleItem139.Text = "Nová položka";
			toolTipItem127.LeftIndent = 6;
			toolTipItem127.Text = "Přidá fakturovanou položku";
			toolTipTitleItem140.LeftIndent = 6;
			toolTipTitleItem140.Text = "Ctrl+Shift+Insert";
			superToolTip126.Items.Add(toolTipTitleItem139);
			superToolTip126.Items.Add(toolTipItem127);
			superToolTip126.Items.Add(toolTipSeparatorItem29);
			superToolTip126.Items.Add(toolTipTitleItem140);
			btnFakturyPolozkyNew.SuperTip = superToolTip126;
			btnFakturyPolozkyNew.ItemClick += btnFakturyPolozkyNew_ItemClick;
			// 
			// btnFakturyPolozkyDelete
			// 
			btnFakturyPolozkyDelete.Caption = "Smazat položku";
			btnFakturyPolozkyDelete.Glyph = (Image)resources.GetObject("btnFakturyPolozkyDelete.Glyph");
			btnFakturyPolozkyDelete.Id = 49;
			btnFakturyPolozkyDelete.LargeGlyph = (Image)resources.GetObject("btnFakturyPolozkyDelete.LargeGlyph");
			btnFakturyPolozkyDelete.Name = "btnFakturyPolozkyDelete";
			toolTipTitleItem141.Text = "Smazat položku";
			toolTipItem128.LeftIndent = 6;
			toolTipItem128.Text = "Smaže aktuální položku";
			toolTipTitleItem142.LeftIndent = 6;
			toolTipTitleItem142.Text = "Ctrl+Delete v tabulce položek";
			superToolTip127.Items.Add(toolTipTitleItem141);
			superToolTip127.Items.Add(toolTipItem128);
			superToolTip127.Items.Add(toolTipSeparatorItem30);
			superToolTip127.Items.Add(toolTipTitleItem142);
			btnFakturyPolozkyDelete.SuperTip = superToolTip127;
			btnFakturyPolozkyDelete.ItemClick += btnFakturyPolozkyDelete_ItemClick;
			// 
			// btnFakturyPrint
			// 
			btnFakturyPrint.Caption = "Vytisknout fakturu";
			btnFakturyPrint.Glyph = (Image)resources.GetObject("btnFakturyPrint.Glyph");
			btnFakturyPrint.Id = 50;
			btnFakturyPrint.ItemShortcut = new BarShortcut(Keys.Control | Keys.P);
			btnFakturyPrint.LargeGlyph = (Image)resources.GetObject("btnFakturyPrint.LargeGlyph");
			btnFakturyPrint.Name = "btnFakturyPrint";
			toolTipTitleItem143.Text = "Vytisknout fakturu";
			toolTipItem129.LeftIndent = 6;
			toolTipTitleItem144.LeftIndent = 6;
			toolTipTitleItem144.Text = "Ctrl+P";
			superToolTip128.Items.Add(toolTipTitleItem143);
			superToolTip128.Items.Add(toolTipItem129);
			superToolTip128.Items.Add(toolTipSeparatorItem31);
			superToolTip128.Items.Add(toolTipTitleItem144);
			btnFakturyPrint.SuperTip = superToolTip128;
			btnFakturyPrint.ItemClick += btnFakturyPrint_ItemClick;
			// 
			// btnFakturyZaevidovatUhradu
			// 
			btnFakturyZaevidovatUhradu.Caption = "Zaevidovat úhradu";
			btnFakturyZaevidovatUhradu.Glyph = (Image)resources.GetObject("btnFakturyZaevidovatUhradu.Glyph");
			btnFakturyZaevidovatUhradu.Id = 51;
			btnFakturyZaevidovatUhradu.LargeGlyph = (Image)resources.GetObject("btnFakturyZaevidovatUhradu.LargeGlyph");
			btnFakturyZaevidovatUhradu.Name = "btnFakturyZaevidovatUhradu";
			toolTipTitleItem145.Text = "Zaevidovat úhradu";
			toolTipItem130.LeftIndent = 6;
			toolTipItem130.Text = "Pokud si chcete sledovat úhrady faktur, zadejte zaplacenou částku podle výpisu " +
				"z účtu";
			toolTipTitleItem146.LeftIndent = 6;
			toolTipTitleItem146.Text = "Ctrl+Shift+U";
			superToolTip129.Items.Add(toolTipTitleItem145);
			superToolTip129.Items.Add(toolTipItem130);
			superToolTip129.Items.Add(toolTipSeparatorItem32);
			superToolTip129.Items.Add(toolTipTitleItem146);
			btnFakturyZaevidovatUhradu.SuperTip = superToolTip129;
			btnFakturyZaevidovatUhradu.ItemClick += btnFakturyZaevidovatUhradu_ItemClick;
			// 
			// btnFakturyUhraditHotove
			// 
			btnFakturyUhraditHotove.Caption = "Uhradit hotově pokladnou";
			btnFakturyUhraditHotove.Glyph = (Image)resources.GetObject("btnFakturyUhraditHotove.Glyph");
			btnFakturyUhraditHotove.Id = 52;
			btnFakturyUhraditHotove.ItemShortcut = new BarShortcut(Keys.Control | Keys.Shift | Keys.H);
			btnFakturyUhraditHotove.LargeGlyph = (Image)resources.GetObject("btnFakturyUhraditHotove.LargeGlyph");
			btnFakturyUhraditHotove.Name = "btnFakturyUhraditHotove";
			toolTipTitleItem147.Text = "Uhradit hotově pokladnou";
			toolTipItem131.LeftIndent = 6;
			toolTipItem131.Text = "Vytvoří účtenku na hotovostní úhradu faktury";
			toolTipTitleItem148.LeftIndent = 6;
			toolTipTitleItem148.Text = "Ctrl+Shift+H";
			superToolTip130.Items.Add(toolTipTitleItem147);
			superToolTip130.Items.Add(toolTipItem131);
			superToolTip130.Items.Add(toolTipSeparatorItem33);
			superToolTip130.Items.Add(toolTipTitleItem148);
			btnFakturyUhraditHotove.SuperTip = superToolTip130;
			btnFakturyUhraditHotove.ItemClick += btnFakturyUhraditHotove_ItemClick;
			// 
			// btnFakturySestavy
			// 
			btnFakturySestavy.Caption = "Sestavy";
			btnFakturySestavy.Glyph = (Image)resources.GetObject("btnFakturySestavy.Glyph");
			btnFakturySestavy.Id = 53;
			btnFakturySestavy.LargeGlyph = (Image)resources.GetObject("btnFakturySestavy.LargeGlyph");
			btnFakturySestavy.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(btnFakturySestavyKnihaFaktur), new LinkPersistInfo(btnFakturySestavyNeuhrazeneFaktury) });
			btnFakturySestavy.Name = "btnFakturySestavy";
			// 
			// btnFakturySestavyKnihaFaktur
			// 
			btnFakturySestavyKnihaFaktur.Caption = "Kniha faktur";
			btnFakturySestavyKnihaFaktur.Glyph = (Image)resources.GetObject("btnFakturySestavyKnihaFaktur.Glyph");
			btnFakturySestavyKnihaFaktur.Id = 56;
			btnFakturySestavyKnihaFaktur.LargeGlyph = (Image)resources.GetObject("btnFakturySestavyKnihaFaktur.LargeGlyph");
			btnFakturySestavyKnihaFaktur.Name = "btnFakturySestavyKnihaFaktur";
			btnFakturySestavyKnihaFaktur.ItemClick += btnFakturySestavyKnihaFaktur_ItemClick;
			// 
			// btnFakturySestavyNeuhrazeneFaktury
			// 
			btnFakturySestavyNeuhrazeneFaktury.Caption = "Neuhrazené faktury";
			btnFakturySestavyNeuhrazeneFaktury.Glyph = (Image)resources.GetObject("btnFakturySestavyNeuhrazeneFaktury.Glyph");
			btnFakturySestavyNeuhrazeneFaktury.Id = 57;
			btnFakturySestavyNeuhrazeneFaktury.LargeGlyph = (Image)resources.GetObject("btnFakturySestavyNeuhrazeneFaktury.LargeGlyph");
			btnFakturySestavyNeuhrazeneFaktury.Name = "btnFakturySestavyNeuhrazeneFaktury";
			btnFakturySestavyNeuhrazeneFaktury.ItemClick += btnFakturySestavyNeuhrazeneFaktury_ItemClick;
			// 
			// btnFakturyOpisTabulky
			// 
			btnFakturyOpisTabulky.Caption = "Opis tabulky";
			btnFakturyOpisTabulky.Glyph = (Image)resources.GetObject("btnFakturyOpisTabulky.Glyph");
			btnFakturyOpisTabulky.Id = 54;
			btnFakturyOpisTabulky.LargeGlyph = (Image)resources.GetObject("btnFakturyOpisTabulky.LargeGlyph");
			btnFakturyOpisTabulky.Name = "btnFakturyOpisTabulky";
			btnFakturyOpisTabulky.ItemClick += btnFakturyOpisTabulky_ItemClick;
			// 
			// btnFakturyExport
			// 
			btnFakturyExport.Caption = "Export";
			btnFakturyExport.Glyph = (Image)resources.GetObject("btnFakturyExport.Glyph");
			btnFakturyExport.Id = 55;
			btnFakturyExport.LargeGlyph = (Image)resources.GetObject("btnFakturyExport.LargeGlyph");
			btnFakturyExport.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(btnFakturyExportPDF), new LinkPersistInfo(btnFakturyExportXML), new LinkPersistInfo(btnFakturyExportXMLCustom), new LinkPersistInfo(btnFakturyExportXMLstereo), new LinkPersistInfo(btnFakturyExportISDOC) });
			btnFakturyExport.Name = "btnFakturyExport";
			btnFakturyExport.Popup += btnFakturyExport_Popup;
			// 
			// btnFakturyExportPDF
			// 
			btnFakturyExportPDF.Caption = "PDF";
			btnFakturyExportPDF.Id = 66;
			btnFakturyExportPDF.Name = "btnFakturyExportPDF";
			btnFakturyExportPDF.ItemClick += btnFakturyExportPDF_ItemClick;
			// 
			// btnFakturyExportXML
			// 
			btnFakturyExportXML.Caption = "XML";
			btnFakturyExportXML.Id = 67;
			btnFakturyExportXML.Name = "btnFakturyExportXML";
			btnFakturyExportXML.ItemClick += btnFakturyExportXML_ItemClick;
			// 
			// btnFakturyExportXMLCustom
			// 
			btnFakturyExportXMLCustom.Caption = "XML s transformací";
			btnFakturyExportXMLCustom.Id = 69;
			btnFakturyExportXMLCustom.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(btnFakturyExportXML) });
			btnFakturyExportXMLCustom.Name = "btnFakturyExportXMLCustom";
			btnFakturyExportXMLCustom.Popup += btnFakturyExportXMLCustom_Popup;
			// 
			// btnFakturyExportXMLstereo
			// 
			btnFakturyExportXMLstereo.Caption = "XML STEREO";
			btnFakturyExportXMLstereo.Id = 77;
			btnFakturyExportXMLstereo.Name = "btnFakturyExportXMLstereo";
			btnFakturyExportXMLstereo.ItemClick += btnFakturyExportXMLstereo_ItemClick;
			// 
			// btnFakturyExportISDOC
			// 
			btnFakturyExportISDOC.Caption = "ISDOC";
			btnFakturyExportISDOC.Id = 76;
			btnFakturyExportISDOC.Name = "btnFakturyExportISDOC";
			btnFakturyExportISDOC.ItemClick += btnFakturyExportISDOC_ItemClick;
			// 
			// btnFakturyPolozkyCancel
			// 
			btnFakturyPolozkyCancel.Caption = "Zrušit změny";
			btnFakturyPolozkyCancel.Glyph = (Image)resources.GetObject("btnFakturyPolozkyCancel.Glyph");
			btnFakturyPolozkyCancel.Id = 58;
			btnFakturyPolozkyCancel.LargeGlyph = (Image)resources.GetObject("btnFakturyPolozkyCancel.LargeGlyph");
			btnFakturyPolozkyCancel.Name = "btnFakturyPolozkyCancel";
			toolTipTitleItem149.Text = "Zrušit změny";
			toolTipItem132.LeftIndent = 6;
			toolTipItem132.Text = "Zruší neuložené změny v záznamu položky";
			toolTipTitleItem150.LeftIndent = 6;
			toolTipTitleItem150.Text = "Esc";
			superToolTip131.Items.Add(toolTipTitleItem149);
			superToolTip131.Items.Add(toolTipItem132);
			superToolTip131.Items.Add(toolTipSeparatorItem34);
			superToolTip131.Items.Add(toolTipTitleItem150);
			btnFakturyPolozkyCancel.SuperTip = superToolTip131;
			btnFakturyPolozkyCancel.ItemClick += btnFakturyPolozkyCancel_ItemClick;
			// 
			// btnFakturyPolozkyZadavatEAN
			// 
			btnFakturyPolozkyZadavatEAN.Caption = "Zadávat čárovým kódem";
			btnFakturyPolozkyZadavatEAN.Glyph = (Image)resources.GetObject("btnFakturyPolozkyZadavatEAN.Glyph");
			btnFakturyPolozkyZadavatEAN.Id = 60;
			btnFakturyPolozkyZadavatEAN.LargeGlyph = (Image)resources.GetObject("btnFakturyPolozkyZadavatEAN.LargeGlyph");
			btnFakturyPolozkyZadavatEAN.Name = "btnFakturyPolozkyZadavatEAN";
			toolTipTitleItem151.Text = "Zadávat čárovým kódem";
			toolTipItem133.LeftIndent = 6;
			toolTipItem133.Text = "Vyberte pokud chcete položky načítat pomocí čárového kódu";
			toolTipTitleItem152.LeftIndent = 6;
			toolTipTitleItem152.Text = "Ctrl+Shift+E";
			superToolTip132.Items.Add(toolTipTitleItem151);
			superToolTip132.Items.Add(toolTipItem133);
			superToolTip132.Items.Add(toolTipSeparatorItem35);
			superToolTip132.Items.Add(toolTipTitleItem152);
			btnFakturyPolozkyZadavatEAN.SuperTip = superToolTip132;
			btnFakturyPolozkyZadavatEAN.CheckedChanged += btnFakturyPolozkyZadavatEAN_CheckedChanged;
			// 
			// btnFakturyEdit
			// 
			btnFakturyEdit.Caption = "Editovat";
			btnFakturyEdit.Glyph = (Image)resources.GetObject("btnFakturyEdit.Glyph");
			btnFakturyEdit.Id = 61;
			btnFakturyEdit.LargeGlyph = (Image)resources.GetObject("btnFakturyEdit.LargeGlyph");
			btnFakturyEdit.Name = "btnFakturyEdit";
			toolTipTitleItem153.Text = "Editovat údaje";
			toolTipItem134.LeftIndent = 6;
			toolTipItem134.Text = "Editovat údaje v záhlaví faktury";
			toolTipTitleItem154.LeftIndent = 6;
			toolTipTitleItem154.Text = "Insert";
			superToolTip133.Items.Add(toolTipTitleItem153);
			superToolTip133.Items.Add(toolTipItem134);
			superToolTip133.Items.Add(toolTipSeparatorItem36);
			superToolTip133.Items.Add(toolTipTitleItem154);
			btnFakturyEdit.SuperTip = superToolTip133;
			btnFakturyEdit.ItemClick += btnFakturyEdit_ItemClick;
			// 
			// btnFakturyPolozkyEdit
			// 
			btnFakturyPolozkyEdit.Caption = "Editovat";
			btnFakturyPolozkyEdit.Glyph = (Image)resources.GetObject("btnFakturyPolozkyEdit.Glyph");
			btnFakturyPolozkyEdit.Id = 62;
		}
	}
}
