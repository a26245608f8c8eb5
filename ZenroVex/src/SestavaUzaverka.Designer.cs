namespace ZenroVex
{
    partial class SestavaUzaverka
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.reportHeaderBand1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelStravenkyCelkem = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelHotovostCelkem = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelDatumDnes = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelKartyDnes = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelHotovostDnes = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelStravenkyDnes = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCelkemDnes = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVkladStravenky = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVkladHotovost = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVkladDnes = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelStavKDatum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelStavCelkem = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVkladCelkem = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelSazbaSnizena2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelZakladSnizena2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDanSnizena2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDPHsText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelZakladSnizena1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDanSnizena1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDPHzText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelZakladZakladni = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDanZakladni = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDan = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelZaklad = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelSazbaOsvobozena = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelZakladOsvobozena = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDanOsvobozena = new DevExpress.XtraReports.UI.XRLabel();
            this.SubBandDPH = new DevExpress.XtraReports.UI.SubBand();
            this.SubBand2 = new DevExpress.XtraReports.UI.SubBand();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelStavDoDatum = new DevExpress.XtraReports.UI.XRLabel();
            this.SubBand1 = new DevExpress.XtraReports.UI.SubBand();
            this.xrLine12 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine11 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPocetUctenekNazev = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPocetUctenekCislo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine13 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelSoucetDan = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine14 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelHeaderDot = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelSoucetZaklad = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCelkemCenaDnes = new DevExpress.XtraReports.UI.XRLabel();
            this.SubBandDPHhot = new DevExpress.XtraReports.UI.SubBand();
            this.xrLine15 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelHSazbaOsvobozena = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelHZakladOsvobozena = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelHDanOsvobozena = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelHSazbaSnizena2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelHZakladSnizena2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelHDanSnizena2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelHDPHsText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelHZakladSnizena1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelHDanSnizena1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelHZakladZakladni = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelHDanZakladni = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelHDan = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelHZaklad = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelHSoucetDan = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine16 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine17 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelHSoucetZaklad = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelHCelkemCenaDnes = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel49 = new DevExpress.XtraReports.UI.XRLabel();
            this.SubBandDPHkarty = new DevExpress.XtraReports.UI.SubBand();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCCelkemCenaDnes = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCSoucetZaklad = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine18 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine19 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelCSoucetDan = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCZaklad = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCDan = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCDanZakladni = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCZakladZakladni = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel50 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCDanSnizena1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCZakladSnizena1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCDPHsText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCDanSnizena2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCZakladSnizena2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCSazbaSnizena2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCDanOsvobozena = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCZakladOsvobozena = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCSazbaOsvobozena = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine20 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelCPocetUctenekCislo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelHPocetUctenekCislo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCPocetUctenekNazev = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelHPocetUctenekNazev = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.Title = new DevExpress.XtraReports.UI.XRControlStyle();
            this.FieldCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DataField = new DevExpress.XtraReports.UI.XRControlStyle();
            this.dsSqlPokladnicka = new DevExpress.DataAccess.Sql.SqlDataSource(this.components);
            // 
            // reportHeaderBand1
            // 
            this.reportHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelHeaderDot,
            this.xrLabel1,
            this.xrLabel2,
            this.xrLabelDatumDnes,
            this.xrLine1});
            this.reportHeaderBand1.HeightF = 64F;
            this.reportHeaderBand1.Name = "reportHeaderBand1";
            this.reportHeaderBand1.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBand1,
            this.SubBandDPH,
            this.SubBandDPHhot,
            this.SubBandDPHkarty,
            this.SubBand2});
            // 
            // xrLabelHeaderDot
            // 
            this.xrLabelHeaderDot.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelHeaderDot.Name = "xrLabelHeaderDot";
            this.xrLabelHeaderDot.SizeF = new System.Drawing.SizeF(280F, 18F);
            this.xrLabelHeaderDot.Text = ".";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.SizeF = new System.Drawing.SizeF(280F, 22F);
            this.xrLabel1.Text = "Uzávěrka pokladny";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabel2.Text = "Datum";
            // 
            // xrLabelDatumDnes
            // 
            this.xrLabelDatumDnes.LocationFloat = new DevExpress.Utils.PointFloat(140F, 40F);
            this.xrLabelDatumDnes.Name = "xrLabelDatumDnes";
            this.xrLabelDatumDnes.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelDatumDnes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 58F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // SubBand1
            // 
            this.SubBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3,
            this.xrLabel4,
            this.xrLabelHotovostDnes,
            this.xrLabel5,
            this.xrLabelStravenkyDnes,
            this.xrLabel13,
            this.xrLabelKartyDnes,
            this.xrLine2,
            this.xrLabel9,
            this.xrLabelCelkemDnes,
            this.xrLine3,
            this.xrLabel6,
            this.xrLabel11,
            this.xrLabelVkladHotovost,
            this.xrLabel12,
            this.xrLabelVkladStravenky,
            this.xrLine4,
            this.xrLabel15,
            this.xrLabelVkladDnes,
            this.xrLine5,
            this.xrLabel7,
            this.xrLabel16,
            this.xrLabelStavKDatum,
            this.xrLabel26,
            this.xrLabelStavDoDatum,
            this.xrLabel8,
            this.xrLabelHotovostCelkem,
            this.xrLabel10,
            this.xrLabelStravenkyCelkem,
            this.xrLabel14,
            this.xrLabelVkladCelkem,
            this.xrLine7,
            this.xrLabel17,
            this.xrLabelStavCelkem,
            this.xrLine10});
            this.SubBand1.HeightF = 312F;
            this.SubBand1.Name = "SubBand1";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.SizeF = new System.Drawing.SizeF(280F, 18F);
            this.xrLabel3.Text = "Tržby dne";
            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabel4.Text = "Hotovost";
            // 
            // xrLabelHotovostDnes
            // 
            this.xrLabelHotovostDnes.LocationFloat = new DevExpress.Utils.PointFloat(140F, 18F);
            this.xrLabelHotovostDnes.Name = "xrLabelHotovostDnes";
            this.xrLabelHotovostDnes.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelHotovostDnes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabel5.Text = "Stravenky";
            // 
            // xrLabelStravenkyDnes
            // 
            this.xrLabelStravenkyDnes.LocationFloat = new DevExpress.Utils.PointFloat(140F, 36F);
            this.xrLabelStravenkyDnes.Name = "xrLabelStravenkyDnes";
            this.xrLabelStravenkyDnes.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelStravenkyDnes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel13
            // 
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 54F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabel13.Text = "Karty";
            // 
            // xrLabelKartyDnes
            // 
            this.xrLabelKartyDnes.LocationFloat = new DevExpress.Utils.PointFloat(140F, 54F);
            this.xrLabelKartyDnes.Name = "xrLabelKartyDnes";
            this.xrLabelKartyDnes.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelKartyDnes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 72F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // xrLabel9
            // 
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 76F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabel9.Text = "Celkem";
            // 
            // xrLabelCelkemDnes
            // 
            this.xrLabelCelkemDnes.LocationFloat = new DevExpress.Utils.PointFloat(140F, 76F);
            this.xrLabelCelkemDnes.Name = "xrLabelCelkemDnes";
            this.xrLabelCelkemDnes.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelCelkemDnes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 94F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 98F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.SizeF = new System.Drawing.SizeF(280F, 18F);
            this.xrLabel6.Text = "Vklady a výběry dne";
            // 
            // xrLabel11
            // 
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 116F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabel11.Text = "Hotovost";
            // 
            // xrLabelVkladHotovost
            // 
            this.xrLabelVkladHotovost.LocationFloat = new DevExpress.Utils.PointFloat(140F, 116F);
            this.xrLabelVkladHotovost.Name = "xrLabelVkladHotovost";
            this.xrLabelVkladHotovost.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelVkladHotovost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel12
            // 
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 134F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabel12.Text = "Stravenky";
            // 
            // xrLabelVkladStravenky
            // 
            this.xrLabelVkladStravenky.LocationFloat = new DevExpress.Utils.PointFloat(140F, 134F);
            this.xrLabelVkladStravenky.Name = "xrLabelVkladStravenky";
            this.xrLabelVkladStravenky.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelVkladStravenky.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 152F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // xrLabel15
            // 
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(0F, 156F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabel15.Text = "Celkem";
            // 
            // xrLabelVkladDnes
            // 
            this.xrLabelVkladDnes.LocationFloat = new DevExpress.Utils.PointFloat(140F, 156F);
            this.xrLabelVkladDnes.Name = "xrLabelVkladDnes";
            this.xrLabelVkladDnes.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelVkladDnes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine5
            // 
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 174F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 178F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.SizeF = new System.Drawing.SizeF(280F, 18F);
            this.xrLabel7.Text = "Stav pokladny";
            // 
            // xrLabel16
            // 
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 196F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabel16.Text = "Od";
            // 
            // xrLabelStavKDatum
            // 
            this.xrLabelStavKDatum.LocationFloat = new DevExpress.Utils.PointFloat(140F, 196F);
            this.xrLabelStavKDatum.Name = "xrLabelStavKDatum";
            this.xrLabelStavKDatum.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelStavKDatum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel26
            // 
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(0F, 214F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabel26.Text = "Do";
            // 
            // xrLabelStavDoDatum
            // 
            this.xrLabelStavDoDatum.LocationFloat = new DevExpress.Utils.PointFloat(140F, 214F);
            this.xrLabelStavDoDatum.Name = "xrLabelStavDoDatum";
            this.xrLabelStavDoDatum.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelStavDoDatum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel8
            // 
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 232F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabel8.Text = "Hotovost";
            // 
            // xrLabelHotovostCelkem
            // 
            this.xrLabelHotovostCelkem.LocationFloat = new DevExpress.Utils.PointFloat(140F, 232F);
            this.xrLabelHotovostCelkem.Name = "xrLabelHotovostCelkem";
            this.xrLabelHotovostCelkem.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelHotovostCelkem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel10
            // 
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 250F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabel10.Text = "Stravenky";
            // 
            // xrLabelStravenkyCelkem
            // 
            this.xrLabelStravenkyCelkem.LocationFloat = new DevExpress.Utils.PointFloat(140F, 250F);
            this.xrLabelStravenkyCelkem.Name = "xrLabelStravenkyCelkem";
            this.xrLabelStravenkyCelkem.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelStravenkyCelkem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel14
            // 
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 268F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabel14.Text = "Vklady hotovosti";
            // 
            // xrLabelVkladCelkem
            // 
            this.xrLabelVkladCelkem.LocationFloat = new DevExpress.Utils.PointFloat(140F, 268F);
            this.xrLabelVkladCelkem.Name = "xrLabelVkladCelkem";
            this.xrLabelVkladCelkem.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelVkladCelkem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine7
            // 
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 286F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // xrLabel17
            // 
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(0F, 290F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabel17.Text = "Hotovost celkem";
            // 
            // xrLabelStavCelkem
            // 
            this.xrLabelStavCelkem.LocationFloat = new DevExpress.Utils.PointFloat(140F, 290F);
            this.xrLabelStavCelkem.Name = "xrLabelStavCelkem";
            this.xrLabelStavCelkem.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelStavCelkem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine10
            // 
            this.xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 308F);
            this.xrLine10.Name = "xrLine10";
            this.xrLine10.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // SubBandDPH
            // 
            this.SubBandDPH.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel18,
            this.xrLabel19,
            this.xrLabelZaklad,
            this.xrLabelDan,
            this.xrLine6,
            this.xrLabelDPHzText,
            this.xrLabelZakladZakladni,
            this.xrLabelDanZakladni,
            this.xrLabelDPHsText,
            this.xrLabelZakladSnizena1,
            this.xrLabelDanSnizena1,
            this.xrLabelSazbaSnizena2,
            this.xrLabelZakladSnizena2,
            this.xrLabelDanSnizena2,
            this.xrLabelSazbaOsvobozena,
            this.xrLabelZakladOsvobozena,
            this.xrLabelDanOsvobozena,
            this.xrLine8,
            this.xrLabel25,
            this.xrLabelSoucetZaklad,
            this.xrLabelSoucetDan,
            this.xrLine9,
            this.xrLabel27,
            this.xrLabelCelkemCenaDnes,
            this.xrLabelPocetUctenekNazev,
            this.xrLabelPocetUctenekCislo,
            this.xrLine11});
            this.SubBandDPH.HeightF = 178F;
            this.SubBandDPH.Name = "SubBandDPH";
            // 
            // xrLabel18
            // 
            this.xrLabel18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.SizeF = new System.Drawing.SizeF(280F, 18F);
            this.xrLabel18.Text = "Rekapitulace DPH";
            // 
            // xrLabel19
            // 
            this.xrLabel19.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabel19.Text = "Sazba";
            // 
            // xrLabelZaklad
            // 
            this.xrLabelZaklad.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabelZaklad.LocationFloat = new DevExpress.Utils.PointFloat(80F, 18F);
            this.xrLabelZaklad.Name = "xrLabelZaklad";
            this.xrLabelZaklad.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelZaklad.Text = "Základ";
            this.xrLabelZaklad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelDan
            // 
            this.xrLabelDan.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabelDan.LocationFloat = new DevExpress.Utils.PointFloat(180F, 18F);
            this.xrLabelDan.Name = "xrLabelDan";
            this.xrLabelDan.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelDan.Text = "Daň";
            this.xrLabelDan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine6
            // 
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // xrLabelDPHzText
            // 
            this.xrLabelDPHzText.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            this.xrLabelDPHzText.Name = "xrLabelDPHzText";
            this.xrLabelDPHzText.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabelDPHzText.Text = "21 %";
            // 
            // xrLabelZakladZakladni
            // 
            this.xrLabelZakladZakladni.LocationFloat = new DevExpress.Utils.PointFloat(80F, 40F);
            this.xrLabelZakladZakladni.Name = "xrLabelZakladZakladni";
            this.xrLabelZakladZakladni.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelZakladZakladni.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelDanZakladni
            // 
            this.xrLabelDanZakladni.LocationFloat = new DevExpress.Utils.PointFloat(180F, 40F);
            this.xrLabelDanZakladni.Name = "xrLabelDanZakladni";
            this.xrLabelDanZakladni.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelDanZakladni.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelDPHsText
            // 
            this.xrLabelDPHsText.LocationFloat = new DevExpress.Utils.PointFloat(0F, 58F);
            this.xrLabelDPHsText.Name = "xrLabelDPHsText";
            this.xrLabelDPHsText.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabelDPHsText.Text = "15 %";
            // 
            // xrLabelZakladSnizena1
            // 
            this.xrLabelZakladSnizena1.LocationFloat = new DevExpress.Utils.PointFloat(80F, 58F);
            this.xrLabelZakladSnizena1.Name = "xrLabelZakladSnizena1";
            this.xrLabelZakladSnizena1.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelZakladSnizena1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelDanSnizena1
            // 
            this.xrLabelDanSnizena1.LocationFloat = new DevExpress.Utils.PointFloat(180F, 58F);
            this.xrLabelDanSnizena1.Name = "xrLabelDanSnizena1";
            this.xrLabelDanSnizena1.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelDanSnizena1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelSazbaSnizena2
            // 
            this.xrLabelSazbaSnizena2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 76F);
            this.xrLabelSazbaSnizena2.Name = "xrLabelSazbaSnizena2";
            this.xrLabelSazbaSnizena2.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabelSazbaSnizena2.Text = "10 %";
            // 
            // xrLabelZakladSnizena2
            // 
            this.xrLabelZakladSnizena2.LocationFloat = new DevExpress.Utils.PointFloat(80F, 76F);
            this.xrLabelZakladSnizena2.Name = "xrLabelZakladSnizena2";
            this.xrLabelZakladSnizena2.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelZakladSnizena2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelDanSnizena2
            // 
            this.xrLabelDanSnizena2.LocationFloat = new DevExpress.Utils.PointFloat(180F, 76F);
            this.xrLabelDanSnizena2.Name = "xrLabelDanSnizena2";
            this.xrLabelDanSnizena2.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelDanSnizena2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelSazbaOsvobozena
            // 
            this.xrLabelSazbaOsvobozena.LocationFloat = new DevExpress.Utils.PointFloat(0F, 94F);
            this.xrLabelSazbaOsvobozena.Name = "xrLabelSazbaOsvobozena";
            this.xrLabelSazbaOsvobozena.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabelSazbaOsvobozena.Text = "0 %";
            // 
            // xrLabelZakladOsvobozena
            // 
            this.xrLabelZakladOsvobozena.LocationFloat = new DevExpress.Utils.PointFloat(80F, 94F);
            this.xrLabelZakladOsvobozena.Name = "xrLabelZakladOsvobozena";
            this.xrLabelZakladOsvobozena.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelZakladOsvobozena.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelDanOsvobozena
            // 
            this.xrLabelDanOsvobozena.LocationFloat = new DevExpress.Utils.PointFloat(180F, 94F);
            this.xrLabelDanOsvobozena.Name = "xrLabelDanOsvobozena";
            this.xrLabelDanOsvobozena.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelDanOsvobozena.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine8
            // 
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 112F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // xrLabel25
            // 
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(0F, 116F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabel25.Text = "Součet";
            // 
            // xrLabelSoucetZaklad
            // 
            this.xrLabelSoucetZaklad.LocationFloat = new DevExpress.Utils.PointFloat(80F, 116F);
            this.xrLabelSoucetZaklad.Name = "xrLabelSoucetZaklad";
            this.xrLabelSoucetZaklad.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelSoucetZaklad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelSoucetDan
            // 
            this.xrLabelSoucetDan.LocationFloat = new DevExpress.Utils.PointFloat(180F, 116F);
            this.xrLabelSoucetDan.Name = "xrLabelSoucetDan";
            this.xrLabelSoucetDan.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelSoucetDan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine9
            // 
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 134F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // xrLabel27
            // 
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(0F, 138F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabel27.Text = "Celkem s DPH";
            // 
            // xrLabelCelkemCenaDnes
            // 
            this.xrLabelCelkemCenaDnes.LocationFloat = new DevExpress.Utils.PointFloat(140F, 138F);
            this.xrLabelCelkemCenaDnes.Name = "xrLabelCelkemCenaDnes";
            this.xrLabelCelkemCenaDnes.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelCelkemCenaDnes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelPocetUctenekNazev
            // 
            this.xrLabelPocetUctenekNazev.LocationFloat = new DevExpress.Utils.PointFloat(0F, 156F);
            this.xrLabelPocetUctenekNazev.Name = "xrLabelPocetUctenekNazev";
            this.xrLabelPocetUctenekNazev.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelPocetUctenekNazev.Text = "Počet účtenek";
            // 
            // xrLabelPocetUctenekCislo
            // 
            this.xrLabelPocetUctenekCislo.LocationFloat = new DevExpress.Utils.PointFloat(140F, 156F);
            this.xrLabelPocetUctenekCislo.Name = "xrLabelPocetUctenekCislo";
            this.xrLabelPocetUctenekCislo.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelPocetUctenekCislo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine11
            // 
            this.xrLine11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 174F);
            this.xrLine11.Name = "xrLine11";
            this.xrLine11.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // SubBandDPHhot
            // 
            this.SubBandDPHhot.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel38,
            this.xrLabel43,
            this.xrLabelHZaklad,
            this.xrLabelHDan,
            this.xrLine15,
            this.xrLabel44,
            this.xrLabelHZakladZakladni,
            this.xrLabelHDanZakladni,
            this.xrLabelHDPHsText,
            this.xrLabelHZakladSnizena1,
            this.xrLabelHDanSnizena1,
            this.xrLabelHSazbaSnizena2,
            this.xrLabelHZakladSnizena2,
            this.xrLabelHDanSnizena2,
            this.xrLabelHSazbaOsvobozena,
            this.xrLabelHZakladOsvobozena,
            this.xrLabelHDanOsvobozena,
            this.xrLine16,
            this.xrLabel46,
            this.xrLabelHSoucetZaklad,
            this.xrLabelHSoucetDan,
            this.xrLine17,
            this.xrLabel49,
            this.xrLabelHCelkemCenaDnes,
            this.xrLabelHPocetUctenekNazev,
            this.xrLabelHPocetUctenekCislo,
            this.xrLine12});
            this.SubBandDPHhot.HeightF = 178F;
            this.SubBandDPHhot.Name = "SubBandDPHhot";
            // 
            // xrLabel38
            // 
            this.xrLabel38.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel38.Name = "xrLabel38";
            this.xrLabel38.SizeF = new System.Drawing.SizeF(280F, 18F);
            this.xrLabel38.Text = "Rekapitulace DPH - hotovost";
            // 
            // xrLabel43
            // 
            this.xrLabel43.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18F);
            this.xrLabel43.Name = "xrLabel43";
            this.xrLabel43.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabel43.Text = "Sazba";
            // 
            // xrLabelHZaklad
            // 
            this.xrLabelHZaklad.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabelHZaklad.LocationFloat = new DevExpress.Utils.PointFloat(80F, 18F);
            this.xrLabelHZaklad.Name = "xrLabelHZaklad";
            this.xrLabelHZaklad.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelHZaklad.Text = "Základ";
            this.xrLabelHZaklad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelHDan
            // 
            this.xrLabelHDan.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabelHDan.LocationFloat = new DevExpress.Utils.PointFloat(180F, 18F);
            this.xrLabelHDan.Name = "xrLabelHDan";
            this.xrLabelHDan.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelHDan.Text = "Daň";
            this.xrLabelHDan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine15
            // 
            this.xrLine15.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36F);
            this.xrLine15.Name = "xrLine15";
            this.xrLine15.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // xrLabel44
            // 
            this.xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabel44.Text = "21 %";
            // 
            // xrLabelHZakladZakladni
            // 
            this.xrLabelHZakladZakladni.LocationFloat = new DevExpress.Utils.PointFloat(80F, 40F);
            this.xrLabelHZakladZakladni.Name = "xrLabelHZakladZakladni";
            this.xrLabelHZakladZakladni.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelHZakladZakladni.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelHDanZakladni
            // 
            this.xrLabelHDanZakladni.LocationFloat = new DevExpress.Utils.PointFloat(180F, 40F);
            this.xrLabelHDanZakladni.Name = "xrLabelHDanZakladni";
            this.xrLabelHDanZakladni.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelHDanZakladni.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelHDPHsText
            // 
            this.xrLabelHDPHsText.LocationFloat = new DevExpress.Utils.PointFloat(0F, 58F);
            this.xrLabelHDPHsText.Name = "xrLabelHDPHsText";
            this.xrLabelHDPHsText.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabelHDPHsText.Text = "15 %";
            // 
            // xrLabelHZakladSnizena1
            // 
            this.xrLabelHZakladSnizena1.LocationFloat = new DevExpress.Utils.PointFloat(80F, 58F);
            this.xrLabelHZakladSnizena1.Name = "xrLabelHZakladSnizena1";
            this.xrLabelHZakladSnizena1.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelHZakladSnizena1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelHDanSnizena1
            // 
            this.xrLabelHDanSnizena1.LocationFloat = new DevExpress.Utils.PointFloat(180F, 58F);
            this.xrLabelHDanSnizena1.Name = "xrLabelHDanSnizena1";
            this.xrLabelHDanSnizena1.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelHDanSnizena1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelHSazbaSnizena2
            // 
            this.xrLabelHSazbaSnizena2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 76F);
            this.xrLabelHSazbaSnizena2.Name = "xrLabelHSazbaSnizena2";
            this.xrLabelHSazbaSnizena2.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabelHSazbaSnizena2.Text = "10 %";
            // 
            // xrLabelHZakladSnizena2
            // 
            this.xrLabelHZakladSnizena2.LocationFloat = new DevExpress.Utils.PointFloat(80F, 76F);
            this.xrLabelHZakladSnizena2.Name = "xrLabelHZakladSnizena2";
            this.xrLabelHZakladSnizena2.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelHZakladSnizena2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelHDanSnizena2
            // 
            this.xrLabelHDanSnizena2.LocationFloat = new DevExpress.Utils.PointFloat(180F, 76F);
            this.xrLabelHDanSnizena2.Name = "xrLabelHDanSnizena2";
            this.xrLabelHDanSnizena2.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelHDanSnizena2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelHSazbaOsvobozena
            // 
            this.xrLabelHSazbaOsvobozena.LocationFloat = new DevExpress.Utils.PointFloat(0F, 94F);
            this.xrLabelHSazbaOsvobozena.Name = "xrLabelHSazbaOsvobozena";
            this.xrLabelHSazbaOsvobozena.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabelHSazbaOsvobozena.Text = "0 %";
            // 
            // xrLabelHZakladOsvobozena
            // 
            this.xrLabelHZakladOsvobozena.LocationFloat = new DevExpress.Utils.PointFloat(80F, 94F);
            this.xrLabelHZakladOsvobozena.Name = "xrLabelHZakladOsvobozena";
            this.xrLabelHZakladOsvobozena.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelHZakladOsvobozena.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelHDanOsvobozena
            // 
            this.xrLabelHDanOsvobozena.LocationFloat = new DevExpress.Utils.PointFloat(180F, 94F);
            this.xrLabelHDanOsvobozena.Name = "xrLabelHDanOsvobozena";
            this.xrLabelHDanOsvobozena.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelHDanOsvobozena.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine16
            // 
            this.xrLine16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 112F);
            this.xrLine16.Name = "xrLine16";
            this.xrLine16.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // xrLabel46
            // 
            this.xrLabel46.LocationFloat = new DevExpress.Utils.PointFloat(0F, 116F);
            this.xrLabel46.Name = "xrLabel46";
            this.xrLabel46.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabel46.Text = "Součet";
            // 
            // xrLabelHSoucetZaklad
            // 
            this.xrLabelHSoucetZaklad.LocationFloat = new DevExpress.Utils.PointFloat(80F, 116F);
            this.xrLabelHSoucetZaklad.Name = "xrLabelHSoucetZaklad";
            this.xrLabelHSoucetZaklad.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelHSoucetZaklad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelHSoucetDan
            // 
            this.xrLabelHSoucetDan.LocationFloat = new DevExpress.Utils.PointFloat(180F, 116F);
            this.xrLabelHSoucetDan.Name = "xrLabelHSoucetDan";
            this.xrLabelHSoucetDan.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelHSoucetDan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine17
            // 
            this.xrLine17.LocationFloat = new DevExpress.Utils.PointFloat(0F, 134F);
            this.xrLine17.Name = "xrLine17";
            this.xrLine17.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // xrLabel49
            // 
            this.xrLabel49.LocationFloat = new DevExpress.Utils.PointFloat(0F, 138F);
            this.xrLabel49.Name = "xrLabel49";
            this.xrLabel49.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabel49.Text = "Celkem s DPH";
            // 
            // xrLabelHCelkemCenaDnes
            // 
            this.xrLabelHCelkemCenaDnes.LocationFloat = new DevExpress.Utils.PointFloat(140F, 138F);
            this.xrLabelHCelkemCenaDnes.Name = "xrLabelHCelkemCenaDnes";
            this.xrLabelHCelkemCenaDnes.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelHCelkemCenaDnes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelHPocetUctenekNazev
            // 
            this.xrLabelHPocetUctenekNazev.LocationFloat = new DevExpress.Utils.PointFloat(0F, 156F);
            this.xrLabelHPocetUctenekNazev.Name = "xrLabelHPocetUctenekNazev";
            this.xrLabelHPocetUctenekNazev.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelHPocetUctenekNazev.Text = "Počet účtenek";
            // 
            // xrLabelHPocetUctenekCislo
            // 
            this.xrLabelHPocetUctenekCislo.LocationFloat = new DevExpress.Utils.PointFloat(140F, 156F);
            this.xrLabelHPocetUctenekCislo.Name = "xrLabelHPocetUctenekCislo";
            this.xrLabelHPocetUctenekCislo.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelHPocetUctenekCislo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine12
            // 
            this.xrLine12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 174F);
            this.xrLine12.Name = "xrLine12";
            this.xrLine12.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // SubBandDPHkarty
            // 
            this.SubBandDPHkarty.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel30,
            this.xrLabel34,
            this.xrLabelCZaklad,
            this.xrLabelCDan,
            this.xrLine18,
            this.xrLabel50,
            this.xrLabelCZakladZakladni,
            this.xrLabelCDanZakladni,
            this.xrLabelCDPHsText,
            this.xrLabelCZakladSnizena1,
            this.xrLabelCDanSnizena1,
            this.xrLabelCSazbaSnizena2,
            this.xrLabelCZakladSnizena2,
            this.xrLabelCDanSnizena2,
            this.xrLabelCSazbaOsvobozena,
            this.xrLabelCZakladOsvobozena,
            this.xrLabelCDanOsvobozena,
            this.xrLine19,
            this.xrLabel37,
            this.xrLabelCSoucetZaklad,
            this.xrLabelCSoucetDan,
            this.xrLine20,
            this.xrLabel39,
            this.xrLabelCCelkemCenaDnes,
            this.xrLabelCPocetUctenekNazev,
            this.xrLabelCPocetUctenekCislo,
            this.xrLine13});
            this.SubBandDPHkarty.HeightF = 178F;
            this.SubBandDPHkarty.Name = "SubBandDPHkarty";
            // 
            // xrLabel30
            // 
            this.xrLabel30.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.SizeF = new System.Drawing.SizeF(280F, 18F);
            this.xrLabel30.Text = "Rekapitulace DPH - karty";
            // 
            // xrLabel34
            // 
            this.xrLabel34.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18F);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabel34.Text = "Sazba";
            // 
            // xrLabelCZaklad
            // 
            this.xrLabelCZaklad.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabelCZaklad.LocationFloat = new DevExpress.Utils.PointFloat(80F, 18F);
            this.xrLabelCZaklad.Name = "xrLabelCZaklad";
            this.xrLabelCZaklad.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelCZaklad.Text = "Základ";
            this.xrLabelCZaklad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelCDan
            // 
            this.xrLabelCDan.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabelCDan.LocationFloat = new DevExpress.Utils.PointFloat(180F, 18F);
            this.xrLabelCDan.Name = "xrLabelCDan";
            this.xrLabelCDan.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelCDan.Text = "Daň";
            this.xrLabelCDan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine18
            // 
            this.xrLine18.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36F);
            this.xrLine18.Name = "xrLine18";
            this.xrLine18.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // xrLabel50
            // 
            this.xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            this.xrLabel50.Name = "xrLabel50";
            this.xrLabel50.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabel50.Text = "21 %";
            // 
            // xrLabelCZakladZakladni
            // 
            this.xrLabelCZakladZakladni.LocationFloat = new DevExpress.Utils.PointFloat(80F, 40F);
            this.xrLabelCZakladZakladni.Name = "xrLabelCZakladZakladni";
            this.xrLabelCZakladZakladni.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelCZakladZakladni.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelCDanZakladni
            // 
            this.xrLabelCDanZakladni.LocationFloat = new DevExpress.Utils.PointFloat(180F, 40F);
            this.xrLabelCDanZakladni.Name = "xrLabelCDanZakladni";
            this.xrLabelCDanZakladni.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelCDanZakladni.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelCDPHsText
            // 
            this.xrLabelCDPHsText.LocationFloat = new DevExpress.Utils.PointFloat(0F, 58F);
            this.xrLabelCDPHsText.Name = "xrLabelCDPHsText";
            this.xrLabelCDPHsText.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabelCDPHsText.Text = "15 %";
            // 
            // xrLabelCZakladSnizena1
            // 
            this.xrLabelCZakladSnizena1.LocationFloat = new DevExpress.Utils.PointFloat(80F, 58F);
            this.xrLabelCZakladSnizena1.Name = "xrLabelCZakladSnizena1";
            this.xrLabelCZakladSnizena1.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelCZakladSnizena1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelCDanSnizena1
            // 
            this.xrLabelCDanSnizena1.LocationFloat = new DevExpress.Utils.PointFloat(180F, 58F);
            this.xrLabelCDanSnizena1.Name = "xrLabelCDanSnizena1";
            this.xrLabelCDanSnizena1.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelCDanSnizena1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelCSazbaSnizena2
            // 
            this.xrLabelCSazbaSnizena2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 76F);
            this.xrLabelCSazbaSnizena2.Name = "xrLabelCSazbaSnizena2";
            this.xrLabelCSazbaSnizena2.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabelCSazbaSnizena2.Text = "10 %";
            // 
            // xrLabelCZakladSnizena2
            // 
            this.xrLabelCZakladSnizena2.LocationFloat = new DevExpress.Utils.PointFloat(80F, 76F);
            this.xrLabelCZakladSnizena2.Name = "xrLabelCZakladSnizena2";
            this.xrLabelCZakladSnizena2.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelCZakladSnizena2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelCDanSnizena2
            // 
            this.xrLabelCDanSnizena2.LocationFloat = new DevExpress.Utils.PointFloat(180F, 76F);
            this.xrLabelCDanSnizena2.Name = "xrLabelCDanSnizena2";
            this.xrLabelCDanSnizena2.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelCDanSnizena2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelCSazbaOsvobozena
            // 
            this.xrLabelCSazbaOsvobozena.LocationFloat = new DevExpress.Utils.PointFloat(0F, 94F);
            this.xrLabelCSazbaOsvobozena.Name = "xrLabelCSazbaOsvobozena";
            this.xrLabelCSazbaOsvobozena.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabelCSazbaOsvobozena.Text = "0 %";
            // 
            // xrLabelCZakladOsvobozena
            // 
            this.xrLabelCZakladOsvobozena.LocationFloat = new DevExpress.Utils.PointFloat(80F, 94F);
            this.xrLabelCZakladOsvobozena.Name = "xrLabelCZakladOsvobozena";
            this.xrLabelCZakladOsvobozena.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelCZakladOsvobozena.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelCDanOsvobozena
            // 
            this.xrLabelCDanOsvobozena.LocationFloat = new DevExpress.Utils.PointFloat(180F, 94F);
            this.xrLabelCDanOsvobozena.Name = "xrLabelCDanOsvobozena";
            this.xrLabelCDanOsvobozena.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelCDanOsvobozena.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine19
            // 
            this.xrLine19.LocationFloat = new DevExpress.Utils.PointFloat(0F, 112F);
            this.xrLine19.Name = "xrLine19";
            this.xrLine19.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // xrLabel37
            // 
            this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(0F, 116F);
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabel37.Text = "Součet";
            // 
            // xrLabelCSoucetZaklad
            // 
            this.xrLabelCSoucetZaklad.LocationFloat = new DevExpress.Utils.PointFloat(80F, 116F);
            this.xrLabelCSoucetZaklad.Name = "xrLabelCSoucetZaklad";
            this.xrLabelCSoucetZaklad.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelCSoucetZaklad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelCSoucetDan
            // 
            this.xrLabelCSoucetDan.LocationFloat = new DevExpress.Utils.PointFloat(180F, 116F);
            this.xrLabelCSoucetDan.Name = "xrLabelCSoucetDan";
            this.xrLabelCSoucetDan.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabelCSoucetDan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine20
            // 
            this.xrLine20.LocationFloat = new DevExpress.Utils.PointFloat(0F, 134F);
            this.xrLine20.Name = "xrLine20";
            this.xrLine20.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // xrLabel39
            // 
            this.xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(0F, 138F);
            this.xrLabel39.Name = "xrLabel39";
            this.xrLabel39.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabel39.Text = "Celkem s DPH";
            // 
            // xrLabelCCelkemCenaDnes
            // 
            this.xrLabelCCelkemCenaDnes.LocationFloat = new DevExpress.Utils.PointFloat(140F, 138F);
            this.xrLabelCCelkemCenaDnes.Name = "xrLabelCCelkemCenaDnes";
            this.xrLabelCCelkemCenaDnes.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelCCelkemCenaDnes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelCPocetUctenekNazev
            // 
            this.xrLabelCPocetUctenekNazev.LocationFloat = new DevExpress.Utils.PointFloat(0F, 156F);
            this.xrLabelCPocetUctenekNazev.Name = "xrLabelCPocetUctenekNazev";
            this.xrLabelCPocetUctenekNazev.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelCPocetUctenekNazev.Text = "Počet účtenek";
            // 
            // xrLabelCPocetUctenekCislo
            // 
            this.xrLabelCPocetUctenekCislo.LocationFloat = new DevExpress.Utils.PointFloat(140F, 156F);
            this.xrLabelCPocetUctenekCislo.Name = "xrLabelCPocetUctenekCislo";
            this.xrLabelCPocetUctenekCislo.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.xrLabelCPocetUctenekCislo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine13
            // 
            this.xrLine13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 174F);
            this.xrLine13.Name = "xrLine13";
            this.xrLine13.SizeF = new System.Drawing.SizeF(280F, 4F);
            // 
            // SubBand2
            // 
            this.SubBand2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel28,
            this.xrLine14,
            this.xrLabel29,
            this.xrLabelFooter});
            this.SubBand2.HeightF = 60F;
            this.SubBand2.Name = "SubBand2";
            // 
            // xrLabel28
            // 
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabel28.Text = "Podpis:";
            // 
            // xrLine14
            // 
            this.xrLine14.LocationFloat = new DevExpress.Utils.PointFloat(80F, 14F);
            this.xrLine14.Name = "xrLine14";
            this.xrLine14.SizeF = new System.Drawing.SizeF(200F, 4F);
            // 
            // xrLabel29
            // 
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.SizeF = new System.Drawing.SizeF(280F, 18F);
            this.xrLabel29.Text = "Konec uzávěrky";
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabelFooter
            // 
            this.xrLabelFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            this.xrLabelFooter.Name = "xrLabelFooter";
            this.xrLabelFooter.SizeF = new System.Drawing.SizeF(280F, 18F);
            this.xrLabelFooter.Text = ".";
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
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
            // SestavaUzaverka
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.reportHeaderBand1,
            this.Detail});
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
