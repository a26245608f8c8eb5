/*
 * Defines a DevExpress XtraReport subclass that holds decimal totals, SQLite connection and
 * command fields, a Form1 reference, and the bands, styles, labels, lines and a SqlDataSource that
 * make up its layout. The parameterless constructor only calls InitializeComponent, so after
 * construction every numeric field is zero, the bool is false, and the Form1, connection and
 * command fields are null until something assigns them. The decimal groups share prefixes with the
 * label groups: unprefixed, H and C sets of EET figures sit beside xrLabel…, xrLabelH… and
 * xrLabelC… labels and the sub-bands SubBandDPH, SubBandDPHhot and SubBandDPHkarty.
 */
using DevExpress.XtraReports.UI;

using System.Data.SQLite;


namespace ZenroVex
{
    public partial class SestavaUzaverka : DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// A Form1 reference; the constructor takes no argument for it, so it is null right after
        /// construction until something assigns it.
        /// </summary>
        Form1 main;

        //připojení k databázi
        SQLiteConnection sqlConn;
        /// <summary>
        /// Both SQLite fields start null and the constructor opens nothing, so a connection has to
        /// be created and opened before this command can execute against it.
        /// </summary>
        SQLiteCommand sqlCmd;


        //globální proměnné
        decimal hotovostCelkem = 0;
        decimal stravenkyCelkem = 0;
        /// <summary>
        /// The explicit zero initializers in this block give the same value a decimal field already
        /// gets by default. They run once per instance, and the constructor does not reset them.
        /// </summary>
        decimal cenaCelkem = 0;

        /// <summary>
        /// Three per-day figures, each with a same-stemmed label further down: xrLabelHotovostDnes,
        /// xrLabelStravenkyDnes and xrLabelKartyDnes.
        /// </summary>
        decimal hotovostDnes = 0;
        decimal stravenkyDnes = 0;
        decimal kartouDnes = 0;

        /// <summary>
        /// Four decimal figures, all starting at zero; the Zaklad labels ending in Zakladni,
        /// Snizena1, Snizena2 and Osvobozena use the same four suffixes.
        /// </summary>
        decimal cenaZakladni = 0;
        decimal cenaSnizena1 = 0;
        decimal cenaSnizena2 = 0;
        decimal cenaOsvobozena = 0;

        /// <summary>
        /// Seven EET figures with no prefix: a Nepod value, then Zakl and Dph pairs for Z, S and T.
        /// They have no initializer, but as class fields they still start at 0.
        /// </summary>
        decimal eetZaklNepod;
        decimal eetZaklZ;
        decimal eetDphZ;
        decimal eetZaklS;
        decimal eetDphS;
        decimal eetZaklT;
        decimal eetDphT;

        /// <summary>
        /// The same seven-field layout with an H prefix; label fields with the matching H prefix
        /// sit next to SubBandDPHhot in the field list below.
        /// </summary>
        decimal eetHZaklNepod;
        decimal eetHZaklZ;
        decimal eetHDphZ;
        decimal eetHZaklS;
        decimal eetHDphS;
        decimal eetHZaklT;
        decimal eetHDphT;

        /// <summary>
        /// The same seven-field layout again, this time with a C prefix, matching the xrLabelC…
        /// labels declared near SubBandDPHkarty.
        /// </summary>
        decimal eetCZaklNepod;
        decimal eetCZaklZ;
        decimal eetCDphZ;
        decimal eetCZaklS;
        decimal eetCDphS;
        decimal eetCZaklT;
        decimal eetCDphT;

        /// <summary>
        /// Two more decimals with no initializer, so both begin at 0; xrLabelVkladHotovost and
        /// xrLabelVkladStravenky share their stems.
        /// </summary>
        decimal vkladHotovostDnes;
        decimal vkladStravenkyDnes;

        /// <summary>
        /// resizeVal starts at 0 and velkaTiskarna at false; the constructor sets neither of them.
        /// </summary>
        int resizeVal;
        bool velkaTiskarna;

