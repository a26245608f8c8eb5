namespace ZenroVex
{
    partial class SestavaUctenka
    {
        private System.ComponentModel.IContainer components = null;

        public SestavaUctenka()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.pageHeaderBandPolozkyNadpis = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabelCena = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPolozka = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelCenaCelkem = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNazev = new DevExpress.XtraReports.UI.XRLabel();
            this.reportFooterBand1 = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.reportHeaderBand1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabelUctenkaDoklad = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCenaUctenky = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBoxLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabelDIC = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelFirmaNazev = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPSCMisto = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelFirmaUlice = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelHlavicka = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCenaZaokrouhleno = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelKPlatbe = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCelkem = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelDPH0 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDPHT = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDPHS = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDPHZ = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDPH = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDPHZaklad0 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDPHZakladT = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDPHZakladS = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDPHZakladZ = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDPHZaklad = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDPHtText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDPHsText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDPHzText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelSazba = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelDPHCelkem = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDPHZakladCelkem = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelSazbaCelkem = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPlacenoPrijato = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPlacenoVratit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVratit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelZpusobPlatby = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPlaceno = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.SubBand1 = new DevExpress.XtraReports.UI.SubBand();
            this.subBandDPHH = new DevExpress.XtraReports.UI.SubBand();
            this.subBandPlaceno = new DevExpress.XtraReports.UI.SubBand();
            this.subBandPaticka = new DevExpress.XtraReports.UI.SubBand();
            this.subBandLogo = new DevExpress.XtraReports.UI.SubBand();
            this.SubBandHlavickaFirma = new DevExpress.XtraReports.UI.SubBand();
            this.subBandHlavicka = new DevExpress.XtraReports.UI.SubBand();
            this.SubBandHlavickaUctenka = new DevExpress.XtraReports.UI.SubBand();
            this.subBandEET = new DevExpress.XtraReports.UI.SubBand();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelEET = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.subBandVratit = new DevExpress.XtraReports.UI.SubBand();
            this.xrLabelUctenkaID = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelShortDPH = new DevExpress.XtraReports.UI.XRLabel();
            this.subBandDPHP = new DevExpress.XtraReports.UI.SubBand();
            this.subBandDPHA = new DevExpress.XtraReports.UI.SubBand();
            this.subBandDPHB = new DevExpress.XtraReports.UI.SubBand();
            this.subBandDPHC = new DevExpress.XtraReports.UI.SubBand();
            this.subBandDPHD = new DevExpress.XtraReports.UI.SubBand();
            this.xrLabelFooterDot = new DevExpress.XtraReports.UI.XRLabel();
            this.SubBand2 = new DevExpress.XtraReports.UI.SubBand();
            this.xrLabelHeaderDot = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBarCodeQR = new DevExpress.XtraReports.UI.XRBarCode();
            this.SubBandQR = new DevExpress.XtraReports.UI.SubBand();
            this.SubBand3 = new DevExpress.XtraReports.UI.SubBand();
            this.dsSqlPokladnicka = new DevExpress.DataAccess.Sql.SqlDataSource(this.components);
            this.Title = new DevExpress.XtraReports.UI.XRControlStyle();
            this.FieldCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DataField = new DevExpress.XtraReports.UI.XRControlStyle();
            // 
            // reportHeaderBand1
            // 
            this.reportHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelHeaderDot});
            this.reportHeaderBand1.HeightF = 18F;
            this.reportHeaderBand1.Name = "reportHeaderBand1";
            this.reportHeaderBand1.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.subBandLogo,
            this.SubBandHlavickaFirma,
            this.subBandHlavicka,
            this.SubBandHlavickaUctenka,
            this.SubBand1});
            // 
            // xrLabelHeaderDot
            // 
            this.xrLabelHeaderDot.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelHeaderDot.Name = "xrLabelHeaderDot";
            this.xrLabelHeaderDot.SizeF = new System.Drawing.SizeF(280F, 18F);
            this.xrLabelHeaderDot.Text = ".";
            // 
            // subBandLogo
            // 
            this.subBandLogo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBoxLogo});
            this.subBandLogo.HeightF = 80F;
            this.subBandLogo.Name = "subBandLogo";
            // 
            // xrPictureBoxLogo
            // 
            this.xrPictureBoxLogo.LocationFloat = new DevExpress.Utils.PointFloat(90F, 0F);
            this.xrPictureBoxLogo.Name = "xrPictureBoxLogo";
            this.xrPictureBoxLogo.SizeF = new System.Drawing.SizeF(100F, 80F);
            // 
            // SubBandHlavickaFirma
            // 
            this.SubBandHlavickaFirma.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelFirmaNazev,
            this.xrLabelFirmaUlice,
            this.xrLabelPSCMisto,
            this.xrLabelDIC});
            this.SubBandHlavickaFirma.HeightF = 72F;
            this.SubBandHlavickaFirma.Name = "SubBandHlavickaFirma";
            // 
            // xrLabelFirmaNazev
            // 
            this.xrLabelFirmaNazev.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabelFirmaNazev.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelFirmaNazev.Name = "xrLabelFirmaNazev";
            this.xrLabelFirmaNazev.SizeF = new System.Drawing.SizeF(280F, 18F);
            this.xrLabelFirmaNazev.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabelFirmaUlice
            // 
            this.xrLabelFirmaUlice.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18F);
            this.xrLabelFirmaUlice.Name = "xrLabelFirmaUlice";
            this.xrLabelFirmaUlice.SizeF = new System.Drawing.SizeF(280F, 18F);
            this.xrLabelFirmaUlice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabelPSCMisto
            // 
            this.xrLabelPSCMisto.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36F);
            this.xrLabelPSCMisto.Name = "xrLabelPSCMisto";
            this.xrLabelPSCMisto.SizeF = new System.Drawing.SizeF(280F, 18F);
            this.xrLabelPSCMisto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabelDIC
            // 
            this.xrLabelDIC.LocationFloat = new DevExpress.Utils.PointFloat(0F, 54F);
            this.xrLabelDIC.Name = "xrLabelDIC";
            this.xrLabelDIC.SizeF = new System.Drawing.SizeF(280F, 18F);
            this.xrLabelDIC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // subBandHlavicka
            // 
            this.subBandHlavicka.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelHlavicka});
            this.subBandHlavicka.HeightF = 18F;
            this.subBandHlavicka.Name = "subBandHlavicka";
            // 
            // xrLabelHlavicka
            // 
            this.xrLabelHlavicka.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelHlavicka.Name = "xrLabelHlavicka";
            this.xrLabelHlavicka.SizeF = new System.Drawing.SizeF(280F, 18F);
            this.xrLabelHlavicka.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // SubBandHlavickaUctenka
            // 
            this.SubBandHlavickaUctenka.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelUctenkaDoklad,
            this.xrLabelUctenkaID,
            this.xrLabelDate});
            this.SubBandHlavickaUctenka.HeightF = 36F;
            this.SubBandHlavickaUctenka.Name = "SubBandHlavickaUctenka";
            // 
            // xrLabelUctenkaDoklad
            // 
            this.xrLabelUctenkaDoklad.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelUctenkaDoklad.Name = "xrLabelUctenkaDoklad";
            this.xrLabelUctenkaDoklad.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelUctenkaDoklad.Text = "Účtenka č.";
            // 
            // xrLabelUctenkaID
            // 
            this.xrLabelUctenkaID.LocationFloat = new DevExpress.Utils.PointFloat(140F, 0F);
            this.xrLabelUctenkaID.Name = "xrLabelUctenkaID";
            this.xrLabelUctenkaID.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelUctenkaID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelDate
            // 
            this.xrLabelDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18F);
            this.xrLabelDate.Name = "xrLabelDate";
            this.xrLabelDate.SizeF = new System.Drawing.SizeF(280F, 18F);
            // 
            // SubBand1
            // 
            this.SubBand1.HeightF = 10F;
            this.SubBand1.Name = "SubBand1";
            // 
            // pageHeaderBandPolozkyNadpis
            // 
            this.pageHeaderBandPolozkyNadpis.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.xrLabelPolozka,
            this.xrLabelCena,
            this.xrLine2});
            this.pageHeaderBandPolozkyNadpis.HeightF = 26F;
            this.pageHeaderBandPolozkyNadpis.Name = "pageHeaderBandPolozkyNadpis";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // xrLabelPolozka
            // 
            this.xrLabelPolozka.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabelPolozka.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4F);
            this.xrLabelPolozka.Name = "xrLabelPolozka";
            this.xrLabelPolozka.SizeF = new System.Drawing.SizeF(180F, 18F);
            this.xrLabelPolozka.Text = "Položka";
            // 
            // xrLabelCena
            // 
            this.xrLabelCena.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabelCena.LocationFloat = new DevExpress.Utils.PointFloat(180F, 4F);
            this.xrLabelCena.Name = "xrLabelCena";
            this.xrLabelCena.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelCena.Text = "Cena";
            this.xrLabelCena.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelNazev,
            this.xrLabelShortDPH,
            this.xrLabelCenaCelkem,
            this.xrLabel1,
            this.xrLabel2,
            this.xrLabel3,
            this.xrLabel4});
            this.Detail.HeightF = 36F;
            this.Detail.Name = "Detail";
            // 
            // xrLabelNazev
            // 
            this.xrLabelNazev.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelNazev.Name = "xrLabelNazev";
            this.xrLabelNazev.SizeF = new System.Drawing.SizeF(200F, 18F);
            this.xrLabelNazev.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nazev"));
            // 
            // xrLabelShortDPH
            // 
            this.xrLabelShortDPH.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
            this.xrLabelShortDPH.Name = "xrLabelShortDPH";
            this.xrLabelShortDPH.SizeF = new System.Drawing.SizeF(20F, 18F);
            this.xrLabelShortDPH.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "DPH"));
            this.xrLabelShortDPH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabelCenaCelkem
            // 
            this.xrLabelCenaCelkem.LocationFloat = new DevExpress.Utils.PointFloat(220F, 0F);
            this.xrLabelCenaCelkem.Name = "xrLabelCenaCelkem";
            this.xrLabelCenaCelkem.SizeF = new System.Drawing.SizeF(60F, 18F);
            this.xrLabelCenaCelkem.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "CenaCelkem", "{0:#,0.00}"));
            this.xrLabelCenaCelkem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(20F, 18F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.SizeF = new System.Drawing.SizeF(60F, 18F);
            this.xrLabel1.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "Mnozstvi", "{0:0.###}"));
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(80F, 18F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.SizeF = new System.Drawing.SizeF(20F, 18F);
            this.xrLabel2.Text = "x";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(100F, 18F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabel3.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "Cena", "{0:#,0.00}"));
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(185F, 18F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.SizeF = new System.Drawing.SizeF(40F, 18F);
            this.xrLabel4.ExpressionBindings.Add(new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([Sleva] <> 0, FormatString('-{0:0.##}%', [Sleva]), [MJ])"));
            // 
            // reportFooterBand1
            // 
            this.reportFooterBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.xrLabelCelkem,
            this.xrLabelCenaUctenky,
            this.xrLabelKPlatbe,
            this.xrLabelCenaZaokrouhleno});
            this.reportFooterBand1.HeightF = 40F;
            this.reportFooterBand1.Name = "reportFooterBand1";
            this.reportFooterBand1.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.subBandDPHH,
            this.subBandDPHA,
            this.subBandDPHB,
            this.subBandDPHC,
            this.subBandDPHD,
            this.subBandDPHP,
            this.subBandPlaceno,
            this.subBandVratit,
            this.subBandEET,
            this.SubBandQR,
            this.subBandPaticka,
            this.SubBand2,
            this.SubBand3});
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // xrLabelCelkem
            // 
            this.xrLabelCelkem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabelCelkem.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4F);
            this.xrLabelCelkem.Name = "xrLabelCelkem";
            this.xrLabelCelkem.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelCelkem.Text = "Celkem";
            // 
            // xrLabelCenaUctenky
            // 
            this.xrLabelCenaUctenky.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabelCenaUctenky.LocationFloat = new DevExpress.Utils.PointFloat(140F, 4F);
            this.xrLabelCenaUctenky.Name = "xrLabelCenaUctenky";
            this.xrLabelCenaUctenky.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelCenaUctenky.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelKPlatbe
            // 
            this.xrLabelKPlatbe.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22F);
            this.xrLabelKPlatbe.Name = "xrLabelKPlatbe";
            this.xrLabelKPlatbe.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelKPlatbe.Text = "K platbě";
            // 
            // xrLabelCenaZaokrouhleno
            // 
            this.xrLabelCenaZaokrouhleno.LocationFloat = new DevExpress.Utils.PointFloat(140F, 22F);
            this.xrLabelCenaZaokrouhleno.Name = "xrLabelCenaZaokrouhleno";
            this.xrLabelCenaZaokrouhleno.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelCenaZaokrouhleno.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // subBandDPHH
            // 
            this.subBandDPHH.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelSazba,
            this.xrLabelDPHZaklad,
            this.xrLabelDPH,
            this.xrLine4});
            this.subBandDPHH.HeightF = 26F;
            this.subBandDPHH.Name = "subBandDPHH";
            // 
            // xrLabelSazba
            // 
            this.xrLabelSazba.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabelSazba.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4F);
            this.xrLabelSazba.Name = "xrLabelSazba";
            this.xrLabelSazba.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabelSazba.Text = "Sazba";
            // 
            // xrLabelDPHZaklad
            // 
            this.xrLabelDPHZaklad.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabelDPHZaklad.LocationFloat = new DevExpress.Utils.PointFloat(80F, 4F);
            this.xrLabelDPHZaklad.Name = "xrLabelDPHZaklad";
            this.xrLabelDPHZaklad.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelDPHZaklad.Text = "Základ";
            this.xrLabelDPHZaklad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelDPH
            // 
            this.xrLabelDPH.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabelDPH.LocationFloat = new DevExpress.Utils.PointFloat(180F, 4F);
            this.xrLabelDPH.Name = "xrLabelDPH";
            this.xrLabelDPH.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelDPH.Text = "DPH";
            this.xrLabelDPH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // subBandDPHA
            // 
            this.subBandDPHA.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelDPHzText,
            this.xrLabelDPHZakladZ,
            this.xrLabelDPHZ});
            this.subBandDPHA.HeightF = 18F;
            this.subBandDPHA.Name = "subBandDPHA";
            // 
            // xrLabelDPHzText
            // 
            this.xrLabelDPHzText.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelDPHzText.Name = "xrLabelDPHzText";
            this.xrLabelDPHzText.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabelDPHzText.Text = "21 %";
            // 
            // xrLabelDPHZakladZ
            // 
            this.xrLabelDPHZakladZ.LocationFloat = new DevExpress.Utils.PointFloat(80F, 0F);
            this.xrLabelDPHZakladZ.Name = "xrLabelDPHZakladZ";
            this.xrLabelDPHZakladZ.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelDPHZakladZ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelDPHZ
            // 
            this.xrLabelDPHZ.LocationFloat = new DevExpress.Utils.PointFloat(180F, 0F);
            this.xrLabelDPHZ.Name = "xrLabelDPHZ";
            this.xrLabelDPHZ.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelDPHZ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // subBandDPHB
            // 
            this.subBandDPHB.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelDPHsText,
            this.xrLabelDPHZakladS,
            this.xrLabelDPHS});
            this.subBandDPHB.HeightF = 18F;
            this.subBandDPHB.Name = "subBandDPHB";
            // 
            // xrLabelDPHsText
            // 
            this.xrLabelDPHsText.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelDPHsText.Name = "xrLabelDPHsText";
            this.xrLabelDPHsText.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabelDPHsText.Text = "15 %";
            // 
            // xrLabelDPHZakladS
            // 
            this.xrLabelDPHZakladS.LocationFloat = new DevExpress.Utils.PointFloat(80F, 0F);
            this.xrLabelDPHZakladS.Name = "xrLabelDPHZakladS";
            this.xrLabelDPHZakladS.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelDPHZakladS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelDPHS
            // 
            this.xrLabelDPHS.LocationFloat = new DevExpress.Utils.PointFloat(180F, 0F);
            this.xrLabelDPHS.Name = "xrLabelDPHS";
            this.xrLabelDPHS.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelDPHS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // subBandDPHC
            // 
            this.subBandDPHC.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelDPHtText,
            this.xrLabelDPHZakladT,
            this.xrLabelDPHT});
            this.subBandDPHC.HeightF = 18F;
            this.subBandDPHC.Name = "subBandDPHC";
            // 
            // xrLabelDPHtText
            // 
            this.xrLabelDPHtText.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelDPHtText.Name = "xrLabelDPHtText";
            this.xrLabelDPHtText.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabelDPHtText.Text = "10 %";
            // 
            // xrLabelDPHZakladT
            // 
            this.xrLabelDPHZakladT.LocationFloat = new DevExpress.Utils.PointFloat(80F, 0F);
            this.xrLabelDPHZakladT.Name = "xrLabelDPHZakladT";
            this.xrLabelDPHZakladT.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelDPHZakladT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelDPHT
            // 
            this.xrLabelDPHT.LocationFloat = new DevExpress.Utils.PointFloat(180F, 0F);
            this.xrLabelDPHT.Name = "xrLabelDPHT";
            this.xrLabelDPHT.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelDPHT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // subBandDPHD
            // 
            this.subBandDPHD.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel19,
            this.xrLabelDPHZaklad0,
            this.xrLabelDPH0});
            this.subBandDPHD.HeightF = 18F;
            this.subBandDPHD.Name = "subBandDPHD";
            // 
            // xrLabel19
            // 
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabel19.Text = "0 %";
            // 
            // xrLabelDPHZaklad0
            // 
            this.xrLabelDPHZaklad0.LocationFloat = new DevExpress.Utils.PointFloat(80F, 0F);
            this.xrLabelDPHZaklad0.Name = "xrLabelDPHZaklad0";
            this.xrLabelDPHZaklad0.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelDPHZaklad0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelDPH0
            // 
            this.xrLabelDPH0.LocationFloat = new DevExpress.Utils.PointFloat(180F, 0F);
            this.xrLabelDPH0.Name = "xrLabelDPH0";
            this.xrLabelDPH0.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelDPH0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // subBandDPHP
            // 
            this.subBandDPHP.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine5,
            this.xrLabelSazbaCelkem,
            this.xrLabelDPHZakladCelkem,
            this.xrLabelDPHCelkem});
            this.subBandDPHP.HeightF = 22F;
            this.subBandDPHP.Name = "subBandDPHP";
            // 
            // xrLine5
            // 
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // xrLabelSazbaCelkem
            // 
            this.xrLabelSazbaCelkem.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4F);
            this.xrLabelSazbaCelkem.Name = "xrLabelSazbaCelkem";
            this.xrLabelSazbaCelkem.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabelSazbaCelkem.Text = "Celkem";
            // 
            // xrLabelDPHZakladCelkem
            // 
            this.xrLabelDPHZakladCelkem.LocationFloat = new DevExpress.Utils.PointFloat(80F, 4F);
            this.xrLabelDPHZakladCelkem.Name = "xrLabelDPHZakladCelkem";
            this.xrLabelDPHZakladCelkem.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelDPHZakladCelkem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelDPHCelkem
            // 
            this.xrLabelDPHCelkem.LocationFloat = new DevExpress.Utils.PointFloat(180F, 4F);
            this.xrLabelDPHCelkem.Name = "xrLabelDPHCelkem";
            this.xrLabelDPHCelkem.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelDPHCelkem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // subBandPlaceno
            // 
            this.subBandPlaceno.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelZpusobPlatby,
            this.xrLabelPlaceno,
            this.xrLabelPlacenoPrijato});
            this.subBandPlaceno.HeightF = 36F;
            this.subBandPlaceno.Name = "subBandPlaceno";
            // 
            // xrLabelZpusobPlatby
            // 
            this.xrLabelZpusobPlatby.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelZpusobPlatby.Name = "xrLabelZpusobPlatby";
            this.xrLabelZpusobPlatby.SizeF = new System.Drawing.SizeF(280F, 18F);
            // 
            // xrLabelPlaceno
            // 
            this.xrLabelPlaceno.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18F);
            this.xrLabelPlaceno.Name = "xrLabelPlaceno";
            this.xrLabelPlaceno.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelPlaceno.Text = "Přijato";
            // 
            // xrLabelPlacenoPrijato
            // 
            this.xrLabelPlacenoPrijato.LocationFloat = new DevExpress.Utils.PointFloat(140F, 18F);
            this.xrLabelPlacenoPrijato.Name = "xrLabelPlacenoPrijato";
            this.xrLabelPlacenoPrijato.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelPlacenoPrijato.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // subBandVratit
            // 
            this.subBandVratit.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelVratit,
            this.xrLabelPlacenoVratit});
            this.subBandVratit.HeightF = 18F;
            this.subBandVratit.Name = "subBandVratit";
            // 
            // xrLabelVratit
            // 
            this.xrLabelVratit.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelVratit.Name = "xrLabelVratit";
            this.xrLabelVratit.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelVratit.Text = "Vráceno";
            // 
            // xrLabelPlacenoVratit
            // 
            this.xrLabelPlacenoVratit.LocationFloat = new DevExpress.Utils.PointFloat(140F, 0F);
            this.xrLabelPlacenoVratit.Name = "xrLabelPlacenoVratit";
            this.xrLabelPlacenoVratit.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelPlacenoVratit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // subBandEET
            // 
            this.subBandEET.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine6,
            this.xrLabelEET,
            this.xrLine7});
            this.subBandEET.HeightF = 48F;
            this.subBandEET.Name = "subBandEET";
            // 
            // xrLine6
            // 
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // xrLabelEET
            // 
            this.xrLabelEET.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4F);
            this.xrLabelEET.Name = "xrLabelEET";
            this.xrLabelEET.SizeF = new System.Drawing.SizeF(280F, 40F);
            // 
            // xrLine7
            // 
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 44F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // SubBandQR
            // 
            this.SubBandQR.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrBarCodeQR});
            this.SubBandQR.HeightF = 110F;
            this.SubBandQR.Name = "SubBandQR";
            // 
            // xrBarCodeQR
            // 
            this.xrBarCodeQR.LocationFloat = new DevExpress.Utils.PointFloat(90F, 5F);
            this.xrBarCodeQR.Name = "xrBarCodeQR";
            this.xrBarCodeQR.SizeF = new System.Drawing.SizeF(100F, 100F);
            this.xrBarCodeQR.ShowText = false;
            // 
            // subBandPaticka
            // 
            this.subBandPaticka.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelFooter,
            this.xrLabelFooterDot});
            this.subBandPaticka.HeightF = 36F;
            this.subBandPaticka.Name = "subBandPaticka";
            // 
            // xrLabelFooter
            // 
            this.xrLabelFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelFooter.Name = "xrLabelFooter";
            this.xrLabelFooter.SizeF = new System.Drawing.SizeF(280F, 18F);
            this.xrLabelFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabelFooterDot
            // 
            this.xrLabelFooterDot.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18F);
            this.xrLabelFooterDot.Name = "xrLabelFooterDot";
            this.xrLabelFooterDot.SizeF = new System.Drawing.SizeF(280F, 18F);
            this.xrLabelFooterDot.Text = ".";
            // 
            // SubBand2
            // 
            this.SubBand2.HeightF = 10F;
            this.SubBand2.Name = "SubBand2";
            // 
            // SubBand3
            // 
            this.SubBand3.HeightF = 10F;
            this.SubBand3.Name = "SubBand3";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 10F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 10F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // dsSqlPokladnicka
            // 
            this.dsSqlPokladnicka.ConnectionName = "Pokladnicka";
            this.dsSqlPokladnicka.Name = "dsSqlPokladnicka";
            // 
            // Title
            // 
            this.Title.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.Title.Name = "Title";
            // 
            // FieldCaption
            // 
            this.FieldCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.FieldCaption.Name = "FieldCaption";
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Arial", 8F);
            this.PageInfo.Name = "PageInfo";
            // 
            // DataField
            // 
            this.DataField.Font = new System.Drawing.Font("Arial", 9F);
            this.DataField.Name = "DataField";
            // 
            // SestavaUctenka
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.reportHeaderBand1,
            this.pageHeaderBandPolozkyNadpis,
            this.Detail,
            this.reportFooterBand1});
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margins = new System.Drawing.Printing.Margins(10, 10, 10, 10);
            this.PageHeight = 1100;
            this.PageWidth = 300;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Title,
            this.FieldCaption,
            this.PageInfo,
            this.DataField});
        }
    }
}
