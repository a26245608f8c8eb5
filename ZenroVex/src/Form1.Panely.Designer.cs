using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.IO.Compression;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;

using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using System.Net.Sockets;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Columns;

namespace ZenroVex
{
    public partial class Form1 : Form
    {
        #region Initialize

        /// <summary>
        /// Fill-docked grids are added before their Top-docked siblings because WinForms docks in
        /// reverse add order; swapping them lets the grid cover the search box or group tiles.
        /// </summary>
        private void InitializeComponentPart8()
        {
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement5 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();

            this.pcCheckoutPrice.Controls.Add(this.teCheckoutPrice);
            this.pcCheckoutPrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcCheckoutPrice.Location = new System.Drawing.Point(2, 2);
            this.pcCheckoutPrice.Name = "pcCheckoutPrice";
            this.pcCheckoutPrice.Size = new System.Drawing.Size(641, 44);
            this.pcCheckoutPrice.TabIndex = 5;
            // 
            // teCheckoutPrice
            // 
            this.teCheckoutPrice.Dock = DockStyle.Fill;
            this.teCheckoutPrice.EditValue = "0.00";
            this.teCheckoutPrice.Enabled = false;
            this.teCheckoutPrice.Location = new System.Drawing.Point(0, 0);
            this.teCheckoutPrice.Name = "teCheckoutPrice";
            this.teCheckoutPrice.Properties.Appearance.BackColor = System.Drawing.Color.LightCyan;
            this.teCheckoutPrice.Properties.Appearance.Font = new System.Drawing.Font("Century Gothic", 20F);
            this.teCheckoutPrice.Properties.Appearance.Options.UseBackColor = true;
            this.teCheckoutPrice.Properties.Appearance.Options.UseFont = true;
            this.teCheckoutPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.teCheckoutPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teCheckoutPrice.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.teCheckoutPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.teCheckoutPrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teCheckoutPrice.Properties.DisplayFormat.FormatString = "Custom \"### ##0.00\"";
            this.teCheckoutPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.teCheckoutPrice.Properties.EditFormat.FormatString = "### ##0.00";
            this.teCheckoutPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.teCheckoutPrice.Size = new System.Drawing.Size(641, 38);
            this.teCheckoutPrice.TabIndex = 2;
            // 
            // dpInfo
            // 
            this.dpInfo.Appearance.BackColor = System.Drawing.Color.White;
            this.dpInfo.Appearance.Options.UseBackColor = true;
            this.dpInfo.Controls.Add(this.dpInfo_Container);
            this.dpInfo.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dpInfo.ID = new System.Guid("56e91802-daed-499d-b0aa-5e570a7915f1");
            this.dpInfo.Location = new System.Drawing.Point(0, 561);
            this.dpInfo.Name = "dpInfo";
            this.dpInfo.Options.AllowFloating = false;
            this.dpInfo.Options.FloatOnDblClick = false;
            this.dpInfo.Options.ResizeDirection = DevExpress.XtraBars.Docking.Helpers.ResizeDirection.None;
            this.dpInfo.Options.ShowAutoHideButton = false;
            this.dpInfo.Options.ShowMaximizeButton = false;
            this.dpInfo.OriginalSize = new System.Drawing.Size(200, 100);
            this.dpInfo.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dpInfo.SavedIndex = 4;
            this.dpInfo.Size = new System.Drawing.Size(583, 100);
            this.dpInfo.Text = "Informace";
            // 
            // dpInfo_Container
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.dpInfo_Container, DevExpress.Utils.DefaultBoolean.Default);
            this.dpInfo_Container.Controls.Add(this.laInfoPanelText);
            this.dpInfo_Container.Location = new System.Drawing.Point(4, 38);
            this.dpInfo_Container.Name = "dpInfo_Container";
            this.dpInfo_Container.Size = new System.Drawing.Size(575, 58);
            this.dpInfo_Container.TabIndex = 0;
            // 
            // laInfoPanelText
            // 
            this.laInfoPanelText.AllowHtmlString = true;
            this.laInfoPanelText.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laInfoPanelText.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.laInfoPanelText.Appearance.Options.UseFont = true;
            this.laInfoPanelText.Appearance.Options.UseForeColor = true;
            this.laInfoPanelText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.laInfoPanelText.Cursor = System.Windows.Forms.Cursors.Default;
            this.laInfoPanelText.Dock = System.Windows.Forms.DockStyle.Top;
            this.laInfoPanelText.Location = new System.Drawing.Point(0, 0);
            this.laInfoPanelText.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.laInfoPanelText.Name = "laInfoPanelText";
            this.laInfoPanelText.Padding = new System.Windows.Forms.Padding(5);
            this.laInfoPanelText.Size = new System.Drawing.Size(575, 10);
            this.laInfoPanelText.TabIndex = 42;
            this.laInfoPanelText.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.laInfoPanelText_HyperlinkClick);
            // 
            // dpPricelist
            // 
            this.dpPricelist.Controls.Add(this.dpPriceList_Container);
            this.dpPricelist.DockedAsTabbedDocument = true;
            this.dpPricelist.FloatLocation = new System.Drawing.Point(334, 268);
            this.dpPricelist.FloatSize = new System.Drawing.Size(491, 259);
            this.dpPricelist.FloatVertical = true;
            this.dpPricelist.ID = new System.Guid("14622b91-12a4-4e19-aca6-865a5bc7148e");
            this.dpPricelist.Name = "dpPricelist";
            this.dpPricelist.Options.FloatOnDblClick = false;
            this.dpPricelist.Options.ShowCloseButton = false;
            this.dpPricelist.OriginalSize = new System.Drawing.Size(428, 200);
            this.dpPricelist.SavedIndex = 2;
            this.dpPricelist.SavedMdiDocument = true;
            this.dpPricelist.Text = "Ceník";
            // 
            // dpPriceList_Container
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.dpPriceList_Container, DevExpress.Utils.DefaultBoolean.Default);
            this.dpPriceList_Container.Controls.Add(this.pcPriceList);
            this.dpPriceList_Container.Controls.Add(this.scPriceList);
            this.dpPriceList_Container.Location = new System.Drawing.Point(0, 0);
            this.dpPriceList_Container.Name = "dpPriceList_Container";
            this.dpPriceList_Container.Size = new System.Drawing.Size(577, 416);
            this.dpPriceList_Container.TabIndex = 0;
            // 
            // pcPriceList
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.pcPriceList, DevExpress.Utils.DefaultBoolean.Default);
            this.pcPriceList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcPriceList.Controls.Add(this.gcPriceList);
            this.pcPriceList.Dock = DockStyle.Fill;
            this.pcPriceList.Location = new System.Drawing.Point(0, 26);
            this.pcPriceList.Name = "pcPriceList";
            this.pcPriceList.Size = new System.Drawing.Size(577, 390);
            this.pcPriceList.TabIndex = 0;
            // 
            // scPriceList
            // 
            this.scPriceList.Client = this.gcPriceList;
            this.scPriceList.Dock = System.Windows.Forms.DockStyle.Top;
            this.scPriceList.Location = new System.Drawing.Point(0, 0);
            this.scPriceList.MenuManager = this.ribbonControl3;
            this.scPriceList.Name = "scPriceList";
            this.scPriceList.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12.32F);
            this.scPriceList.Properties.Appearance.Options.UseFont = true;
            this.scPriceList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
    new DevExpress.XtraEditors.Repository.ClearButton(),
    new DevExpress.XtraEditors.Repository.SearchButton()});
            this.scPriceList.Properties.Client = this.gcPriceList;
            this.scPriceList.Properties.NullValuePrompt = "Hledat v ceníku";
            this.scPriceList.Size = new System.Drawing.Size(577, 26);
            this.scPriceList.TabIndex = 1;
            this.scPriceList.KeyDown += scPriceList_KeyDown;
            // 
            // dpRozprac
            // 
            this.dpRozprac.Controls.Add(this.dpRozprac_Container);
            this.dpRozprac.DockedAsTabbedDocument = true;
            this.dpRozprac.FloatLocation = new System.Drawing.Point(535, 284);
            this.dpRozprac.ID = new System.Guid("bc91c7c5-d7ec-4387-b454-79ce1e84b8bb");
            this.dpRozprac.Name = "dpRozprac";
            this.dpRozprac.Options.FloatOnDblClick = false;
            this.dpRozprac.Options.ShowCloseButton = false;
            this.dpRozprac.Options.ShowMaximizeButton = false;
            this.dpRozprac.OriginalSize = new System.Drawing.Size(200, 200);
            this.dpRozprac.SavedIndex = 3;
            this.dpRozprac.SavedMdiDocument = true;
            this.dpRozprac.Text = "Rozpracované účtenky";
            // 
            // dpRozprac_Container
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.dpRozprac_Container, DevExpress.Utils.DefaultBoolean.Default);
            this.dpRozprac_Container.Controls.Add(this.gcRozprac);
            this.dpRozprac_Container.Controls.Add(this.scRozpracovane);
            this.dpRozprac_Container.Location = new System.Drawing.Point(0, 0);
            this.dpRozprac_Container.Name = "dpRozprac_Container";
            this.dpRozprac_Container.Size = new System.Drawing.Size(577, 416);
            this.dpRozprac_Container.TabIndex = 0;
            // 
            // gcRozprac
            // 
            this.gcRozprac.DataMember = "nakupRozprac";
            this.gcRozprac.DataSource = this.dsSqlPokladnicka;
            this.gcRozprac.Dock = DockStyle.Fill;
            this.gcRozprac.Location = new System.Drawing.Point(0, 26);
            this.gcRozprac.MainView = this.gvRozprac;
            this.gcRozprac.MenuManager = this.ribbonControl3;
            this.gcRozprac.Name = "gcRozprac";
            this.gcRozprac.Size = new System.Drawing.Size(577, 390);
            this.gcRozprac.TabIndex = 0;
            this.gcRozprac.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRozprac});
            this.gcRozprac.KeyDown += gcRozprac_KeyDown;
            this.gcRozprac.KeyPress += gcRozprac_KeyPress;
            // 
            // gvRozprac
            // 
            this.gvRozprac.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvRozprac.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazev,
            this.colCena});
            this.gvRozprac.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvRozprac.GridControl = this.gcRozprac;
            this.gvRozprac.Name = "gvRozprac";
            this.gvRozprac.OptionsBehavior.Editable = false;
            this.gvRozprac.OptionsBehavior.ReadOnly = true;
            this.gvRozprac.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRozprac.OptionsView.ShowGroupPanel = false;
            this.gvRozprac.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvRozprac.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvRozprac_RowClick);
            this.gvRozprac.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvRozprac_PopupMenuShowing);
            this.gvRozprac.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvRozprac_KeyDown);
            // 
            // colNazev
            // 
            this.colNazev.Caption = "Název";
            this.colNazev.FieldName = "Nazev";
            this.colNazev.Name = "colNazev";
            this.colNazev.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colNazev.Visible = true;
            this.colNazev.VisibleIndex = 0;
            this.colNazev.Width = 349;
            // 
            // colCena
            // 
            this.colCena.AppearanceCell.Options.UseTextOptions = true;
            this.colCena.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCena.AppearanceHeader.Options.UseTextOptions = true;
            this.colCena.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCena.DisplayFormat.FormatString = "0.00";
            this.colCena.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCena.FieldName = "Cena";
            this.colCena.Name = "colCena";
            this.colCena.OptionsColumn.FixedWidth = true;
            this.colCena.Visible = true;
            this.colCena.VisibleIndex = 1;
            this.colCena.Width = 100;
            // 
            // scRozpracovane
            // 
            this.scRozpracovane.Client = this.gcRozprac;
            this.scRozpracovane.Dock = System.Windows.Forms.DockStyle.Top;
            this.scRozpracovane.Location = new System.Drawing.Point(0, 0);
            this.scRozpracovane.MenuManager = this.ribbonControl3;
            this.scRozpracovane.Name = "scRozpracovane";
            this.scRozpracovane.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12.32F);
            this.scRozpracovane.Properties.Appearance.Options.UseFont = true;
            this.scRozpracovane.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
    new DevExpress.XtraEditors.Repository.ClearButton(),
    new DevExpress.XtraEditors.Repository.SearchButton()});
            this.scRozpracovane.Properties.Client = this.gcRozprac;
            this.scRozpracovane.Properties.NullValuePrompt = "Hledat v rozpracovaných (Ctrl+Alt+F)";
            this.scRozpracovane.Size = new System.Drawing.Size(577, 26);
            this.scRozpracovane.TabIndex = 4;
            this.scRozpracovane.KeyDown += scRozpracovane_KeyDown;
            // 
            // dpTiles
            // 
            this.dpTiles.Controls.Add(this.dpTiles_Container);
            this.dpTiles.DockedAsTabbedDocument = true;
            this.dpTiles.FloatLocation = new System.Drawing.Point(377, 270);
            this.dpTiles.ID = new System.Guid("4ad36650-2db4-43f7-ba79-5d25f80b9c9b");
            this.dpTiles.Name = "dpTiles";
            this.dpTiles.Options.ShowCloseButton = false;
            this.dpTiles.Options.ShowMaximizeButton = false;
            this.dpTiles.OriginalSize = new System.Drawing.Size(344, 200);
            this.dpTiles.Text = "Skupiny";
            // 
            // dpTiles_Container
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.dpTiles_Container, DevExpress.Utils.DefaultBoolean.Default);
            this.dpTiles_Container.Controls.Add(this.gcTilesItems);
            this.dpTiles_Container.Controls.Add(this.splitterControl1);
            this.dpTiles_Container.Controls.Add(this.panelControl3);
            this.dpTiles_Container.Location = new System.Drawing.Point(0, 0);
            this.dpTiles_Container.Name = "dpTiles_Container";
            this.dpTiles_Container.Size = new System.Drawing.Size(577, 416);
            this.dpTiles_Container.TabIndex = 0;
            // 
            // gcTilesItems
            // 
            this.gcTilesItems.DataMember = "cenik";
            this.gcTilesItems.DataSource = this.dsSqlPokladnickaCenik;
            this.gcTilesItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTilesItems.Location = new System.Drawing.Point(0, 214);
            this.gcTilesItems.MainView = this.tvItems;
            this.gcTilesItems.Name = "gcTilesItems";
            this.gcTilesItems.Size = new System.Drawing.Size(577, 202);
            this.gcTilesItems.TabIndex = 2;
            this.gcTilesItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tvItems,
            this.gridView1});
            this.gcTilesItems.KeyDown += gcTilesItems_KeyDown;
            // 
            // tvItems
            // 
            this.tvItems.Appearance.ItemPressed.BackColor = System.Drawing.Color.Gray;
            this.tvItems.Appearance.ItemPressed.Options.UseBackColor = true;
            this.tvItems.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tvItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.tvItems.FocusBorderColor = System.Drawing.Color.Transparent;
            this.tvItems.GridControl = this.gcTilesItems;
            this.tvItems.Name = "tvItems";
            this.tvItems.OptionsBehavior.ReadOnly = true;
            this.tvItems.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tvItems.OptionsTiles.IndentBetweenItems = 4;
            this.tvItems.OptionsTiles.ItemBorderVisibility = DevExpress.XtraEditors.TileItemBorderVisibility.Always;
            this.tvItems.OptionsTiles.ItemSize = new System.Drawing.Size(180, 80);
            this.tvItems.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tvItems.OptionsTiles.RowCount = 0;
            this.tvItems.OptionsTiles.ShowGroupText = false;
            tileViewItemElement1.Appearance.Normal.FontSizeDelta = 1;
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Column = this.gridColumn1;
            tileViewItemElement1.Text = "gridColumn1";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileViewItemElement2.Appearance.Normal.BackColor = System.Drawing.Color.Transparent;
            tileViewItemElement2.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 11.25F);
            tileViewItemElement2.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement2.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement2.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement2.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            tileViewItemElement2.Appearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            tileViewItemElement2.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileViewItemElement2.Column = this.gridColumn2;
            tileViewItemElement2.Text = "gridColumn2";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileViewItemElement2.TextLocation = new System.Drawing.Point(0, 20);
            tileViewItemElement3.Appearance.Normal.FontSizeDelta = 2;
            tileViewItemElement3.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement3.Column = this.gridColumn3;
            tileViewItemElement3.Text = "gridColumn3";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileViewItemElement4.Appearance.Normal.FontSizeDelta = 1;
            tileViewItemElement4.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement4.Column = this.gridColumn6;
            tileViewItemElement4.Text = "gridColumn6";
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            this.tvItems.TileTemplate.Add(tileViewItemElement1);
            this.tvItems.TileTemplate.Add(tileViewItemElement2);
            this.tvItems.TileTemplate.Add(tileViewItemElement3);
            this.tvItems.TileTemplate.Add(tileViewItemElement4);
            this.tvItems.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tvItems_ItemClick);
            this.tvItems.ItemRightClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tvItems_ItemRightClick);
            this.tvItems.ItemPress += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tvItems_ItemPress);
            this.tvItems.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.tvItems_ItemCustomize);
            this.tvItems.Click += new EventHandler(this.tvItems_Click);
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn4.Caption = "PLU";
            this.gridColumn4.FieldName = "PLU";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.FixedWidth = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 50;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn5.Caption = "EAN";
            this.gridColumn5.FieldName = "EAN";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.FixedWidth = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 50;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Options.HighPriority = true;
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn7.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn7.Caption = "DPH";
            this.gridColumn7.DisplayFormat.FormatString = "0\"%\"";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn7.FieldName = "SazbaDPH";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.FixedWidth = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 36;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn8.Caption = "Skupina";
            this.gridColumn8.FieldName = "Skupina";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn9.Caption = "Množství na skladě";
            this.gridColumn9.FieldName = "Mnozstvi";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.OrangeRed;
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView1.GridControl = this.gcTilesItems;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.Options.HighPriority = true;
            this.gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn10.Caption = "Kód";
            this.gridColumn10.FieldName = "Kod";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.FixedWidth = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 70;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn11.Caption = "Název";
            this.gridColumn11.FieldName = "Nazev";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            this.gridColumn11.Width = 260;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.Options.HighPriority = true;
            this.gridColumn12.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn12.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn12.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn12.Caption = "Cena";
            this.gridColumn12.DisplayFormat.FormatString = "0.00";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn12.FieldName = "Cena";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.FixedWidth = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;
            this.gridColumn12.Width = 100;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn13.Caption = "PLU";
            this.gridColumn13.FieldName = "PLU";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.FixedWidth = true;
            this.gridColumn13.Width = 50;
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn14.Caption = "EAN";
            this.gridColumn14.FieldName = "EAN";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.FixedWidth = true;
            this.gridColumn14.Width = 50;
            // 
            // gridColumn15
            // 
            this.gridColumn15.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn15.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn15.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn15.Caption = "MJ";
            this.gridColumn15.FieldName = "MJ";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.FixedWidth = true;
            this.gridColumn15.Width = 30;
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceCell.Options.HighPriority = true;
            this.gridColumn16.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn16.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn16.Caption = "DPH";
            this.gridColumn16.DisplayFormat.FormatString = "0\"%\"";
            this.gridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn16.FieldName = "SazbaDPH";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.FixedWidth = true;
            this.gridColumn16.Width = 36;
            // 
            // gridColumn17
            // 
            this.gridColumn17.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn17.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn17.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn17.Caption = "Skupina";
            this.gridColumn17.FieldName = "Skupina";
            this.gridColumn17.Name = "gridColumn17";
            // 
            // gridColumn18
            // 
            this.gridColumn18.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn18.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn18.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn18.Caption = "Množství na skladě";
            this.gridColumn18.FieldName = "Mnozstvi";
            this.gridColumn18.Name = "gridColumn18";
            // 
            // splitterControl1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.splitterControl1, DevExpress.Utils.DefaultBoolean.Default);
            this.splitterControl1.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.splitterControl1.Appearance.Options.UseBackColor = true;
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(0, 202);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(577, 12);
            this.splitterControl1.TabIndex = 4;
            this.splitterControl1.TabStop = false;
            // 
            // panelControl3
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panelControl3, DevExpress.Utils.DefaultBoolean.Default);
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.gcTilesGroups);
            this.panelControl3.Controls.Add(this.panelControl2);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.MinimumSize = new System.Drawing.Size(0, 50);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(577, 202);
            this.panelControl3.TabIndex = 6;
            // 
            // gcTilesGroups
            // 
            this.gcTilesGroups.DataMember = "skupiny";
            this.gcTilesGroups.DataSource = this.dsSqlPokladnickaCenik;
            this.gcTilesGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gcTilesGroups.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcTilesGroups.Location = new System.Drawing.Point(0, 0);
            this.gcTilesGroups.MainView = this.tvGroups;
            this.gcTilesGroups.MinimumSize = new System.Drawing.Size(0, 50);
            this.gcTilesGroups.Name = "gcTilesGroups";
            this.gcTilesGroups.Size = new System.Drawing.Size(577, 172);
            this.gcTilesGroups.TabIndex = 3;
            this.gcTilesGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tvGroups,
            this.gridView2});
            this.gcTilesGroups.KeyDown += gcTilesGroups_KeyDown;
            // 
            // tvGroups
            // 
            this.tvGroups.Appearance.ItemFocused.BorderColor = System.Drawing.Color.Gray;
            this.tvGroups.Appearance.ItemFocused.Options.UseBorderColor = true;
            this.tvGroups.Appearance.ItemNormal.BorderColor = System.Drawing.Color.Gainsboro;
            this.tvGroups.Appearance.ItemNormal.Options.UseBorderColor = true;
            this.tvGroups.Appearance.ItemPressed.BackColor = System.Drawing.Color.Gray;
            this.tvGroups.Appearance.ItemPressed.Options.UseBackColor = true;
            this.tvGroups.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tvGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.tileViewColumn1});
            this.tvGroups.FocusBorderColor = System.Drawing.Color.Transparent;
            this.tvGroups.GridControl = this.gcTilesGroups;
            this.tvGroups.Name = "tvGroups";
            this.tvGroups.OptionsBehavior.ReadOnly = true;
            this.tvGroups.OptionsTiles.HighlightFocusedTileOnGridLoad = true;
            this.tvGroups.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tvGroups.OptionsTiles.IndentBetweenItems = 4;
            this.tvGroups.OptionsTiles.ItemSize = new System.Drawing.Size(120, 40);
            this.tvGroups.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tvGroups.OptionsTiles.RowCount = 0;
            this.tvGroups.OptionsTiles.ShowGroupText = false;
            tileViewItemElement5.Column = this.tileViewColumn1;
            tileViewItemElement5.Text = "tileViewColumn1";
            tileViewItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tvGroups.TileTemplate.Add(tileViewItemElement5);
            this.tvGroups.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tvGroups_ItemClick);
            this.tvGroups.ItemRightClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tvGroups_ItemRightClick);
            this.tvGroups.ItemPress += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tvGroups_ItemPress);
            this.tvGroups.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.tvGroups_ItemCustomize);
            this.tvGroups.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.tvGroups_FocusedRowChanged);
            this.tvGroups.Click += new EventHandler(this.tvGroups_Click);
            this.tvGroups.RowCountChanged += new EventHandler(this.tvGroups_RowCountChanged);
            // 
            // gridView2
            // 
            this.gridView2.Appearance.FocusedRow.BackColor = System.Drawing.Color.OrangeRed;
            this.gridView2.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView2.GridControl = this.gcTilesGroups;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsBehavior.ReadOnly = true;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn19
            // 
            this.gridColumn19.AppearanceCell.Options.HighPriority = true;
            this.gridColumn19.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn19.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridColumn19.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn19.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn19.Caption = "Kód";
            this.gridColumn19.FieldName = "Kod";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.FixedWidth = true;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 0;
            this.gridColumn19.Width = 70;
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn20.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn20.Caption = "Název";
            this.gridColumn20.FieldName = "Nazev";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 1;
            this.gridColumn20.Width = 260;
            // 
            // gridColumn21
            // 
            this.gridColumn21.AppearanceCell.Options.HighPriority = true;
            this.gridColumn21.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn21.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn21.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn21.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn21.Caption = "Cena";
            this.gridColumn21.DisplayFormat.FormatString = "0.00";
            this.gridColumn21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn21.FieldName = "Cena";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.FixedWidth = true;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 2;
            this.gridColumn21.Width = 100;
            // 
            // gridColumn22
            // 
            this.gridColumn22.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn22.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn22.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn22.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn22.Caption = "PLU";
            this.gridColumn22.FieldName = "PLU";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.FixedWidth = true;
            this.gridColumn22.Width = 50;
            // 
            // gridColumn23
            // 
            this.gridColumn23.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn23.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn23.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn23.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn23.Caption = "EAN";
            this.gridColumn23.FieldName = "EAN";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.FixedWidth = true;
            this.gridColumn23.Width = 50;
            // 
            // gridColumn24
            // 
            this.gridColumn24.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn24.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn24.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn24.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn24.Caption = "MJ";
            this.gridColumn24.FieldName = "MJ";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.FixedWidth = true;
            this.gridColumn24.Width = 30;
            // 
            // gridColumn25
            // 
            this.gridColumn25.AppearanceCell.Options.HighPriority = true;
            this.gridColumn25.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn25.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn25.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn25.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn25.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn25.Caption = "DPH";
            this.gridColumn25.DisplayFormat.FormatString = "0\"%\"";
            this.gridColumn25.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn25.FieldName = "SazbaDPH";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.FixedWidth = true;
            this.gridColumn25.Width = 36;
            // 
            // gridColumn26
            // 
            this.gridColumn26.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn26.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn26.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn26.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn26.Caption = "Skupina";
            this.gridColumn26.FieldName = "Skupina";
            this.gridColumn26.Name = "gridColumn26";
            // 
            // gridColumn27
            // 
            this.gridColumn27.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn27.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn27.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn27.Caption = "Množství na skladě";
            this.gridColumn27.FieldName = "Mnozstvi";
            this.gridColumn27.Name = "gridColumn27";
            // 
            // panelControl2
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panelControl2, DevExpress.Utils.DefaultBoolean.Default);
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnNoFilter);
            this.panelControl2.Controls.Add(this.laFilter);
            this.panelControl2.Dock = DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 172);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(577, 30);
            this.panelControl2.TabIndex = 5;
            this.panelControl2.Visible = false;
            // 
            // btnNoFilter
            // 
            this.btnNoFilter.AllowFocus = false;
            this.btnNoFilter.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnNoFilter.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.btnNoFilter.Appearance.Options.UseBackColor = true;
            this.btnNoFilter.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnNoFilter.Location = new System.Drawing.Point(454, 0);
            this.btnNoFilter.Name = "btnNoFilter";
            this.btnNoFilter.Size = new System.Drawing.Size(120, 30);
            this.btnNoFilter.TabIndex = 1;
            this.btnNoFilter.Text = "Všechny skupiny";
            this.btnNoFilter.Click += new System.EventHandler(this.btnNoFilter_Click);
            // 
            // laFilter
            // 
            this.laFilter.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laFilter.Appearance.Options.UseFont = true;
            this.laFilter.Location = new System.Drawing.Point(9, 6);
            this.laFilter.Name = "laFilter";
            this.laFilter.Size = new System.Drawing.Size(108, 18);
            this.laFilter.TabIndex = 0;
        }

        #endregion
    }
}