        /// <summary>
        /// Layout fields follow: bands, four control styles, labels, lines, sub-bands and one
        /// SqlDataSource. Like any reference-type field, each is null until assigned.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand1;
        private DevExpress.XtraReports.UI.XRControlStyle Title;
        private DevExpress.XtraReports.UI.XRControlStyle FieldCaption;
        private DevExpress.XtraReports.UI.XRControlStyle PageInfo;
        private DevExpress.XtraReports.UI.XRControlStyle DataField;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabelStravenkyCelkem;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHotovostCelkem;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        /// <summary>
        /// A DevExpress SqlDataSource, a separate object from the sqlConn and sqlCmd SQLite fields
        /// declared above.
        /// </summary>
        private DevExpress.DataAccess.Sql.SqlDataSource dsSqlPokladnicka;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDatumDnes;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabelKartyDnes;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHotovostDnes;
        private DevExpress.XtraReports.UI.XRLabel xrLabelStravenkyDnes;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCelkemDnes;
        private DevExpress.XtraReports.UI.XRLabel xrLabelVkladStravenky;
        private DevExpress.XtraReports.UI.XRLabel xrLabelVkladHotovost;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabelVkladDnes;
        private DevExpress.XtraReports.UI.XRLabel xrLabelStavKDatum;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabelStavCelkem;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLine xrLine10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabelVkladCelkem;
        private DevExpress.XtraReports.UI.XRLine xrLine9;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSazbaSnizena2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelZakladSnizena2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDanSnizena2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDPHsText;
        private DevExpress.XtraReports.UI.XRLabel xrLabelZakladSnizena1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDanSnizena1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDPHzText;
        private DevExpress.XtraReports.UI.XRLabel xrLabelZakladZakladni;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDanZakladni;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDan;
        private DevExpress.XtraReports.UI.XRLabel xrLabelZaklad;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSazbaOsvobozena;
        private DevExpress.XtraReports.UI.XRLabel xrLabelZakladOsvobozena;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDanOsvobozena;
        /// <summary>
        /// One of five SubBand fields in this class. SubBandDPH, SubBandDPHhot and SubBandDPHkarty
        /// share the unprefixed, H and C naming of the label sets. SubBand1 and SubBand2 carry no
        /// such prefix.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand SubBandDPH;
        private DevExpress.XtraReports.UI.SubBand SubBand2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabelStavDoDatum;
        private DevExpress.XtraReports.UI.SubBand SubBand1;
        private DevExpress.XtraReports.UI.XRLine xrLine12;
        private DevExpress.XtraReports.UI.XRLine xrLine11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        /// <summary>
        /// A Nazev and Cislo label pair; the same pair appears again with H and C prefixes near the
        /// end of the field list.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabelPocetUctenekNazev;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPocetUctenekCislo;
        private DevExpress.XtraReports.UI.XRLine xrLine13;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSoucetDan;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLine xrLine14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderDot;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSoucetZaklad;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCelkemCenaDnes;
        /// <summary>
        /// Starts the H-prefixed group of labels and lines, which mirrors the unprefixed group with
        /// Sazba, Zaklad, Dan and Soucet labels.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand SubBandDPHhot;
        private DevExpress.XtraReports.UI.XRLine xrLine15;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHSazbaOsvobozena;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHZakladOsvobozena;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHDanOsvobozena;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHSazbaSnizena2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHZakladSnizena2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHDanSnizena2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHDPHsText;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHZakladSnizena1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHDanSnizena1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHZakladZakladni;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHDanZakladni;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHDan;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHZaklad;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHSoucetDan;
        private DevExpress.XtraReports.UI.XRLine xrLine16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLine xrLine17;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHSoucetZaklad;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHCelkemCenaDnes;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        /// <summary>
        /// Starts the C-prefixed group, laid out with the same label stems as the H group just
        /// above.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand SubBandDPHkarty;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCCelkemCenaDnes;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCSoucetZaklad;
        private DevExpress.XtraReports.UI.XRLine xrLine18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRLine xrLine19;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCSoucetDan;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCZaklad;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCDan;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCDanZakladni;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCZakladZakladni;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCDanSnizena1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCZakladSnizena1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCDPHsText;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCDanSnizena2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCZakladSnizena2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCSazbaSnizena2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCDanOsvobozena;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCZakladOsvobozena;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCSazbaOsvobozena;
        private DevExpress.XtraReports.UI.XRLine xrLine20;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCPocetUctenekCislo;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHPocetUctenekCislo;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCPocetUctenekNazev;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHPocetUctenekNazev;
        private DevExpress.XtraReports.UI.XRLabel xrLabelFooter;

        /// <summary>
        /// Takes no arguments, so no Form1, connection or starting totals can be passed in here;
        /// all of them keep their field defaults after construction.
        /// </summary>
        public SestavaUzaverka()
        {
            // The only statement in the constructor, so building the report does no database work
            // and computes no totals.
            InitializeComponent();
        }
    }
}
