using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SQLite;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using Newtonsoft.Json;
using SkiaSharp;
using SkiaSharp.Views.Desktop;
using Newtonsoft.Json.Linq;
using System.Xml.Serialization;
using Microsoft.Win32;
using DevExpress.DataAccess.Sql;
using System.Security;
using System.Net.Sockets;
using System.IO.Compression;

namespace ZenroVex
{
    /// <summary>
    /// hlavni okno Form1
    /// </summary>
    public partial class Form1 : Form
    {

        #region INICIALIZACE GUI

        /// <summary>
        /// Inicializace komponent obrazovky Form1
        /// </summary>
        private void InitializeComponentPart11()
        {
            SelectQuery selectQuery3 = new SelectQuery();
            Column column59 = new Column();
            ColumnExpression columnExpression59 = new ColumnExpression();
            Table table3 = new Table();
            Column column60 = new Column();
            ColumnExpression columnExpression60 = new ColumnExpression();
            Column column61 = new Column();
            ColumnExpression columnExpression61 = new ColumnExpression();
            Column column62 = new Column();
            ColumnExpression columnExpression62 = new ColumnExpression();
            Column column63 = new Column();
            ColumnExpression columnExpression63 = new ColumnExpression();
            Column column64 = new Column();
            ColumnExpression columnExpression64 = new ColumnExpression();
            Column column65 = new Column();
            ColumnExpression columnExpression65 = new ColumnExpression();
            Column column66 = new Column();
            ColumnExpression columnExpression66 = new ColumnExpression();
            Column column67 = new Column();
            ColumnExpression columnExpression67 = new ColumnExpression();
            Column column68 = new Column();
            ColumnExpression columnExpression68 = new ColumnExpression();
            Column column69 = new Column();
            ColumnExpression columnExpression69 = new ColumnExpression();
            Column column70 = new Column();
            ColumnExpression columnExpression70 = new ColumnExpression();
            Column column71 = new Column();
            ColumnExpression columnExpression71 = new ColumnExpression();
            Column column72 = new Column();
            ColumnExpression columnExpression72 = new ColumnExpression();
            Column column73 = new Column();
            ColumnExpression columnExpression73 = new ColumnExpression();
            Column column74 = new Column();
            ColumnExpression columnExpression74 = new ColumnExpression();
            Column column75 = new Column();
            ColumnExpression columnExpression75 = new ColumnExpression();
            Column column76 = new Column();
            ColumnExpression columnExpression76 = new ColumnExpression();
            Column column77 = new Column();
            ColumnExpression columnExpression77 = new ColumnExpression();
            Column column78 = new Column();
            ColumnExpression columnExpression78 = new ColumnExpression();
            Column column79 = new Column();
            ColumnExpression columnExpression79 = new ColumnExpression();
            Column column80 = new Column();
            ColumnExpression columnExpression80 = new ColumnExpression();
            Column column81 = new Column();
            ColumnExpression columnExpression81 = new ColumnExpression();
            Column column82 = new Column();
            ColumnExpression columnExpression82 = new ColumnExpression();
            Column column83 = new Column();
            ColumnExpression columnExpression83 = new ColumnExpression();
            Column column84 = new Column();
            ColumnExpression columnExpression84 = new ColumnExpression();
            Column column85 = new Column();
            ColumnExpression columnExpression85 = new ColumnExpression();
            Column column86 = new Column();
            ColumnExpression columnExpression86 = new ColumnExpression();
            Column column87 = new Column();
            ColumnExpression columnExpression87 = new ColumnExpression();
            Column column88 = new Column();
            ColumnExpression columnExpression88 = new ColumnExpression();
            Column column89 = new Column();
            ColumnExpression columnExpression89 = new ColumnExpression();
            Column column90 = new Column();
            ColumnExpression columnExpression90 = new ColumnExpression();
            Column column91 = new Column();
            ColumnExpression columnExpression91 = new ColumnExpression();
            Column column92 = new Column();
            ColumnExpression columnExpression92 = new ColumnExpression();
            Column column93 = new Column();
            ColumnExpression columnExpression93 = new ColumnExpression();
            Column column94 = new Column();
            ColumnExpression columnExpression94 = new ColumnExpression();
            Column column95 = new Column();
            ColumnExpression columnExpression95 = new ColumnExpression();
            Column column96 = new Column();
            ColumnExpression columnExpression96 = new ColumnExpression();
            Column column97 = new Column();
            ColumnExpression columnExpression97 = new ColumnExpression();
            Column column98 = new Column();
            ColumnExpression columnExpression98 = new ColumnExpression();
            Column column99 = new Column();
            ColumnExpression columnExpression99 = new ColumnExpression();
            Column column100 = new Column();
            ColumnExpression columnExpression100 = new ColumnExpression();
            Column column101 = new Column();
            ColumnExpression columnExpression101 = new ColumnExpression();
            Column column102 = new Column();
            ColumnExpression columnExpression102 = new ColumnExpression();
            Column column103 = new Column();
            ColumnExpression columnExpression103 = new ColumnExpression();
            Column column104 = new Column();
            ColumnExpression columnExpression104 = new ColumnExpression();
            Column column105 = new Column();
            ColumnExpression columnExpression105 = new ColumnExpression();
            Column column106 = new Column();
            ColumnExpression columnExpression106 = new ColumnExpression();
            Column column107 = new Column();
            ColumnExpression columnExpression107 = new ColumnExpression();
            Column column108 = new Column();
            ColumnExpression columnExpression108 = new ColumnExpression();
            Column column109 = new Column();
            ColumnExpression columnExpression109 = new ColumnExpression();
            DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer dockingContainer1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            columnExpression59.ColumnName = "cisloDokladu";
            table3.MetaSerializable = "30|30|125|1060";
            table3.Name = "faktury";
            columnExpression59.Table = table3;
            column59.Expression = columnExpression59;
            columnExpression60.ColumnName = "typDokladu";
            columnExpression60.Table = table3;
            column60.Expression = columnExpression60;
            columnExpression61.ColumnName = "cisloObjednavky";
            columnExpression61.Table = table3;
            column61.Expression = columnExpression61;
            columnExpression62.ColumnName = "datumVystaveni";
            columnExpression62.Table = table3;
            column62.Expression = columnExpression62;
            columnExpression63.ColumnName = "datumSplatnosti";
            columnExpression63.Table = table3;
            column63.Expression = columnExpression63;
            columnExpression64.ColumnName = "datumUskutecneni";
            columnExpression64.Table = table3;
            column64.Expression = columnExpression64;
            columnExpression65.ColumnName = "dodIC";
            columnExpression65.Table = table3;
            column65.Expression = columnExpression65;
            columnExpression66.ColumnName = "dodDIC";
            columnExpression66.Table = table3;
            column66.Expression = columnExpression66;
            columnExpression67.ColumnName = "dodNazev";
            columnExpression67.Table = table3;
            column67.Expression = columnExpression67;
            columnExpression68.ColumnName = "dodUlice";
            columnExpression68.Table = table3;
            column68.Expression = columnExpression68;
            columnExpression69.ColumnName = "dodPSC";
            columnExpression69.Table = table3;
            column69.Expression = columnExpression69;
            columnExpression70.ColumnName = "dodMisto";
            columnExpression70.Table = table3;
            column70.Expression = columnExpression70;
            columnExpression71.ColumnName = "dodHlavicka";
            columnExpression71.Table = table3;
            column71.Expression = columnExpression71;
            columnExpression72.ColumnName = "dodBanUcet";
            columnExpression72.Table = table3;
            column72.Expression = columnExpression72;
            columnExpression73.ColumnName = "dodPlatceDPH";
            columnExpression73.Table = table3;
            column73.Expression = columnExpression73;
            columnExpression74.ColumnName = "odbIC";
            columnExpression74.Table = table3;
            column74.Expression = columnExpression74;
            columnExpression75.ColumnName = "odbDIC";
            columnExpression75.Table = table3;
            column75.Expression = columnExpression75;
            columnExpression76.ColumnName = "odbNazev";
            columnExpression76.Table = table3;
            column76.Expression = columnExpression76;
            columnExpression77.ColumnName = "odbJmeno";
            columnExpression77.Table = table3;
            column77.Expression = columnExpression77;
            columnExpression78.ColumnName = "odbUlice";
            columnExpression78.Table = table3;
            column78.Expression = columnExpression78;
            columnExpression79.ColumnName = "odbPSC";
            columnExpression79.Table = table3;
            column79.Expression = columnExpression79;
            columnExpression80.ColumnName = "odbMisto";
            columnExpression80.Table = table3;
            column80.Expression = columnExpression80;
            columnExpression81.ColumnName = "prijNazev";
            columnExpression81.Table = table3;
            column81.Expression = columnExpression81;
            columnExpression82.ColumnName = "prijJmeno";
            columnExpression82.Table = table3;
            column82.Expression = columnExpression82;
            columnExpression83.ColumnName = "prijUlice";
            columnExpression83.Table = table3;
            column83.Expression = columnExpression83;
            columnExpression84.ColumnName = "prijPSC";
            columnExpression84.Table = table3;
            column84.Expression = columnExpression84;
            columnExpression85.ColumnName = "prijMisto";
            columnExpression85.Table = table3;
            column85.Expression = columnExpression85;
            columnExpression86.ColumnName = "konSym";
            columnExpression86.Table = table3;
            column86.Expression = columnExpression86;
            columnExpression87.ColumnName = "varSym";
            columnExpression87.Table = table3;
            column87.Expression = columnExpression87;
            columnExpression88.ColumnName = "vystavil";
            columnExpression88.Table = table3;
            column88.Expression = columnExpression88;
            columnExpression89.ColumnName = "zpusobUhrady";
            columnExpression89.Table = table3;
            column89.Expression = columnExpression89;
            columnExpression90.ColumnName = "cenySDPH";
            columnExpression90.Table = table3;
            column90.Expression = columnExpression90;
            columnExpression91.ColumnName = "poznamka";
            columnExpression91.Table = table3;
            column91.Expression = columnExpression91;
            columnExpression92.ColumnName = "castkaCelkem";
            columnExpression92.Table = table3;
            column92.Expression = columnExpression92;
            columnExpression93.ColumnName = "castkaKPlatbe";
            columnExpression93.Table = table3;
            column93.Expression = columnExpression93;
            columnExpression94.ColumnName = "castkaZaokrouhleni";
            columnExpression94.Table = table3;
            column94.Expression = columnExpression94;
            columnExpression95.ColumnName = "castkaZalohy";
            columnExpression95.Table = table3;
            column95.Expression = columnExpression95;
            columnExpression96.ColumnName = "dphZaklZ";
            columnExpression96.Table = table3;
            column96.Expression = columnExpression96;
            columnExpression97.ColumnName = "dphZaklS";
            columnExpression97.Table = table3;
            column97.Expression = columnExpression97;
            columnExpression98.ColumnName = "dphZaklT";
            columnExpression98.Table = table3;
            column98.Expression = columnExpression98;
            columnExpression99.ColumnName = "dphZaklO";
            columnExpression99.Table = table3;
            column99.Expression = columnExpression99;
            columnExpression100.ColumnName = "dphZ";
            columnExpression100.Table = table3;
            column100.Expression = columnExpression100;
            columnExpression101.ColumnName = "dphS";
            columnExpression101.Table = table3;
            column101.Expression = columnExpression101;
            columnExpression102.ColumnName = "dphT";
            columnExpression102.Table = table3;
            column102.Expression = columnExpression102;
            columnExpression103.ColumnName = "uhrazenoKc";
            columnExpression103.Table = table3;
            column103.Expression = columnExpression103;
            columnExpression104.ColumnName = "prefix";
            columnExpression104.Table = table3;
            column104.Expression = columnExpression104;
            columnExpression105.ColumnName = "textPod";
            columnExpression105.Table = table3;
            column105.Expression = columnExpression105;
            columnExpression106.ColumnName = "uhrazenoVse";
            columnExpression106.Table = table3;
            column106.Expression = columnExpression106;
            columnExpression107.ColumnName = "zaokrouhlitNaKc";
            columnExpression107.Table = table3;
            column107.Expression = columnExpression107;
            columnExpression108.ColumnName = "preneseniDPH";
            columnExpression108.Table = table3;
            column108.Expression = columnExpression108;
            columnExpression109.ColumnName = "kodPlneni";
            columnExpression109.Table = table3;
            column109.Expression = columnExpression109;
            selectQuery3.Columns.Add(column59);
            selectQuery3.Columns.Add(column60);
            selectQuery3.Columns.Add(column61);
            selectQuery3.Columns.Add(column62);
            selectQuery3.Columns.Add(column63);
            selectQuery3.Columns.Add(column64);
            selectQuery3.Columns.Add(column65);
            selectQuery3.Columns.Add(column66);
            selectQuery3.Columns.Add(column67);
            selectQuery3.Columns.Add(column68);
            selectQuery3.Columns.Add(column69);
            selectQuery3.Columns.Add(column70);
            selectQuery3.Columns.Add(column71);
            selectQuery3.Columns.Add(column72);
            selectQuery3.Columns.Add(column73);
            selectQuery3.Columns.Add(column74);
            selectQuery3.Columns.Add(column75);
            selectQuery3.Columns.Add(column76);
            selectQuery3.Columns.Add(column77);
            selectQuery3.Columns.Add(column78);
            selectQuery3.Columns.Add(column79);
            selectQuery3.Columns.Add(column80);
            selectQuery3.Columns.Add(column81);
            selectQuery3.Columns.Add(column82);
            selectQuery3.Columns.Add(column83);
            selectQuery3.Columns.Add(column84);
            selectQuery3.Columns.Add(column85);
            selectQuery3.Columns.Add(column86);
            selectQuery3.Columns.Add(column87);
            selectQuery3.Columns.Add(column88);
            selectQuery3.Columns.Add(column89);
            selectQuery3.Columns.Add(column90);
            selectQuery3.Columns.Add(column91);
            selectQuery3.Columns.Add(column92);
            selectQuery3.Columns.Add(column93);
            selectQuery3.Columns.Add(column94);
            selectQuery3.Columns.Add(column95);
            selectQuery3.Columns.Add(column96);
            selectQuery3.Columns.Add(column97);
            selectQuery3.Columns.Add(column98);
            selectQuery3.Columns.Add(column99);
            selectQuery3.Columns.Add(column100);
            selectQuery3.Columns.Add(column101);
            selectQuery3.Columns.Add(column102);
            selectQuery3.Columns.Add(column103);
            selectQuery3.Columns.Add(column104);
            selectQuery3.Columns.Add(column105);
            selectQuery3.Columns.Add(column106);
            selectQuery3.Columns.Add(column107);
            selectQuery3.Columns.Add(column108);
            selectQuery3.Columns.Add(column109);
            selectQuery3.Name = "faktury";
            selectQuery3.Tables.Add(table3);
            this.dsSqlFaktury.Queries.AddRange(new DevExpress.DataAccess.Sql.SqlQuery[] {
            selectQuery3});
            this.dsSqlFaktury.ResultSchemaSerializable = resources.GetString("dsSqlFaktury.ResultSchemaSerializable");
            this.gvFaktury.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcisloDokladu,
            this.coltypDokladu,
            this.colcisloObjednavky,
            this.coldatumVystaveni,
            this.coldatumSplatnosti,
            this.coldatumUskutecneni,
            this.colodbIC,
            this.colodbDIC,
            this.colodbNazev,
            this.colodbJmeno,
            this.colodbUlice,
            this.colodbPSC,
            this.colodbMisto,
            this.colkonSym,
            this.colvarSym,
            this.colvystavil,
            this.colzpusobUhrady,
            this.colcastkaCelkem,
            this.colcastkaKPlatbe,
            this.colcastkaZaokrouhleni,
            this.colcastkaZalohy,
            this.coluhrazenoKc,
            this.colprefix,
            this.colpreneseniDPH,
            this.colkodPlneni,
            this.coluhrazenoVse});
            this.gvFaktury.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFaktury.GridControl = this.gcFaktury;
            this.gvFaktury.Name = "gvFaktury";
            this.gvFaktury.OptionsBehavior.Editable = false;
            this.gvFaktury.OptionsBehavior.ReadOnly = true;
            this.gvFaktury.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFaktury.OptionsSelection.MultiSelect = true;
            this.gvFaktury.OptionsView.ShowGroupPanel = false;
            this.gvFaktury.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvFaktury_RowStyle);
            this.gvFaktury.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvFaktury_PopupMenuShowing);
            this.gvFaktury.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvFaktury_FocusedRowChanged);
            this.gvFaktury.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gvFaktury_BeforeLeaveRow);
            // 
            // colcisloDokladu
            // 
            this.colcisloDokladu.Caption = "Číslo dokladu";
            this.colcisloDokladu.FieldName = "cisloDokladu";
            this.colcisloDokladu.Name = "colcisloDokladu";
            this.colcisloDokladu.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colcisloDokladu.Visible = true;
            this.colcisloDokladu.VisibleIndex = 0;
            // 
            // coltypDokladu
            // 
            this.coltypDokladu.Caption = "Typ dokladu";
            this.coltypDokladu.FieldName = "typDokladu";
            this.coltypDokladu.Name = "coltypDokladu";
            this.coltypDokladu.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colcisloObjednavky
            // 
            this.colcisloObjednavky.Caption = "Číslo objednávky";
            this.colcisloObjednavky.FieldName = "cisloObjednavky";
            this.colcisloObjednavky.Name = "colcisloObjednavky";
            this.colcisloObjednavky.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // coldatumVystaveni
            // 
            this.coldatumVystaveni.Caption = "Datum vystavení";
            this.coldatumVystaveni.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.coldatumVystaveni.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.coldatumVystaveni.FieldName = "datumVystaveni";
            this.coldatumVystaveni.Name = "coldatumVystaveni";
            this.coldatumVystaveni.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.coldatumVystaveni.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.coldatumVystaveni.Visible = true;
            this.coldatumVystaveni.VisibleIndex = 1;
            // 
            // coldatumSplatnosti
            // 
            this.coldatumSplatnosti.Caption = "Datum splatnosti";
            this.coldatumSplatnosti.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.coldatumSplatnosti.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.coldatumSplatnosti.FieldName = "datumSplatnosti";
            this.coldatumSplatnosti.Name = "coldatumSplatnosti";
            this.coldatumSplatnosti.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.coldatumSplatnosti.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            // 
            // coldatumUskutecneni
            // 
            this.coldatumUskutecneni.Caption = "Datum uskutečnění";
            this.coldatumUskutecneni.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.coldatumUskutecneni.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.coldatumUskutecneni.FieldName = "datumUskutecneni";
            this.coldatumUskutecneni.Name = "coldatumUskutecneni";
            this.coldatumUskutecneni.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.coldatumUskutecneni.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            // 
            // colodbIC
            // 
            this.colodbIC.Caption = "Odběratel IČ";
            this.colodbIC.FieldName = "odbIC";
            this.colodbIC.Name = "colodbIC";
            this.colodbIC.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colodbDIC
            // 
            this.colodbDIC.Caption = "Odběratel DIČ";
            this.colodbDIC.FieldName = "odbDIC";
            this.colodbDIC.Name = "colodbDIC";
            this.colodbDIC.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colodbNazev
            // 
            this.colodbNazev.Caption = "Odběratel název";
            this.colodbNazev.FieldName = "odbNazev";
            this.colodbNazev.Name = "colodbNazev";
            this.colodbNazev.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colodbNazev.Visible = true;
            this.colodbNazev.VisibleIndex = 2;
            // 
            // colodbJmeno
            // 
            this.colodbJmeno.Caption = "Odběratel jméno";
            this.colodbJmeno.FieldName = "odbJmeno";
            this.colodbJmeno.Name = "colodbJmeno";
            this.colodbJmeno.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colodbUlice
            // 
            this.colodbUlice.Caption = "Odběratel ulice";
            this.colodbUlice.FieldName = "odbUlice";
            this.colodbUlice.Name = "colodbUlice";
            this.colodbUlice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colodbPSC
            // 
            this.colodbPSC.Caption = "Odběratel PSC";
            this.colodbPSC.FieldName = "odbPSC";
            this.colodbPSC.Name = "colodbPSC";
            this.colodbPSC.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colodbMisto
            // 
            this.colodbMisto.Caption = "Odběratel misto";
            this.colodbMisto.FieldName = "odbMisto";
            this.colodbMisto.Name = "colodbMisto";
            this.colodbMisto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colkonSym
            // 
            this.colkonSym.Caption = "Kon. sym.";
            this.colkonSym.FieldName = "konSym";
            this.colkonSym.Name = "colkonSym";
            this.colkonSym.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colvarSym
            // 
            this.colvarSym.Caption = "Var. sym.";
            this.colvarSym.FieldName = "varSym";
            this.colvarSym.Name = "colvarSym";
            this.colvarSym.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colvystavil
            // 
            this.colvystavil.Caption = "Vystavil";
            this.colvystavil.FieldName = "vystavil";
            this.colvystavil.Name = "colvystavil";
            this.colvystavil.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colzpusobUhrady
            // 
            this.colzpusobUhrady.Caption = "Způsob úhrady";
            this.colzpusobUhrady.FieldName = "zpusobUhrady";
            this.colzpusobUhrady.Name = "colzpusobUhrady";
            this.colzpusobUhrady.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colcastkaCelkem
            // 
            this.colcastkaCelkem.AppearanceCell.Options.UseTextOptions = true;
            this.colcastkaCelkem.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colcastkaCelkem.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colcastkaCelkem.AppearanceHeader.Options.UseTextOptions = true;
            this.colcastkaCelkem.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colcastkaCelkem.Caption = "Částka celkem";
            this.colcastkaCelkem.DisplayFormat.FormatString = "0.00";
            this.colcastkaCelkem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colcastkaCelkem.FieldName = "castkaCelkem";
            this.colcastkaCelkem.Name = "colcastkaCelkem";
            this.colcastkaCelkem.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colcastkaCelkem.Visible = true;
            this.colcastkaCelkem.VisibleIndex = 4;
            // 
            // colcastkaKPlatbe
            // 
            this.colcastkaKPlatbe.AppearanceCell.Options.UseTextOptions = true;
            this.colcastkaKPlatbe.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colcastkaKPlatbe.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colcastkaKPlatbe.AppearanceHeader.Options.UseTextOptions = true;
            this.colcastkaKPlatbe.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colcastkaKPlatbe.Caption = "Částka k platbě";
            this.colcastkaKPlatbe.DisplayFormat.FormatString = "0.00";
            this.colcastkaKPlatbe.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colcastkaKPlatbe.FieldName = "castkaKPlatbe";
            this.colcastkaKPlatbe.Name = "colcastkaKPlatbe";
            this.colcastkaKPlatbe.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colcastkaZaokrouhleni
            // 
            this.colcastkaZaokrouhleni.AppearanceCell.Options.UseTextOptions = true;
            this.colcastkaZaokrouhleni.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colcastkaZaokrouhleni.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colcastkaZaokrouhleni.AppearanceHeader.Options.UseTextOptions = true;
            this.colcastkaZaokrouhleni.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colcastkaZaokrouhleni.Caption = "Částka zaokrouhlení";
            this.colcastkaZaokrouhleni.DisplayFormat.FormatString = "0.00";
            this.colcastkaZaokrouhleni.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colcastkaZaokrouhleni.FieldName = "castkaZaokrouhleni";
            this.colcastkaZaokrouhleni.Name = "colcastkaZaokrouhleni";
            this.colcastkaZaokrouhleni.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colcastkaZalohy
            // 
            this.colcastkaZalohy.AppearanceCell.Options.UseTextOptions = true;
            this.colcastkaZalohy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colcastkaZalohy.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colcastkaZalohy.AppearanceHeader.Options.UseTextOptions = true;
            this.colcastkaZalohy.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colcastkaZalohy.Caption = "Částka zálohy";
            this.colcastkaZalohy.DisplayFormat.FormatString = "0.00";
            this.colcastkaZalohy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colcastkaZalohy.FieldName = "castkaZalohy";
            this.colcastkaZalohy.Name = "colcastkaZalohy";
            this.colcastkaZalohy.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // coluhrazenoKc
            // 
            this.coluhrazenoKc.AppearanceCell.Options.UseTextOptions = true;
            this.coluhrazenoKc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.coluhrazenoKc.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.coluhrazenoKc.AppearanceHeader.Options.UseTextOptions = true;
            this.coluhrazenoKc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.coluhrazenoKc.Caption = "Uhrazeno Kč";
            this.coluhrazenoKc.DisplayFormat.FormatString = "0.00";
            this.coluhrazenoKc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.coluhrazenoKc.FieldName = "uhrazenoKc";
            this.coluhrazenoKc.Name = "coluhrazenoKc";
            this.coluhrazenoKc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.coluhrazenoKc.Visible = true;
            this.coluhrazenoKc.VisibleIndex = 3;
            // 
            // colprefix
            // 
            this.colprefix.Caption = "Prefix";
            this.colprefix.FieldName = "prefix";
            this.colprefix.Name = "colprefix";
            this.colprefix.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colpreneseniDPH
            // 
            this.colpreneseniDPH.Caption = "Přenesení DPH";
            this.colpreneseniDPH.FieldName = "preneseniDPH";
            this.colpreneseniDPH.Name = "colpreneseniDPH";
            this.colpreneseniDPH.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colkodPlneni
            // 
            this.colkodPlneni.Caption = "Kód přenesení DPH";
            this.colkodPlneni.FieldName = "kodPlneni";
            this.colkodPlneni.Name = "colkodPlneni";
            this.colkodPlneni.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // coluhrazenoVse
            // 
            this.coluhrazenoVse.FieldName = "uhrazenoVse";
            this.coluhrazenoVse.Name = "coluhrazenoVse";
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gcFaktury;
            this.gridView3.Name = "gridView3";
            // 
            // panelControl4
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panelControl4, DevExpress.Utils.DefaultBoolean.Default);
            this.panelControl4.Controls.Add(this.laPocetZaznamu);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(2, 397);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(573, 17);
            this.panelControl4.TabIndex = 33;
            // 
            // laPocetZaznamu
            // 
            this.laPocetZaznamu.Location = new System.Drawing.Point(3, 1);
            this.laPocetZaznamu.Name = "laPocetZaznamu";
            this.laPocetZaznamu.Size = new System.Drawing.Size(85, 13);
            this.laPocetZaznamu.TabIndex = 28;
            this.laPocetZaznamu.Text = "Počet záznamů: 0";
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.gcFaktury;
            this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControl1.Location = new System.Drawing.Point(2, 2);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.gcFaktury;
            this.searchControl1.Size = new System.Drawing.Size(573, 20);
            this.searchControl1.TabIndex = 30;
            this.searchControl1.SelectedIndexChanged += new System.EventHandler(this.searchControl1_SelectedIndexChanged);
            // 
            // documentManager1
            // 
            this.documentManager1.ContainerControl = this;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            // 
            // tabbedView1
            // 
            this.tabbedView1.DocumentGroups.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup[] {
            this.documentGroup2});
            this.tabbedView1.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.document7,
            this.document10,
            this.document9,
            this.document8,
            this.document6,
            this.document5});
            this.tabbedView1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tabbedView1.RootContainer.Element = null;
            dockingContainer1.Element = this.documentGroup2;
            this.tabbedView1.RootContainer.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
            dockingContainer1});
            this.tabbedView1.RootContainer.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tabbedView1.ShowingDockGuides += new DevExpress.XtraBars.Docking2010.Views.ShowingDockGuidesEventHandler(this.tabbedView1_ShowingDockGuides);
            this.tabbedView1.PopupMenuShowing += new DevExpress.XtraBars.Docking2010.Views.PopupMenuShowingEventHandler(this.tabbedView1_PopupMenuShowing);
            this.tabbedView1.BeginFloating += new DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventHandler(this.tabbedView1_BeginFloating);
            // 
            // document1
            // 
            this.document1.Caption = "dockPanel3";
            this.document1.ControlName = "dockPanel3";
            this.document1.FloatLocation = new System.Drawing.Point(727, 386);
            this.document1.FloatSize = new System.Drawing.Size(200, 200);
            this.document1.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.document1.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            this.document1.Properties.AllowFloatOnDoubleClick = DevExpress.Utils.DefaultBoolean.True;
            // 
            // workspaceManager
            // 
            this.workspaceManager.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.workspaceManager.TargetControl = this;
            this.workspaceManager.TransitionType = new DevExpress.Utils.Animation.PushTransition();
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Office 2013 Light Gray";
            // 
            // defaultToolTipController1
            // 
            this.defaultToolTipController1.DefaultController.AutoPopDelay = 10000;
            // 
            // timerInfoPanel
            // 
            this.timerInfoPanel.Tick += new System.EventHandler(this.TimerInfoPanel_Tick);
            // 
            // popupMenuTileGroups
            // 
            this.popupMenuTileGroups.ItemLinks.Add(this.barTileGroupsSeraditNazev);
            this.popupMenuTileGroups.ItemLinks.Add(this.barTileGroupsSeraditZrusit, true);
            this.popupMenuTileGroups.ItemLinks.Add(this.barCancelFilter, true);
            this.popupMenuTileGroups.Name = "popupMenuTileGroups";
            this.popupMenuTileGroups.Ribbon = this.ribbonControl3;
            // 
            // popupMenuTileItems
            // 
            this.popupMenuTileItems.ItemLinks.Add(this.barTileItemsSeraditNazev);
            this.popupMenuTileItems.ItemLinks.Add(this.barTileItemsSeraditKod);
            this.popupMenuTileItems.ItemLinks.Add(this.barTileItemsSeraditPLU);
            this.popupMenuTileItems.ItemLinks.Add(this.barTileItemsSeraditCena);
            this.popupMenuTileItems.ItemLinks.Add(this.barTileItemsSeraditZrusit, true);
            this.popupMenuTileItems.ItemLinks.Add(this.barCancelFilter, true);
            this.popupMenuTileItems.Name = "popupMenuTileItems";
            this.popupMenuTileItems.Ribbon = this.ribbonControl3;
            // 
            // popupMenuKeyboard
            // 
            this.popupMenuKeyboard.ItemLinks.Add(this.btnSubMenuSettings);
            this.popupMenuKeyboard.ItemLinks.Add(this.barWorkspace);
            this.popupMenuKeyboard.ItemLinks.Add(this.barOpenDrawer, true);
            this.popupMenuKeyboard.ItemLinks.Add(this.barSestavy);
            this.popupMenuKeyboard.ItemLinks.Add(this.btnResendEET);
            this.popupMenuKeyboard.ItemLinks.Add(this.btnOpenArchiv);
            this.popupMenuKeyboard.ItemLinks.Add(this.btnPokladnaPohyb);
            this.popupMenuKeyboard.ItemLinks.Add(this.btnZustatekVPokladne);
            this.popupMenuKeyboard.ItemLinks.Add(this.barButtonDiscountAll, true);
            this.popupMenuKeyboard.ItemLinks.Add(this.btnPriceListEdit);
            this.popupMenuKeyboard.ItemLinks.Add(this.barSaveStul);
            this.popupMenuKeyboard.ItemLinks.Add(this.btnSaveRozprac);
            this.popupMenuKeyboard.ItemLinks.Add(this.barButtonItemReceiptFinish);
            this.popupMenuKeyboard.Name = "popupMenuKeyboard";
            this.popupMenuKeyboard.Ribbon = this.ribbonControl3;
            // 
            // gridView4
            // 
            this.gridView4.Name = "gridView4";
            // 
            // gridView5
            // 
            this.gridView5.Name = "gridView5";
            // 
            // gridView6
            // 
            this.gridView6.Name = "gridView6";
            // 
            // gridView7
            // 
            this.gridView7.Name = "gridView7";
            // 
            // gridView8
            // 
            this.gridView8.Name = "gridView8";
            // 
            // ribbonPageGroupRecord
            // 
            this.ribbonPageGroupRecord.Name = "ribbonPageGroupRecord";
            this.ribbonPageGroupRecord.ShowCaptionButton = false;
            this.ribbonPageGroupRecord.Text = "Záznam";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            this.ribbonPageGroup4.Text = "Záznam";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.ShowCaptionButton = false;
            this.ribbonPageGroup6.Text = "Záznam";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.ShowCaptionButton = false;
            this.ribbonPageGroup7.Text = "Záznam";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.ShowCaptionButton = false;
            this.ribbonPageGroup8.Text = "Záznam";
            // 
            // barButtonItemRecordSave
            // 
            this.barButtonItemRecordSave.Caption = "Uložit";
            this.barButtonItemRecordSave.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemRecordSave.Glyph")));
            this.barButtonItemRecordSave.Id = 42;
            this.barButtonItemRecordSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemRecordSave.LargeGlyph")));
            this.barButtonItemRecordSave.Name = "barButtonItemRecordSave";
            toolTipTitleItem3.Text = "Uložit záznam";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Uloží rozpracovaný záznam.";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "Ctrl+S, Ctrl+Enter, F9";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem3);
            superToolTip2.Items.Add(toolTipSeparatorItem1);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.barButtonItemRecordSave.SuperTip = superToolTip2;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Uložit";
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 42;
            this.barButtonItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.LargeGlyph")));
            this.barButtonItem1.Name = "barButtonItem1";
            toolTipTitleItem1.Text = "Uložit záznam";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Uloží rozpracovaný záznam.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "Ctrl+S, Ctrl+Enter, F9";
            superToolTip3.Items.Add(toolTipTitleItem1);
            superToolTip3.Items.Add(toolTipItem1);
            superToolTip3.Items.Add(toolTipSeparatorItem2);
            superToolTip3.Items.Add(toolTipTitleItem2);
            this.barButtonItem1.SuperTip = superToolTip3;
            // 
            // popupMenuFaktury
            // 
            this.popupMenuFaktury.ItemLinks.Add(this.popBtnDuplicate);
            this.popupMenuFaktury.ItemLinks.Add(this.popBtnFakturaFromProforma);
            this.popupMenuFaktury.ItemLinks.Add(this.popBtnDobropisFromFaktura);
            this.popupMenuFaktury.Name = "popupMenuFaktury";
            this.popupMenuFaktury.Ribbon = this.ribbonControl3;
            // 
            // Form1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1237, 661);
            this.Controls.Add(this.dpInfo);
            this.Controls.Add(this.dpCheckout);
            this.Controls.Add(this.ribbonControl3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(400, 600);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ENTER pokladna 2.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
        }

        #endregion

    }
}
