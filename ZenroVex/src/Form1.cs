/*
 * Holds the shared state of the main form: the SQLite connection, fields for the current checkout
 * and price-list item, settings values, cached sound players, and the DevExpress docking, ribbon,
 * grid and editor controls. The Db* helpers each build a fresh command on sqlConn, bind their
 * values as @p0, @p1 and so on, and dispose the command after one execution, so sqlConn must
 * already be open before the first of them runs. PlaySound reads SettingsVypnoutZvuky and rootPath
 * and fills SoundKeyboard and SoundError on first use. ObnovUctenku refills dsSqlPokladnicka,
 * while CelkemUctenky bypasses it and sums the uctenka table directly.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using SkiaSharp;
using SkiaSharp.Views.Desktop;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Management;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace ZenroVex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// One connection object serves the whole form. SQLite locks the entire database file while
        /// a write is in progress, so a second connection or process that writes at the same time
        /// waits and can fail with a "database is locked" error. Keep write transactions short.
        /// ADO.NET connection objects are not meant for concurrent use from several threads, so
        /// work on another thread needs its own connection.
        /// </summary>
        private SQLiteConnection sqlConn;
        /// <summary>
        /// A reused command keeps its CommandText and its Parameters collection between executions.
        /// Reset both before each new statement, or the previous parameters are still attached to
        /// the next query.
        /// </summary>
        private SQLiteCommand sqlCmd;
        private WebCyravex.cyravex Cyravex;

        public WebUpdateService.UpdateService updateService;

        /// <summary>
        /// Decimal parsing and formatting follow the culture passed to them. Text written with one
        /// decimal separator can fail or be misread when parsed under a culture that uses another,
        /// so a value must be written and read back with the same culture.
        /// </summary>
        private CultureInfo customCulture;

        /// <summary>
        /// A DataSet allows concurrent reads, but writes must be serialised. Because this field is
        /// public, code outside this form can change it too, so every writer has to keep to the
        /// same thread or lock.
        /// </summary>
        public DataSet dataSetMain;
        public Display display;
        /// <summary>
        /// PlaySound joins rootPath, the sound name and ".wav" by plain concatenation, so rootPath
        /// must end with a directory separator: "C:\Data\" gives "C:\Data\Error.wav", but "C:\Data"
        /// gives "C:\DataError.wav". A null rootPath counts as empty, which gives a path relative
        /// to the current directory.
        /// </summary>
        public string rootPath;
        public string archivPath;
        public string dataPath;
        public string regPath;
        public int CheckoutUctenkaID;
        public int CheckoutID;                 // ID prítomnej polozky v pokladnici
        /// <summary>
        /// Decimal keeps base-10 fractions exact, so a quantity such as 1.5 or 0.1 is stored
        /// without error. For example, 0.1m * 3 is exactly 0.3m, where double gives
        /// 0.30000000000000004.
        /// </summary>
        public decimal CheckoutMnozstvi;          // Mnozstvi na jedne polozce
        public string CheckoutKod;
        public string CheckoutNazev;
        public decimal CheckoutDiscount;          // Sleva aktualnej polozky (kontroluje se zmena)
        /// <summary>
        /// Prices use decimal for the same reason: adding 0.10m ten times gives exactly 1.00m.
        /// Decimal arithmetic throws OverflowException instead of wrapping once a result passes
        /// about 7.9e28.
        /// </summary>
        public decimal CheckoutItemCena;          // Cena prítomnej polozky v pokladnici
        public decimal CheckoutItemDPH;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread through the message loop. Its handler
        /// may therefore touch grid columns directly, but a slow handler freezes the form. Setting
        /// Interval below 1 throws ArgumentOutOfRangeException.
        /// </summary>
        public System.Windows.Forms.Timer timerColBlink;
        public DevExpress.XtraGrid.Columns.GridColumn colToBlink;
        /// <summary>
        /// colToBlink stays null and this count stays 0 until a blink is started, so code that runs
        /// earlier sees those defaults.
        /// </summary>
        public int colToBlinkRemaining;
        /// <summary>
        /// DevExpress grid row handles number data rows from 0, so the default value 0 already
        /// points at the first data row rather than meaning no row.
        /// </summary>
        public int rowToBlink;

        // Nastavenia (z ini suborov)
        public bool SettingsPlatceDPH;
        public string PriceListKod;               // Aktualny polozka v cenniku - kod
        public string PriceListNazev;             // Aktualny polozka v cenniku - nazev
        public decimal PriceListCena;             // Aktualny polozka v cenniku - cena
        public decimal PriceListCenaNakup;        // Aktualny polozka v cenniku - cena
        public string RozpracID;                  // Aktualny ID rozpraceného dokladu
        public string RozpracNazev;               // Aktualny Nazev rozpraceného dokladu

        // SettingsGlobal
        public int SettingsPopupHintDelay;        // intNapovedaZpozdeni   
        /// <summary>
        /// Strings in this block are null, not empty, until the settings are loaded. Calling string
        /// methods on them before then throws NullReferenceException.
        /// </summary>
        public string SettingsCertPath;           // strCertPath
        public string SettingsCertPass;           // strCertPass
        public bool SettingsTestovaciProstredi;   // intTestovaciProstredi
        public string SettingsPrefixUctenka;      // strPrefixUctenka
        public bool SettingsBeznyRezimET;         // boolBeznyRezimET
        public string SettingsFirmaEmail;         // strFirmaEmail
        public string SettingsFirmaNazev;         // strFirmaNazev
        public string SettingsFirmaUlice;         // strFirmaUlice
        public string SettingsFirmaPSC;           // strFirmaPSC
        public string SettingsFirmaMisto;         // strFirmaMisto
        public string SettingsFirmaIC;            // strFirmaIC
        public bool SettingsCenikDoubleClick;     // boolCenikDoubleClick
        public bool SettingsZadavatCenuMnozstvi;  // boolZadavatCenuMnozstvi
        public string SettingsTypUctenky;         // intTypUctenky
        public bool SettingsPouzivatStravenky;    // boolPouzivatStravenky
        public string SettingsDefaultNazevPolozky; // strDefaultNazevPolozky
        public bool SettingsTiskBezDPH;           // boolTiskBezDPH
        public string SettingsNazevTiskarny;      // strNazevTiskarny
        /// <summary>
        /// When true, PlaySound returns at its first step, so no sound file is looked up, loaded or
        /// cached; after it is cleared, the next call loads the file at that point.
        /// </summary>
        public bool SettingsVypnoutZvuky;         // boolVypnoutZvuky
        public bool SettingsTisknoutCyravex;       // boolTisknoutCyravex
        public bool SettingsZadavatBezDPH;        // boolZadavatBezDPH
        public bool SettingsNahledPredTiskem;     // boolNahledPredTiskem
        public bool SettingsScaleTilesText;       // boolScaleTilesText
        public bool SettingsZaokrouhleniDoDPH;    // boolZaokrouhleni
        public bool SettingsOdepisovatMaterial;   // boolOdepisovatMaterial
        public bool SettingsNetisknoutDIC;        // boolNetisknoutDIC
        public bool SettingsKartouBezEET;         // boolKartouBezEET
        public bool SettingsPouzivatStoly;        // boolPouzivatStoly

        // SettingsExAdmin
        public Color ExInputBackgroundColorEdit;
        /// <summary>
        /// Until they are assigned, these three colours hold default(Color), which is Color.Empty:
        /// its IsEmpty is true and its alpha is 0. WinForms and DevExpress appearance settings read
        /// it as no colour set, not as black.
        /// </summary>
        public Color ExInputBackgroundColorNew;
        public Color ExInputBackgroundColor;
        public bool ExNoPrintZeroPrice;

        // mobilniObjednavkyTimer
        private System.Windows.Forms.Timer mobilniObjednavkyTimer;
        public int mobilniObjednavkyCount;

        // SettingsExInternal
        public float ScaleTilesSkupinyFontSize;
        /// <summary>
        /// A Font constructor throws ArgumentException for a size that is zero, negative or not
        /// finite. Both sizes default to 0 until they are assigned, so they must be set before they
        /// are used to build a font.
        /// </summary>
        public float ScaleTilesItemsFontSize;

        // PriceList
        public List<PriceListItem> priceList;                 //Položky cenniku
        /// <summary>
        /// These lists, like priceList, are null until assigned. A LINQ query or foreach over a
        /// null list throws, while an empty list just yields nothing.
        /// </summary>
        public List<PriceListGroup> priceListGroups;          //Skupiny cenniku
        public List<PriceListDPH> priceListDPH;

        // Menu
        private DevExpress.Utils.Menu.DXMenuItem[] checkoutMenuItems;
        private DevExpress.Utils.Menu.DXMenuItem[] priceListMenuItems;
        private DevExpress.Utils.Menu.DXMenuItem[] rozpracMenuItems;
        private DevExpress.Utils.Menu.DXMenuItem[] tilesSkupinyMenuItems;
        private DevExpress.Utils.Menu.DXMenuItem[] gridStolyMenuItems;
        private DevExpress.Utils.Menu.DXMenuItem[] stolyMenuItems;

        private string ribbonPreviousPage;

        private Ini.IniFile iniInstParam;
        public Ini.IniFile iniSettings;
        private Ini.IniFile iniInternalBuild;
        private Ini.IniFile iniSettingsEx;
        public Ini.IniFile iniLic;

        private Splash splash;
        /// <summary>
        /// SoundPlayer.Play returns at once and plays the sound on another thread. If the file is
        /// missing or is not a valid wave file, the error is thrown by the first Play, unless Load
        /// was called earlier.
        /// </summary>
        public System.Media.SoundPlayer SoundKeyboard;
        /// <summary>
        /// PlaySound stores a player here or in SoundKeyboard only after Load succeeds, and a
        /// catch-all discards every error. A missing file therefore makes each later call check
        /// File.Exists again, and a broken file makes each call retry Load. Any sound name other
        /// than these two gets a new, uncached player on every call.
        /// </summary>
        public System.Media.SoundPlayer SoundError;
        /// <summary>
        /// Starts as Keys.None, whose value is 0. Update it together with lastKeyTimestamp so that
        /// the stored time always belongs to the stored key.
        /// </summary>
        private Keys lastKey;
        /// <summary>
        /// Until the first key is stored, this holds DateTime.MinValue. An elapsed-time comparison
        /// against DateTime.Now on the first press therefore sees a gap of many centuries.
        /// </summary>
        private DateTime lastKeyTimestamp;

        //Faktury
        private Faktura focusedFaktura;

        /// <summary>
        /// These strings are null until assigned. Concatenating a null gives an empty piece, but
        /// calling a method on one throws NullReferenceException.
        /// </summary>
        private string sUUID;
        /// <summary>
        /// Starts as DateTime.MinValue until assigned. Test for that value before printing or
        /// sending it, because it is not a real date.
        /// </summary>
        private DateTime dDatumOdesl;
        private string sPKP;
        private string sBKP;
        private string sFIK;
        private string sOdpoved;
        private string sHlaseni;
        /// <summary>
        /// FileInfo caches Exists, Length and the timestamps on first read. After the file is
        /// written, moved or deleted, call Refresh, or those properties keep reporting the old
        /// state.
        /// </summary>
        private FileInfo file;

        private DevExpress.XtraGrid.GridControl gcPriceList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPriceList;

        private DevExpress.XtraGrid.Columns.GridColumn gcKod;
        private DevExpress.XtraGrid.Columns.GridColumn gcNazev;
        private DevExpress.XtraGrid.Columns.GridColumn gcCena;

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dpPricelist;
        private DevExpress.XtraBars.Docking.ControlContainer dpPriceList_Container;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup documentGroup1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        private DevExpress.XtraBars.Docking.DockPanel dpCheckout;
        private DevExpress.XtraBars.Docking.ControlContainer dpCheckout_Container;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl3;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPagePokladna;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupPriceList;
        private DevExpress.XtraBars.BarButtonItem btnPriceListEdit;
        /// <summary>
        /// ObnovUctenku calls Fill on this source, which runs its queries again, so the tables it
        /// loads reflect the database only as of the last Fill. CelkemUctenky reads the sum from
        /// uctenka through sqlConn instead, so after a write and before the next Fill, the total
        /// can already include rows these tables do not show yet.
        /// </summary>
        private DevExpress.DataAccess.Sql.SqlDataSource dsSqlPokladnicka;
        /// <summary>
        /// Each BarCheckItem keeps its own Checked state. Items act as one radio group only when
        /// they share the same non-zero GroupIndex, and then checking one unchecks the rest.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem barCheckItemInputKod;
        private DevExpress.XtraBars.BarCheckItem barCheckItemInputPlu;
        private DevExpress.XtraBars.BarCheckItem barCheckItemInputEan;
        private DevExpress.XtraBars.BarCheckItem barCheckItemInputPrice;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupInput;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document3;
        /// <summary>
        /// A repository item is a shared editor template: in-place editors in grids or bars that
        /// use it take its settings, so a change here reaches every place it is assigned.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageDiscount;
        /// <summary>
        /// The EditValue of a bar editor is an object that can be null or of whatever type the
        /// editor produced. Read it with a conversion that handles null rather than a direct cast
        /// to decimal.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItemDiscountPerc;
        /// <summary>
        /// With MinValue and MaxValue both 0, which is the default, a spin editor places no limit
        /// on its value, so a percentage above 100 or below 0 is stopped only if limits are set.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraBars.BarCheckItem barCheckItemDiscountItem;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReceiptFinish;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupReceipt;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageSettings;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSettings;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSettings;
        private DevExpress.DataAccess.Sql.SqlDataSource dsSqlPokladnickaCenik;
        private DevExpress.Utils.WorkspaceManager workspaceManager;
        private DevExpress.XtraBars.BarButtonItem btnOpenArchiv;
        private DevExpress.XtraBars.BarButtonItem btnSkupinyEdit;
        private DevExpress.XtraReports.ReportGeneration.ReportGenerator reportGenerator1;
        private DevExpress.XtraBars.BarButtonItem btnPriceListExportCSV;
        private DevExpress.XtraBars.BarButtonItem btnPriceListImportFromCSV;
        private DevExpress.XtraBars.BarButtonItem btnBackupDB;
        private DevExpress.XtraBars.BarButtonItem btnRestoreBackupDB;
        private DevExpress.XtraBars.BarButtonItem btnReceiptFinishByMail;
        private DevExpress.XtraBars.BarButtonItem btnPriceListExportXML;
        private DevExpress.XtraBars.BarButtonItem btnPriceListImportXML;
        private DevExpress.XtraEditors.PanelControl pcPriceList;
        private DevExpress.XtraEditors.SearchControl scPriceList;
        private DevExpress.XtraBars.BarButtonItem btnSaveRozprac;
        private DevExpress.XtraBars.Docking.DockPanel dpRozprac;
        private DevExpress.XtraBars.Docking.ControlContainer dpRozprac_Container;
        private DevExpress.XtraGrid.GridControl gcRozprac;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRozprac;
        private DevExpress.XtraGrid.Columns.GridColumn colNazev;
        private DevExpress.XtraGrid.Columns.GridColumn colCena;
        private DevExpress.XtraBars.BarButtonItem barButtonDiscountAll;
        private DevExpress.XtraGrid.Columns.GridColumn gcPLU;
        private DevExpress.XtraGrid.Columns.GridColumn gcEAN;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document4;
        private DevExpress.XtraBars.BarButtonItem btnZustatekVPokladne;
        private DevExpress.XtraBars.BarButtonItem btnPokladnaPohyb;
        private DevExpress.XtraGrid.Columns.GridColumn gcMJ;
        private DevExpress.XtraGrid.Columns.GridColumn gcSazbaDPH;
        private DevExpress.XtraGrid.Columns.GridColumn gcSkupina;
        private DevExpress.XtraBars.BarCheckItem barCheckItemDPHZ;
        private DevExpress.XtraBars.BarCheckItem barCheckItemDPHS;
        private DevExpress.XtraBars.BarCheckItem barCheckItemDPHT;
        private DevExpress.XtraBars.BarCheckItem barCheckItemViewCompact;
        private DevExpress.XtraBars.BarCheckItem barCheckItemViewLarge;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.Docking.DockPanel dpKeyboard;
        private DevExpress.XtraBars.Docking.ControlContainer dpKeyboard_Container;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document2;
        private DevExpress.XtraBars.BarButtonItem btnSkladEdit;
        private DevExpress.XtraBars.BarButtonItem btnResendEET;
        private DevExpress.XtraGrid.Columns.GridColumn gcStavSkladu;
        private DevExpress.XtraEditors.PanelControl pcKeyboard;    // Touch Layout
        private DevExpress.XtraEditors.SimpleButton kbtOdlozit;
        private DevExpress.XtraEditors.SimpleButton kbtFunkceUctenky;
        private DevExpress.XtraEditors.SimpleButton kbtMenu;
        private DevExpress.XtraEditors.CheckButton kcbCena;
        private DevExpress.XtraEditors.CheckButton kcbEAN;
        private DevExpress.XtraEditors.CheckButton kcbPLU;
        private DevExpress.XtraEditors.CheckButton kcbKod;
        private DevExpress.XtraEditors.CheckButton kcbDPH0;
        private DevExpress.XtraEditors.CheckButton kcbDPHT;
        private DevExpress.XtraEditors.CheckButton kcbDPHS;
        private DevExpress.XtraEditors.SimpleButton kbtZpet;
        private DevExpress.XtraEditors.SimpleButton kbtClose;
        private DevExpress.XtraEditors.SimpleButton kbtEnter;
        private DevExpress.XtraEditors.SimpleButton kbtMinus;
        private DevExpress.XtraEditors.SimpleButton kbtNasobeni;
        private DevExpress.XtraEditors.SimpleButton kbtDecimal;
        private DevExpress.XtraEditors.SimpleButton kbtN0;
        private DevExpress.XtraEditors.SimpleButton kbtN3;
        private DevExpress.XtraEditors.SimpleButton kbtN2;
        private DevExpress.XtraEditors.SimpleButton kbtN1;
        private DevExpress.XtraEditors.SimpleButton kbtN6;
        private DevExpress.XtraEditors.SimpleButton kbtN5;
        private DevExpress.XtraEditors.SimpleButton kbtN4;
        private DevExpress.XtraEditors.SimpleButton kbtN9;
        private DevExpress.XtraEditors.SimpleButton kbtN8;
        private DevExpress.XtraEditors.SimpleButton kbtN7;
        private DevExpress.XtraEditors.CheckButton kcbDPHZ;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageMoney;
        private DevExpress.XtraBars.BarCheckItem barCheckItemDPH0;
        private DevExpress.XtraBars.BarSubItem barWorkspace;
        private DevExpress.XtraBars.BarSubItem barSleva;
        private DevExpress.XtraBars.BarSubItem barDPH;
        private DevExpress.XtraBars.BarCheckItem barCheckItemUnlockWorkspace;
        private DevExpress.XtraBars.BarCheckItem barCheckItemSkinLight;
        private DevExpress.XtraBars.BarCheckItem barCheckItemSkinDark;
        private DevExpress.XtraBars.BarCheckItem barCheckItemSkinBlue;
        private DevExpress.XtraBars.BarButtonItem barButtonLoadWorkspace1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLoadWorkspace2;
        private DevExpress.XtraBars.BarSubItem barSubItemZadavatPodle;
        private DevExpress.XtraBars.Docking.DockPanel dpInfo;
        private DevExpress.XtraBars.Docking.ControlContainer dpInfo_Container;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageBackup;
        private DevExpress.XtraBars.BarSubItem barSubItemImportExport;
        private DevExpress.XtraBars.BarButtonItem btnResendEETProgress;
        private DevExpress.XtraEditors.LabelControl laInfoPanelText;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupCenik;
        private DevExpress.Utils.DefaultToolTipController defaultToolTipController1;
        /// <summary>
        /// A new Windows Forms timer is disabled, with an Interval of 100 ms. It raises nothing
        /// until Start is called or Enabled is set to true, and Stop only prevents later ticks.
        /// </summary>
        private System.Windows.Forms.Timer timerInfoPanel;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.BarButtonItem btnAbout;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem barCheckUpdate;
        private DevExpress.XtraBars.BarButtonItem btnZkusebni;
        private DevExpress.XtraBars.Docking.DockPanel dpTiles;
        private DevExpress.XtraBars.Docking.ControlContainer dpTiles_Container;
        private DevExpress.XtraGrid.GridControl gcTilesGroups;
        private DevExpress.XtraGrid.Views.Tile.TileView tvGroups;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.GridControl gcTilesItems;
        private DevExpress.XtraGrid.Views.Tile.TileView tvItems;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1;
        private DevExpress.XtraBars.BarButtonItem barButtonLoadWorkspace3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnNoFilter;
        private DevExpress.XtraEditors.LabelControl laFilter;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraBars.BarSubItem barPodpora;
        private DevExpress.XtraBars.BarButtonItem btnEmailHotline;
        private DevExpress.XtraBars.BarButtonItem btnFAQ;
        private DevExpress.XtraBars.BarButtonItem btnTeamViewer;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarSubItem barSestavy;
        private DevExpress.XtraBars.BarButtonItem barUzaverkaPokladny;
        private DevExpress.XtraBars.BarButtonItem barProdeje;
        private DevExpress.XtraBars.BarButtonItem barSkladovaKarta;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup documentGroup2;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document5;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document6;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document7;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document8;
        private DevExpress.XtraBars.BarButtonItem barTileGroupsSeraditNazev;
        private DevExpress.XtraBars.PopupMenu popupMenuTileGroups;
        private DevExpress.XtraBars.BarButtonItem barTileGroupsSeraditZrusit;
        private DevExpress.XtraBars.BarButtonItem barTileItemsSeraditNazev;
        private DevExpress.XtraBars.BarButtonItem barTileItemsSeraditKod;
        private DevExpress.XtraBars.BarButtonItem barTileItemsSeraditPLU;
        private DevExpress.XtraBars.BarButtonItem barTileItemsSeraditCena;
        private DevExpress.XtraBars.BarButtonItem barTileItemsSeraditZrusit;
        private DevExpress.XtraBars.PopupMenu popupMenuTileItems;
        private DevExpress.XtraBars.BarButtonItem barRepairDates;
        private DevExpress.XtraBars.PopupMenu popupMenuKeyboard;
        private DevExpress.XtraBars.BarButtonItem barCancelFilter;
        private DevExpress.XtraBars.BarButtonItem barOpenDrawer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLoadWorkspaceSimple;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLoadWorkspaceSimpleTouch;
        private DevExpress.XtraGrid.Columns.GridColumn gcPoznamka;
        private DevExpress.XtraBars.BarButtonItem barSeznamUctenek;
        private DevExpress.XtraBars.BarButtonItem barSestavaDenniTrzby;
        private DevExpress.XtraBars.BarButtonItem barProdejePoPolozkach;
        private DevExpress.XtraBars.BarButtonItem btnSpravaUzivatelu;
        private DevExpress.XtraBars.BarSubItem barUzivatele;
        private DevExpress.XtraBars.BarButtonItem btnLogOut;
        private DevExpress.XtraGrid.Columns.GridColumn gcCenaNakup;
        private DevExpress.XtraBars.BarButtonItem btnPosledniUctenka;
        private DevExpress.XtraBars.BarCheckItem btnDisplay;
        private DevExpress.XtraBars.BarSubItem barExport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupExport;
        private DevExpress.XtraBars.BarButtonItem btnCreateSQLTemplate;
        private DevExpress.XtraBars.BarButtonItem btnFaktury;
        private DevExpress.XtraBars.BarButtonItem btnVytvoritFakturu;
        private DevExpress.XtraBars.BarButtonItem btnSaveFaktura;
        private DevExpress.XtraBars.BarButtonItem btnOdberatele;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarSubItem btnSubMenuSettings;
        private DevExpress.XtraBars.BarButtonItem btnSettingsZadavatBezDPH;
        private DevExpress.XtraBars.BarButtonItem btnTiskBezDPH;
        private DevExpress.XtraBars.BarButtonItem btnDenniTrzbyH;
        private DevExpress.XtraBars.BarButtonItem btnDenniTrzbyK;
        private DevExpress.XtraEditors.SearchControl scRozpracovane;
        private DevExpress.XtraBars.BarButtonItem btnCheckCertificate;
        private DevExpress.XtraBars.BarButtonItem btnExporMobilniCisnik;
        private DevExpress.XtraBars.BarButtonItem btnSaveStul;
        private DevExpress.XtraBars.BarButtonItem btnMobileObjednavky;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarSubItem barSaveStul;
        private DevExpress.XtraGrid.GridControl gcStoly;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStoly;
        private DevExpress.XtraGrid.Columns.GridColumn colStolyNazev;
        private DevExpress.XtraGrid.Columns.GridColumn colStolyCena;
        private DevExpress.XtraGrid.Columns.GridColumn colStolyId;
        private DevExpress.XtraBars.Docking.DockPanel dpStoly;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document10;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageFaktury;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document9;
        private DevExpress.XtraBars.Docking.DockPanel dpFaktury;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.PanelControl panelUctenka;
        private DevExpress.XtraEditors.PanelControl pcCheckoutList;
        /// <summary>
        /// CelkemUctenky totals CenaCelkem over every row of uctenka, with no filter, so it ignores
        /// any filtering or selection in this grid. COALESCE turns the NULL sum of an empty table
        /// into 0. For example, rows of 25.50 and 10.00 give 35.50.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcCheckoutList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCheckout;
        private DevExpress.XtraGrid.Columns.GridColumn gcCheckoutKod;
        private DevExpress.XtraGrid.Columns.GridColumn gcCheckoutNazev;
        private DevExpress.XtraGrid.Columns.GridColumn gcChecoutSazbaDph;
        private DevExpress.XtraGrid.Columns.GridColumn gcCheckoutMnozstvi;
        private DevExpress.XtraGrid.Columns.GridColumn gcCheckoutCena;
        private DevExpress.XtraGrid.Columns.GridColumn gcCheckoutSleva;
        private DevExpress.XtraGrid.Columns.GridColumn gcCheckoutCenaCelkem;
        private DevExpress.XtraGrid.Columns.GridColumn gcCheckoutPLU;
        private DevExpress.XtraGrid.Columns.GridColumn gcCheckoutEAN;
        private DevExpress.XtraEditors.PanelControl panelCheckoutBottom;
        private DevExpress.XtraEditors.PanelControl panelZadavat;
        private DevExpress.XtraEditors.LabelControl laZadavat;
        private DevExpress.XtraEditors.TextEdit teCheckoutByKod;
        private DevExpress.XtraEditors.PanelControl panelCheckoutBottomRight;
        private DevExpress.XtraEditors.SimpleButton btnTouchSaveCheckout;
        private DevExpress.XtraEditors.SimpleButton btnTouchFunkceUctenky;
        private DevExpress.XtraEditors.SimpleButton btnTouchMenu;
        private DevExpress.XtraEditors.PanelControl pcCheckoutPrice;
        private DevExpress.XtraEditors.TextEdit teCheckoutPrice;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        /// <summary>
        /// As with dsSqlPokladnicka, the rows this source holds reflect the database only as of its
        /// last Fill; rows written through sqlConn after that appear only after the next Fill.
        /// </summary>
        private DevExpress.DataAccess.Sql.SqlDataSource dsSqlFaktury;
        private DevExpress.DataAccess.Sql.SqlDataSource dsSqlFakturyPolozky;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraEditors.PanelControl panelFaktura;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraGrid.GridControl gcPolozky;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPolozky;
        private DevExpress.XtraGrid.Columns.GridColumn colKod;
        private DevExpress.XtraGrid.Columns.GridColumn colEAN;
        private DevExpress.XtraGrid.Columns.GridColumn colPLU;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn colSazbaDPH;
        private DevExpress.XtraGrid.Columns.GridColumn colMnozstvi;
        private DevExpress.XtraGrid.Columns.GridColumn colSleva;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaCelkem;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraEditors.XtraScrollableControl scrollableFaktura;
        private DevExpress.XtraTab.XtraTabControl xtraTabFakturyOdbPrijDod;
        private DevExpress.XtraTab.XtraTabPage tabPageOdberatel;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit teFaOdbJmeno;
        private DevExpress.XtraEditors.TextEdit teFaOdbNazev;
        private DevExpress.XtraEditors.TextEdit teFaOdbUlice;
        private DevExpress.XtraEditors.TextEdit teFaOdbPSC;
        private DevExpress.XtraEditors.TextEdit teFaOdbMisto;
        private DevExpress.XtraEditors.TextEdit teFaOdbIC;
        private DevExpress.XtraEditors.TextEdit teFaOdbDIC;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraTab.XtraTabPage tabPagePrijemce;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit teFaPrijNazev;
        private DevExpress.XtraEditors.TextEdit teFaPrijJmeno;
        private DevExpress.XtraEditors.TextEdit teFaPrijUlice;
        private DevExpress.XtraEditors.TextEdit teFaPrijPSC;
        private DevExpress.XtraEditors.TextEdit teFaPrijMisto;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraTab.XtraTabPage tabPageDodavatel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teFaDodNazev;
        private DevExpress.XtraEditors.TextEdit teFaDodUlice;
        private DevExpress.XtraEditors.TextEdit teFaDodPSC;
        private DevExpress.XtraEditors.TextEdit teFaDodMisto;
        private DevExpress.XtraEditors.TextEdit teFaDodIC;
        private DevExpress.XtraEditors.TextEdit teFaDodDIC;
        private DevExpress.XtraEditors.TextEdit teFaVystavil;
        private DevExpress.XtraEditors.CheckEdit checkFaDodPlatceDPH;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit teFaDodBanUcet;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl laZadavatBezDPH;
        private DevExpress.XtraEditors.CheckEdit cbZaokrouhlitNaKc;
        private DevExpress.XtraEditors.CheckEdit cbZaokrouhlitNaKc_Off;
        private DevExpress.XtraEditors.TextEdit teFaCastkaZalohy;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// With the default TextEditStyle, a ComboBoxEdit accepts typed text that matches none of
        /// its items, so its text can be any string, not just one of the listed choices.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboFaZpusobUhrady;
        private DevExpress.XtraEditors.TextEdit teFaPrefix;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.MemoEdit memoFaTextPod;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.MemoEdit memoFaPoznamka;
        /// <summary>
        /// Faktura's three dates are non-nullable DateTime, so an empty editor cannot be stored as
        /// no date. A new Faktura holds DateTime.MinValue in each until set, and that value is not
        /// a real invoice date.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deFaDatumSplatnosti;
        private DevExpress.XtraEditors.DateEdit deFaDatumVystaveni;
        private DevExpress.XtraEditors.DateEdit deFaDatumUskutecneni;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit teFaCisloObjednavky;
        /// <summary>
        /// Faktura.cisloDokladu is an int, so an invoice number kept there loses any leading zeros
        /// and cannot exceed 2147483647.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teFaCisloDokladu;
        private DevExpress.XtraEditors.TextEdit teFaVarSym;
        /// <summary>
        /// Faktura.konSym is an int while varSym is a string, so a constant symbol typed as 0308 is
        /// kept as 308, whereas a variable symbol keeps its leading zeros.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teFaKonSym;
        private DevExpress.XtraEditors.PanelControl panelLeft;
        private DevExpress.XtraGrid.GridControl gcFaktury;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFaktury;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl laPocetZaznamu;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupRecord;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRecordSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnFakturySave;
        private DevExpress.XtraEditors.CheckEdit cbPreneseniDPH;
        /// <summary>
        /// SelectedIndex is -1 whenever the editor's text matches none of its items, so check it
        /// before using it as an index into the item list.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboFaTypFaktury;
        private DevExpress.XtraEditors.ComboBoxEdit comboFaKodPlneni;
        private DevExpress.XtraEditors.LabelControl laKodPlneni;
        private DevExpress.XtraEditors.PanelControl panelFakturyPolozky;
        private DevExpress.XtraEditors.TextEdit teFaPolozkySleva;
        private DevExpress.XtraEditors.TextEdit teFaPolozkyCena;
        private DevExpress.XtraEditors.TextEdit teFaPolozkyMnozstvi;
        private DevExpress.XtraEditors.TextEdit teFaPolozkyDPH;
        private DevExpress.XtraEditors.TextEdit teFaPolozkyNazev;
        private DevExpress.XtraEditors.TextEdit teFaPolozkyKod;
        private DevExpress.XtraBars.BarButtonItem btnFakturyPolozkySave;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraGrid.Columns.GridColumn colEETSpec;
        private DevExpress.XtraBars.BarButtonItem btnFakturyAdd;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.BarButtonItem btnFakturyDelete;
        private DevExpress.XtraBars.BarButtonItem btnFakturyCancel;
        private DevExpress.XtraBars.BarButtonItem btnFakturyNacistZAres;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.BarButtonItem btnFakturyPrevzitZArdresare;
        private DevExpress.XtraBars.BarButtonItem btnFakturyPolozkyNew;
        private DevExpress.XtraBars.BarButtonItem btnFakturyPolozkyDelete;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl laFakturyPolozkyKod;
        private DevExpress.XtraBars.BarButtonItem btnFakturyPrint;
        private DevExpress.XtraBars.BarButtonItem btnFakturyZaevidovatUhradu;
        private DevExpress.XtraBars.BarButtonItem btnFakturyUhraditHotove;
        private DevExpress.XtraBars.BarSubItem btnFakturySestavy;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.BarButtonItem btnFakturyOpisTabulky;
        private DevExpress.XtraBars.BarSubItem btnFakturyExport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.BarButtonItem btnFakturySestavyKnihaFaktur;
        private DevExpress.XtraBars.BarButtonItem btnFakturySestavyNeuhrazeneFaktury;
        private DevExpress.XtraBars.BarButtonItem btnFakturyPolozkyCancel;
        private DevExpress.XtraBars.BarCheckItem btnFakturyPolozkyZadavatEAN;
        private DevExpress.XtraEditors.LabelControl laFakturyPolozkyEAN;
        private DevExpress.XtraEditors.TextEdit teFaPolozkyEAN;
        private DevExpress.XtraBars.BarButtonItem btnFakturyEdit;
        private DevExpress.XtraBars.BarButtonItem btnFakturyPolozkyEdit;
        private DevExpress.XtraBars.BarButtonItem popBtnDuplicate;
        private DevExpress.XtraBars.PopupMenu popupMenuFaktury;
        private DevExpress.XtraBars.BarButtonItem popBtnFakturaFromProforma;
        private DevExpress.XtraBars.BarButtonItem popBtnDobropisFromFaktura;
        private DevExpress.XtraEditors.TextEdit teFaCastkaCelkem;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnAddFakturaPolozka;
        private DevExpress.XtraGrid.Columns.GridColumn colcisloDokladu;
        private DevExpress.XtraGrid.Columns.GridColumn coltypDokladu;
        private DevExpress.XtraGrid.Columns.GridColumn colcisloObjednavky;
        private DevExpress.XtraGrid.Columns.GridColumn coldatumVystaveni;
        private DevExpress.XtraGrid.Columns.GridColumn coldatumSplatnosti;
        private DevExpress.XtraGrid.Columns.GridColumn coldatumUskutecneni;
        private DevExpress.XtraGrid.Columns.GridColumn colodbIC;
        private DevExpress.XtraGrid.Columns.GridColumn colodbDIC;
        private DevExpress.XtraGrid.Columns.GridColumn colodbNazev;
        private DevExpress.XtraGrid.Columns.GridColumn colodbJmeno;
        private DevExpress.XtraGrid.Columns.GridColumn colodbUlice;
        private DevExpress.XtraGrid.Columns.GridColumn colodbPSC;
        private DevExpress.XtraGrid.Columns.GridColumn colodbMisto;
        private DevExpress.XtraGrid.Columns.GridColumn colkonSym;
        private DevExpress.XtraGrid.Columns.GridColumn colvarSym;
        private DevExpress.XtraGrid.Columns.GridColumn colvystavil;
        private DevExpress.XtraGrid.Columns.GridColumn colzpusobUhrady;
        private DevExpress.XtraGrid.Columns.GridColumn colcastkaCelkem;
        private DevExpress.XtraGrid.Columns.GridColumn colcastkaKPlatbe;
        private DevExpress.XtraGrid.Columns.GridColumn colcastkaZaokrouhleni;
        private DevExpress.XtraGrid.Columns.GridColumn colcastkaZalohy;
        private DevExpress.XtraGrid.Columns.GridColumn coluhrazenoKc;
        private DevExpress.XtraGrid.Columns.GridColumn colprefix;
        private DevExpress.XtraGrid.Columns.GridColumn colpreneseniDPH;
        private DevExpress.XtraGrid.Columns.GridColumn colkodPlneni;
        private DevExpress.XtraEditors.LabelControl laFakturaInfo;
        private DevExpress.XtraBars.BarButtonItem btnFakturyExportPDF;
        private DevExpress.XtraBars.BarButtonItem btnFakturyExportXML;
        private DevExpress.XtraBars.BarSubItem btnFakturyExportXMLCustom;
        private DevExpress.XtraBars.BarSubItem btnFakturyImport;
        private DevExpress.XtraBars.BarButtonItem btnFakturyImportXML;
        private DevExpress.XtraBars.BarButtonItem btnFakturyImportXMLCustom;
        private DevExpress.XtraBars.BarButtonItem btnPridatDoAdresare;
        private DevExpress.XtraGrid.Columns.GridColumn coluhrazenoVse;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// An SKControl draws only inside its PaintSurface handler. After the data it shows
        /// changes, call Invalidate so that the handler runs again and paints the new state.
        /// </summary>
        private SKControl skControlTables;
        private DevExpress.XtraEditors.LabelControl laRozmistitStoly;
        private DevExpress.XtraBars.BarButtonItem barButtonLoadWorkspaceDefault;
        private DevExpress.XtraGrid.Columns.GridColumn gcVarianta;
        private DevExpress.XtraBars.BarButtonItem btnFakturyExportISDOC;
        private DevExpress.XtraBars.BarButtonItem btnFakturyExportXMLstereo;
    }
}
