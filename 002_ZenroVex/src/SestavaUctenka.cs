using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using System.Data.SQLite;

namespace ZenroVex
{
    public partial class SestavaUctenka : DevExpress.XtraReports.UI.XtraReport
    {
        private Form1 main;
        private SQLiteConnection sqlConn;
        private SQLiteCommand sqlCmd;

        /// <summary>
        /// Both flags start false, so the report behaves as for a non-payer and a full receipt
        /// until they are set to true.
        /// </summary>
        private bool platceDPH = false;
        private bool kratkaUctenka = false;
        
        /// <summary>
        /// Unlike the two flags above, these fields have no initializer: the int starts at 0, the
        /// bools at false and the strings at null. Code reading the strings before they are
        /// assigned must allow for null.
        /// </summary>
        private int resizeVal;
        private bool logo;
        private bool povinnostEET;
        private string hlavicka;
        private string paticka;
        private string firmaIC;
        private string dicPopl;
        private string prefixUctenka;

        /// <summary>
        /// These fields hold the report's bands, labels, lines, styles, picture box and barcode.
        /// Each one is a separate control instance, so renaming or removing a field means updating
        /// every place in the class that refers to it.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.DataAccess.Sql.SqlDataSource dsSqlPokladnicka;
        private DevExpress.XtraReports.UI.PageHeaderBand pageHeaderBandPolozkyNadpis;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCena;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPolozka;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCenaCelkem;
        private DevExpress.XtraReports.UI.XRLabel xrLabelNazev;
        private DevExpress.XtraReports.UI.ReportFooterBand reportFooterBand1;
        private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelUctenkaDoklad;
        private DevExpress.XtraReports.UI.XRControlStyle Title;
        private DevExpress.XtraReports.UI.XRControlStyle FieldCaption;
        private DevExpress.XtraReports.UI.XRControlStyle PageInfo;
        private DevExpress.XtraReports.UI.XRControlStyle DataField;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCenaUctenky;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxLogo;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDIC;
        private DevExpress.XtraReports.UI.XRLabel xrLabelFirmaNazev;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPSCMisto;
        private DevExpress.XtraReports.UI.XRLabel xrLabelFirmaUlice;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHlavicka;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCenaZaokrouhleno;
        private DevExpress.XtraReports.UI.XRLabel xrLabelKPlatbe;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCelkem;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDPH0;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDPHT;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDPHS;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDPHZ;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDPH;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDPHZaklad0;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDPHZakladT;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDPHZakladS;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDPHZakladZ;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDPHZaklad;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDPHtText;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDPHsText;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDPHzText;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSazba;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDPHCelkem;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDPHZakladCelkem;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSazbaCelkem;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPlacenoPrijato;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPlacenoVratit;
        private DevExpress.XtraReports.UI.XRLabel xrLabelVratit;
        private DevExpress.XtraReports.UI.XRLabel xrLabelZpusobPlatby;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPlaceno;
        private DevExpress.XtraReports.UI.XRLabel xrLabelFooter;
        /// <summary>
        /// Sub-bands print directly below their parent band, in the order they are listed in that
        /// band's SubBands collection. Each one can be hidden separately, so a section can be left
        /// out without disturbing the layout of the others.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand SubBand1;
        private DevExpress.XtraReports.UI.SubBand subBandDPHH;
        private DevExpress.XtraReports.UI.SubBand subBandPlaceno;
        private DevExpress.XtraReports.UI.SubBand subBandPaticka;
        private DevExpress.XtraReports.UI.SubBand subBandLogo;
        private DevExpress.XtraReports.UI.SubBand SubBandHlavickaFirma;
        private DevExpress.XtraReports.UI.SubBand subBandHlavicka;
        private DevExpress.XtraReports.UI.SubBand SubBandHlavickaUctenka;
        private DevExpress.XtraReports.UI.SubBand subBandEET;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLabel xrLabelEET;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.SubBand subBandVratit;
        private DevExpress.XtraReports.UI.XRLabel xrLabelUctenkaID;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabelShortDPH;
        /// <summary>
        /// The receipt has one sub-band per tax band, alongside subBandDPHH. Each band's rows can
        /// therefore be shown or hidden on their own.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand subBandDPHP;
        private DevExpress.XtraReports.UI.SubBand subBandDPHA;
        private DevExpress.XtraReports.UI.SubBand subBandDPHB;
        private DevExpress.XtraReports.UI.SubBand subBandDPHC;
        private DevExpress.XtraReports.UI.SubBand subBandDPHD;
        private DevExpress.XtraReports.UI.XRLabel xrLabelFooterDot;
        private DevExpress.XtraReports.UI.SubBand SubBand2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderDot;
        private DevExpress.XtraReports.UI.XRBarCode xrBarCodeQR;
        private DevExpress.XtraReports.UI.SubBand SubBandQR;
        private DevExpress.XtraReports.UI.SubBand SubBand3;
    }
}
