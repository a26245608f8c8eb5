namespace ZenroVex {
    public partial class Form1 : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components = null;

        public Form1() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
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
            DevExpress.DataAccess.Sql.SelectQuery selectQuery2 = new DevExpress.DataAccess.Sql.SelectQuery();
            DevExpress.DataAccess.Sql.Column column13 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression13 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Table table2 = new DevExpress.DataAccess.Sql.Table();
            DevExpress.DataAccess.Sql.SelectQuery selectQuery3 = new DevExpress.DataAccess.Sql.SelectQuery();
            DevExpress.DataAccess.Sql.Column column14 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression14 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Table table3 = new DevExpress.DataAccess.Sql.Table();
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
            DevExpress.DataAccess.Sql.SelectQuery selectQuery4 = new DevExpress.DataAccess.Sql.SelectQuery();
            DevExpress.DataAccess.Sql.Column column28 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression28 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Table table4 = new DevExpress.DataAccess.Sql.Table();
            DevExpress.DataAccess.Sql.Column column29 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression29 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column30 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression30 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.SelectQuery selectQuery5 = new DevExpress.DataAccess.Sql.SelectQuery();
            DevExpress.DataAccess.Sql.Column column31 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression31 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Table table5 = new DevExpress.DataAccess.Sql.Table();
            DevExpress.DataAccess.Sql.Column column32 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression32 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Column column33 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression33 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.SelectQuery selectQuery6 = new DevExpress.DataAccess.Sql.SelectQuery();
            DevExpress.DataAccess.Sql.Column column34 = new DevExpress.DataAccess.Sql.Column();
            DevExpress.DataAccess.Sql.ColumnExpression columnExpression34 = new DevExpress.DataAccess.Sql.ColumnExpression();
            DevExpress.DataAccess.Sql.Table table6 = new DevExpress.DataAccess.Sql.Table();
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
            this.timerColBlink = new System.Windows.Forms.Timer(this.components);
            this.mobilniObjednavkyTimer = new System.Windows.Forms.Timer(this.components);
            // 
            // timerColBlink
            // 
            this.timerColBlink.Tick += new System.EventHandler(this.timerColBlink_Tick);
            // 
            // mobilniObjednavkyTimer
            // 
            this.mobilniObjednavkyTimer.Tick += new System.EventHandler(this.mobilniObjednavkyTimer_Tick);
            // 
            // document8
            // 
            this.document8.FloatSize = new System.Drawing.Size(200, 200);
            this.document8.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
            this.document8.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            this.document8.Properties.AllowFloatOnDoubleClick = DevExpress.Utils.DefaultBoolean.False;
            // 
            // document7
            // 
            this.document7.Caption = "Rozpracované účtenky";
            this.document7.ControlName = "dpRozprac";
            this.document7.FloatLocation = new System.Drawing.Point(535, 284);
            this.document7.FloatSize = new System.Drawing.Size(200, 200);
            this.document7.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
            this.document7.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            this.document7.Properties.AllowFloatOnDoubleClick = DevExpress.Utils.DefaultBoolean.False;
            // 
            // document5
            // 
            this.document5.Caption = "Skupiny";
            this.document5.ControlName = "dpTiles";
            this.document5.FloatLocation = new System.Drawing.Point(377, 270);
            this.document5.FloatSize = new System.Drawing.Size(344, 200);
            this.document5.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
            this.document5.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            this.document5.Properties.AllowFloatOnDoubleClick = DevExpress.Utils.DefaultBoolean.False;
            // 
            // document10
            // 
            this.document10.Caption = "Stoly";
            this.document10.ControlName = "dpStoly";
            this.document10.FloatLocation = new System.Drawing.Point(416, 284);
            this.document10.FloatSize = new System.Drawing.Size(200, 200);
            this.document10.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
            this.document10.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            this.document10.Properties.AllowFloatOnDoubleClick = DevExpress.Utils.DefaultBoolean.False;
            // 
            // document2
            // 
            this.document2.Caption = "dockPanel2";
            this.document2.ControlName = "dockPanel2";
            // 
            // document4
            // 
            this.document4.Caption = "dockPanel4";
            this.document4.ControlName = "dockPanel4";
            // 
            // document3
            // 
            this.document3.Caption = "dockPanel5";
            this.document3.ControlName = "dockPanel5";
            // 
            // gcPriceList
            // 
            this.gcPriceList.DataMember = "cenik";
            this.gcPriceList.DataSource = this.dsSqlPokladnickaCenik;
            this.gcPriceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPriceList.Location = new System.Drawing.Point(0, 0);
            this.gcPriceList.MainView = this.gvPriceList;
            this.gcPriceList.MenuManager = this.ribbonControl3;
            this.gcPriceList.Name = "gcPriceList";
            this.gcPriceList.Size = new System.Drawing.Size(577, 390);
            this.gcPriceList.TabIndex = 0;
            this.gcPriceList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPriceList});
            // 
            // dsSqlPokladnickaCenik
            // 
            this.dsSqlPokladnickaCenik.ConnectionName = "Pokladnicka";
            this.dsSqlPokladnickaCenik.Name = "dsSqlPokladnickaCenik";
            columnExpression1.ColumnName = "Kod";
            table1.MetaSerializable = "30|30|125|280";
            table1.Name = "cenik";
            columnExpression1.Table = table1;
            column1.Expression = columnExpression1;
            columnExpression2.ColumnName = "Nazev";
            columnExpression2.Table = table1;
            column2.Expression = columnExpression2;
            columnExpression3.ColumnName = "Cena";
            columnExpression3.Table = table1;
            column3.Expression = columnExpression3;
            columnExpression4.ColumnName = "CenaNakup";
            columnExpression4.Table = table1;
            column4.Expression = columnExpression4;
            columnExpression5.ColumnName = "PLU";
            columnExpression5.Table = table1;
            column5.Expression = columnExpression5;
            columnExpression6.ColumnName = "EAN";
            columnExpression6.Table = table1;
            column6.Expression = columnExpression6;
            columnExpression7.ColumnName = "MJ";
            columnExpression7.Table = table1;
            column7.Expression = columnExpression7;
            columnExpression8.ColumnName = "SazbaDPH";
            columnExpression8.Table = table1;
            column8.Expression = columnExpression8;
            columnExpression9.ColumnName = "Skupina";
            columnExpression9.Table = table1;
            column9.Expression = columnExpression9;
            columnExpression10.ColumnName = "Mnozstvi";
            columnExpression10.Table = table1;
            column10.Expression = columnExpression10;
            columnExpression11.ColumnName = "Poznamka";
            columnExpression11.Table = table1;
            column11.Expression = columnExpression11;
            columnExpression12.ColumnName = "Varianta";
            columnExpression12.Table = table1;
            column12.Expression = columnExpression12;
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
            selectQuery1.Name = "cenik";
            selectQuery1.Tables.Add(table1);
            columnExpression13.ColumnName = "Skupina";
            table2.MetaSerializable = "30|30|125|60";
            table2.Name = "skupiny";
            columnExpression13.Table = table2;
            column13.Expression = columnExpression13;
            selectQuery2.Columns.Add(column13);
            selectQuery2.Name = "skupiny";
            selectQuery2.Tables.Add(table2);
            this.dsSqlPokladnickaCenik.Queries.AddRange(new DevExpress.DataAccess.Sql.SqlQuery[] {
            selectQuery1,
            selectQuery2});
            this.dsSqlPokladnickaCenik.ResultSchemaSerializable = resources.GetString("dsSqlPokladnickaCenik.ResultSchemaSerializable");
            // 
            // gvPriceList
            // 
            this.gvPriceList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcKod,
            this.gcNazev,
            this.gcCena,
            this.gcPLU,
            this.gcEAN,
            this.gcMJ,
            this.gcSazbaDPH,
            this.gcSkupina,
            this.gcStavSkladu,
            this.gcPoznamka,
            this.gcCenaNakup,
            this.gcVarianta});
            this.gvPriceList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvPriceList.GridControl = this.gcPriceList;
            this.gvPriceList.Name = "gvPriceList";
            this.gvPriceList.OptionsBehavior.Editable = false;
            this.gvPriceList.OptionsBehavior.ReadOnly = true;
            this.gvPriceList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPriceList.OptionsView.ShowGroupPanel = false;
            this.gvPriceList.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvPriceList_PopupMenuShowing);
            this.gvPriceList.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvPriceList_RowClick);
            // 
            // gcKod
            // 
            this.gcKod.Caption = "Kód";
            this.gcKod.FieldName = "Kod";
            this.gcKod.Name = "gcKod";
            this.gcKod.Visible = true;
            this.gcKod.VisibleIndex = 0;
            this.gcKod.Width = 65;
            // 
            // gcNazev
            // 
            this.gcNazev.Caption = "Název";
            this.gcNazev.FieldName = "Nazev";
            this.gcNazev.Name = "gcNazev";
            this.gcNazev.Visible = true;
            this.gcNazev.VisibleIndex = 1;
            this.gcNazev.Width = 220;
            // 
            // gcCena
            // 
            this.gcCena.AppearanceCell.Options.UseTextOptions = true;
            this.gcCena.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcCena.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCena.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcCena.Caption = "Cena";
            this.gcCena.DisplayFormat.FormatString = "0.00";
            this.gcCena.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gcCena.FieldName = "Cena";
            this.gcCena.Name = "gcCena";
            this.gcCena.OptionsColumn.FixedWidth = true;
            this.gcCena.Visible = true;
            this.gcCena.VisibleIndex = 2;
            this.gcCena.Width = 70;
            // 
            // gcPLU
            // 
            this.gcPLU.Caption = "PLU";
            this.gcPLU.FieldName = "PLU";
            this.gcPLU.Name = "gcPLU";
            this.gcPLU.Visible = true;
            this.gcPLU.VisibleIndex = 6;
            this.gcPLU.Width = 55;
            // 
            // gcEAN
            // 
            this.gcEAN.Caption = "EAN";
            this.gcEAN.FieldName = "EAN";
            this.gcEAN.Name = "gcEAN";
            this.gcEAN.Visible = true;
            this.gcEAN.VisibleIndex = 7;
            this.gcEAN.Width = 90;
            // 
            // gcMJ
            // 
            this.gcMJ.Caption = "MJ";
            this.gcMJ.FieldName = "MJ";
            this.gcMJ.Name = "gcMJ";
            this.gcMJ.OptionsColumn.FixedWidth = true;
            this.gcMJ.Visible = true;
            this.gcMJ.VisibleIndex = 4;
            this.gcMJ.Width = 35;
            // 
            // gcSazbaDPH
            // 
            this.gcSazbaDPH.AppearanceCell.Options.UseTextOptions = true;
            this.gcSazbaDPH.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcSazbaDPH.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSazbaDPH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcSazbaDPH.Caption = "DPH";
            this.gcSazbaDPH.DisplayFormat.FormatString = "0\"%\"";
            this.gcSazbaDPH.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gcSazbaDPH.FieldName = "SazbaDPH";
            this.gcSazbaDPH.Name = "gcSazbaDPH";
            this.gcSazbaDPH.OptionsColumn.FixedWidth = true;
            this.gcSazbaDPH.Visible = true;
            this.gcSazbaDPH.VisibleIndex = 3;
            this.gcSazbaDPH.Width = 38;
            // 
            // gcSkupina
            // 
            this.gcSkupina.Caption = "Skupina";
            this.gcSkupina.FieldName = "Skupina";
            this.gcSkupina.Name = "gcSkupina";
            this.gcSkupina.Visible = true;
            this.gcSkupina.VisibleIndex = 5;
            this.gcSkupina.Width = 90;
            // 
            // gcStavSkladu
            // 
            this.gcStavSkladu.AppearanceCell.Options.UseTextOptions = true;
            this.gcStavSkladu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcStavSkladu.AppearanceHeader.Options.UseTextOptions = true;
            this.gcStavSkladu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcStavSkladu.Caption = "Stav skladu";
            this.gcStavSkladu.FieldName = "Mnozstvi";
            this.gcStavSkladu.Name = "gcStavSkladu";
            this.gcStavSkladu.Visible = true;
            this.gcStavSkladu.VisibleIndex = 8;
            this.gcStavSkladu.Width = 60;
            // 
            // gcPoznamka
            // 
            this.gcPoznamka.Caption = "Poznámka";
            this.gcPoznamka.FieldName = "Poznamka";
            this.gcPoznamka.Name = "gcPoznamka";
            // 
            // gcCenaNakup
            // 
            this.gcCenaNakup.AppearanceCell.Options.UseTextOptions = true;
            this.gcCenaNakup.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcCenaNakup.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCenaNakup.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcCenaNakup.Caption = "Nákupní cena";
            this.gcCenaNakup.DisplayFormat.FormatString = "0.00";
            this.gcCenaNakup.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gcCenaNakup.FieldName = "CenaNakup";
            this.gcCenaNakup.Name = "gcCenaNakup";
            // 
            // gcVarianta
            // 
            this.gcVarianta.Caption = "Varianta";
            this.gcVarianta.FieldName = "Varianta";
            this.gcVarianta.Name = "gcVarianta";
            // 
            // dsSqlPokladnicka
            // 
            this.dsSqlPokladnicka.ConnectionName = "Pokladnicka";
            this.dsSqlPokladnicka.Name = "dsSqlPokladnicka";
            columnExpression14.ColumnName = "ID";
            table3.MetaSerializable = "30|30|125|320";
            table3.Name = "uctenka";
            columnExpression14.Table = table3;
            column14.Expression = columnExpression14;
            columnExpression15.ColumnName = "Kod";
            columnExpression15.Table = table3;
            column15.Expression = columnExpression15;
            columnExpression16.ColumnName = "EAN";
            columnExpression16.Table = table3;
            column16.Expression = columnExpression16;
            columnExpression17.ColumnName = "PLU";
            columnExpression17.Table = table3;
            column17.Expression = columnExpression17;
            columnExpression18.ColumnName = "Nazev";
            columnExpression18.Table = table3;
            column18.Expression = columnExpression18;
            columnExpression19.ColumnName = "MJ";
            columnExpression19.Table = table3;
            column19.Expression = columnExpression19;
            columnExpression20.ColumnName = "Skupina";
            columnExpression20.Table = table3;
            column20.Expression = columnExpression20;
            columnExpression21.ColumnName = "Cena";
            columnExpression21.Table = table3;
            column21.Expression = columnExpression21;
            columnExpression22.ColumnName = "CenaNakup";
            columnExpression22.Table = table3;
            column22.Expression = columnExpression22;
            columnExpression23.ColumnName = "SazbaDPH";
            columnExpression23.Table = table3;
            column23.Expression = columnExpression23;
            columnExpression24.ColumnName = "Mnozstvi";
            columnExpression24.Table = table3;
            column24.Expression = columnExpression24;
            columnExpression25.ColumnName = "Sleva";
            columnExpression25.Table = table3;
            column25.Expression = columnExpression25;
            columnExpression26.ColumnName = "CenaCelkem";
            columnExpression26.Table = table3;
            column26.Expression = columnExpression26;
            columnExpression27.ColumnName = "EETSpec";
            columnExpression27.Table = table3;
            column27.Expression = columnExpression27;
            selectQuery3.Columns.Add(column14);
            selectQuery3.Columns.Add(column15);
            selectQuery3.Columns.Add(column16);
            selectQuery3.Columns.Add(column17);
            selectQuery3.Columns.Add(column18);
            selectQuery3.Columns.Add(column19);
            selectQuery3.Columns.Add(column20);
            selectQuery3.Columns.Add(column21);
            selectQuery3.Columns.Add(column22);
            selectQuery3.Columns.Add(column23);
            selectQuery3.Columns.Add(column24);
            selectQuery3.Columns.Add(column25);
            selectQuery3.Columns.Add(column26);
            selectQuery3.Columns.Add(column27);
            selectQuery3.Name = "uctenka";
            selectQuery3.Tables.Add(table3);
            columnExpression28.ColumnName = "ID";
            table4.MetaSerializable = "30|30|125|100";
            table4.Name = "nakupRozprac";
            columnExpression28.Table = table4;
            column28.Expression = columnExpression28;
            columnExpression29.ColumnName = "Nazev";
            columnExpression29.Table = table4;
            column29.Expression = columnExpression29;
            columnExpression30.ColumnName = "Cena";
            columnExpression30.Table = table4;
            column30.Expression = columnExpression30;
            selectQuery4.Columns.Add(column28);
            selectQuery4.Columns.Add(column29);
            selectQuery4.Columns.Add(column30);
            selectQuery4.Name = "nakupRozprac";
            selectQuery4.Tables.Add(table4);
            columnExpression31.ColumnName = "ID";
            table5.MetaSerializable = "30|30|125|100";
            table5.Name = "stoly";
            columnExpression31.Table = table5;
            column31.Expression = columnExpression31;
            columnExpression32.ColumnName = "Nazev";
            columnExpression32.Table = table5;
            column32.Expression = columnExpression32;
            columnExpression33.ColumnName = "Cena";
            columnExpression33.Table = table5;
            column33.Expression = columnExpression33;
            selectQuery5.Columns.Add(column31);
            selectQuery5.Columns.Add(column32);
            selectQuery5.Columns.Add(column33);
            selectQuery5.Name = "stoly";
            selectQuery5.Tables.Add(table5);
            this.dsSqlPokladnicka.Queries.AddRange(new DevExpress.DataAccess.Sql.SqlQuery[] {
            selectQuery3,
            selectQuery4,
            selectQuery5});
            this.dsSqlPokladnicka.ResultSchemaSerializable = resources.GetString("dsSqlPokladnicka.ResultSchemaSerializable");
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dpCheckout,
            this.dpTiles,
            this.dpPricelist,
            this.dpRozprac,
            this.dpInfo,
            this.dpKeyboard,
            this.dpStoly,
            this.dpFaktury});
            // 
            // dpCheckout
            // 
            this.dpCheckout.Controls.Add(this.dpCheckout_Container);
            this.dpCheckout.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dpCheckout.ID = new System.Guid("c951c3fd-9a38-4eca-80d7-a71ca9574e06");
            this.dpCheckout.Location = new System.Drawing.Point(583, 115);
            this.dpCheckout.Name = "dpCheckout";
            this.dpCheckout.Options.FloatOnDblClick = false;
            this.dpCheckout.Options.ShowCloseButton = false;
            this.dpCheckout.OriginalSize = new System.Drawing.Size(654, 200);
            this.dpCheckout.Size = new System.Drawing.Size(654, 546);
            this.dpCheckout.Text = "Účtenka";
            // 
            // dpCheckout_Container
            // 
            this.dpCheckout_Container.Controls.Add(this.panelUctenka);
            this.dpCheckout_Container.Controls.Add(this.panelFaktura);
            this.dpCheckout_Container.Location = new System.Drawing.Point(5, 38);
            this.dpCheckout_Container.Name = "dpCheckout_Container";
            this.dpCheckout_Container.Size = new System.Drawing.Size(645, 504);
            this.dpCheckout_Container.TabIndex = 0;
            // 
            // panelFaktura
            // 
            this.panelFaktura.Controls.Add(this.panelControl5);
            this.panelFaktura.Controls.Add(this.splitterControl2);
            this.panelFaktura.Controls.Add(this.scrollableFaktura);
            this.panelFaktura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFaktura.Location = new System.Drawing.Point(0, 0);
            this.panelFaktura.Name = "panelFaktura";
            this.panelFaktura.Size = new System.Drawing.Size(645, 504);
            this.panelFaktura.TabIndex = 1;
            this.panelFaktura.Visible = false;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.gcPolozky);
            this.panelControl5.Controls.Add(this.panelFakturyPolozky);
            this.panelControl5.Controls.Add(this.btnAddFakturaPolozka);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(2, 336);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(641, 166);
            this.panelControl5.TabIndex = 38;
            // 
            // btnAddFakturaPolozka
            // 
            this.btnAddFakturaPolozka.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnAddFakturaPolozka.Location = new System.Drawing.Point(2, 140);
            this.btnAddFakturaPolozka.Name = "btnAddFakturaPolozka";
            this.btnAddFakturaPolozka.Size = new System.Drawing.Size(637, 24);
            this.btnAddFakturaPolozka.TabIndex = 2;
            this.btnAddFakturaPolozka.Text = "Přidat položku";
            this.btnAddFakturaPolozka.Click += new System.EventHandler(this.btnAddFakturaPolozka_Click);
            // 
            // gcPolozky
            // 
            this.gcPolozky.DataMember = "uctenkaArchiv";
            this.gcPolozky.DataSource = this.dsSqlFakturyPolozky;
            this.gcPolozky.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPolozky.Location = new System.Drawing.Point(2, 2);
            this.gcPolozky.MainView = this.gvPolozky;
            this.gcPolozky.MenuManager = this.ribbonControl3;
            this.gcPolozky.Name = "gcPolozky";
            this.gcPolozky.Size = new System.Drawing.Size(637, 86);
            this.gcPolozky.TabIndex = 0;
            this.gcPolozky.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPolozky});
            // 
            // dsSqlFakturyPolozky
            // 
            this.dsSqlFakturyPolozky.ConnectionName = "Pokladnicka";
            this.dsSqlFakturyPolozky.Name = "dsSqlFakturyPolozky";
            columnExpression34.ColumnName = "ID";
            table6.MetaSerializable = "30|30|125|320";
            table6.Name = "uctenkaArchiv";
            columnExpression34.Table = table6;
            column34.Expression = columnExpression34;
            columnExpression35.ColumnName = "Kod";
            columnExpression35.Table = table6;
            column35.Expression = columnExpression35;
            columnExpression36.ColumnName = "EAN";
            columnExpression36.Table = table6;
            column36.Expression = columnExpression36;
            columnExpression37.ColumnName = "PLU";
            columnExpression37.Table = table6;
            column37.Expression = columnExpression37;
            columnExpression38.ColumnName = "Nazev";
            columnExpression38.Table = table6;
            column38.Expression = columnExpression38;
            columnExpression39.ColumnName = "MJ";
            columnExpression39.Table = table6;
            column39.Expression = columnExpression39;
            columnExpression40.ColumnName = "Skupina";
            columnExpression40.Table = table6;
            column40.Expression = columnExpression40;
            columnExpression41.ColumnName = "Cena";
            columnExpression41.Table = table6;
            column41.Expression = columnExpression41;
            columnExpression42.ColumnName = "CenaNakup";
            columnExpression42.Table = table6;
            column42.Expression = columnExpression42;
            columnExpression43.ColumnName = "SazbaDPH";
            columnExpression43.Table = table6;
            column43.Expression = columnExpression43;
            columnExpression44.ColumnName = "Mnozstvi";
            columnExpression44.Table = table6;
            column44.Expression = columnExpression44;
            columnExpression45.ColumnName = "Sleva";
            columnExpression45.Table = table6;
            column45.Expression = columnExpression45;
            columnExpression46.ColumnName = "CenaCelkem";
            columnExpression46.Table = table6;
            column46.Expression = columnExpression46;
            columnExpression47.ColumnName = "EETSpec";
            columnExpression47.Table = table6;
            column47.Expression = columnExpression47;
            selectQuery6.Columns.Add(column34);
            selectQuery6.Columns.Add(column35);
            selectQuery6.Columns.Add(column36);
            selectQuery6.Columns.Add(column37);
            selectQuery6.Columns.Add(column38);
            selectQuery6.Columns.Add(column39);
            selectQuery6.Columns.Add(column40);
            selectQuery6.Columns.Add(column41);
            selectQuery6.Columns.Add(column42);
            selectQuery6.Columns.Add(column43);
            selectQuery6.Columns.Add(column44);
            selectQuery6.Columns.Add(column45);
            selectQuery6.Columns.Add(column46);
            selectQuery6.Columns.Add(column47);
            selectQuery6.Name = "uctenkaArchiv";
            selectQuery6.Tables.Add(table6);
            this.dsSqlFakturyPolozky.Queries.AddRange(new DevExpress.DataAccess.Sql.SqlQuery[] {
            selectQuery6});
            this.dsSqlFakturyPolozky.ResultSchemaSerializable = resources.GetString("dsSqlFakturyPolozky.ResultSchemaSerializable");
            // 
            // gvPolozky
            // 
            this.gvPolozky.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKod,
            this.colEAN,
            this.colPLU,
            this.gridColumn28,
            this.gridColumn29,
            this.colSazbaDPH,
            this.colMnozstvi,
            this.colSleva,
            this.colCenaCelkem,
            this.colEETSpec});
            this.gvPolozky.GridControl = this.gcPolozky;
            this.gvPolozky.Name = "gvPolozky";
            this.gvPolozky.OptionsBehavior.Editable = false;
            this.gvPolozky.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPolozky.OptionsView.ShowGroupPanel = false;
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
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Název";
            this.gridColumn28.FieldName = "Nazev";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            this.gridColumn28.Width = 150;
            // 
            // gridColumn29
            // 
            this.gridColumn29.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn29.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn29.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn29.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn29.Caption = "Cena";
            this.gridColumn29.DisplayFormat.FormatString = "#,0.00";
            this.gridColumn29.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn29.FieldName = "Cena";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 4;
            this.gridColumn29.Width = 96;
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
            // colEETSpec
            // 
            this.colEETSpec.FieldName = "EETSpec";
            this.colEETSpec.Name = "colEETSpec";
            // 
            // panelFakturyPolozky
            // 
            this.panelFakturyPolozky.Controls.Add(this.labelControl21);
            this.panelFakturyPolozky.Controls.Add(this.labelControl15);
            this.panelFakturyPolozky.Controls.Add(this.labelControl13);
            this.panelFakturyPolozky.Controls.Add(this.labelControl12);
            this.panelFakturyPolozky.Controls.Add(this.labelControl6);
            this.panelFakturyPolozky.Controls.Add(this.laFakturyPolozkyKod);
            this.panelFakturyPolozky.Controls.Add(this.teFaPolozkySleva);
            this.panelFakturyPolozky.Controls.Add(this.teFaPolozkyCena);
            this.panelFakturyPolozky.Controls.Add(this.teFaPolozkyMnozstvi);
            this.panelFakturyPolozky.Controls.Add(this.teFaPolozkyDPH);
            this.panelFakturyPolozky.Controls.Add(this.teFaPolozkyNazev);
            this.panelFakturyPolozky.Controls.Add(this.teFaPolozkyKod);
            this.panelFakturyPolozky.Controls.Add(this.laFakturyPolozkyEAN);
            this.panelFakturyPolozky.Controls.Add(this.teFaPolozkyEAN);
            this.panelFakturyPolozky.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelFakturyPolozky.Location = new System.Drawing.Point(2, 88);
            this.panelFakturyPolozky.Name = "panelFakturyPolozky";
            this.panelFakturyPolozky.Size = new System.Drawing.Size(637, 52);
            this.panelFakturyPolozky.TabIndex = 1;
            // 
            // labelControl21
            // 
            this.labelControl21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl21.Location = new System.Drawing.Point(598, 6);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(27, 13);
            this.labelControl21.TabIndex = 145;
            this.labelControl21.Text = "Sleva";
            // 
            // labelControl15
            // 
            this.labelControl15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl15.Location = new System.Drawing.Point(509, 6);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(23, 13);
            this.labelControl15.TabIndex = 144;
        }
    }
}
