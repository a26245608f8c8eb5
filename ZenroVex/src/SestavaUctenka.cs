/*
 * Builds a printable receipt for one archived sale as a DevExpress report. The constructor reads
 * settings from the main form, loads the sale row and its item rows through the form's database
 * helper, and fills the report's labels and sub-bands from them. The item rows become the report's
 * data source, with an added tax-letter column computed per row. The sale row supplies the number,
 * date, totals, payment, change and fiscal codes. Settings flags and values from the sale decide
 * which sub-bands print, and RadekDPH fills one tax-rate line of the VAT recap.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data.SQLite;

namespace ZenroVex
{
    public partial class SestavaUctenka : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Form supplying settings, ini values, the data folder and database helpers; assigned once
        /// in the constructor and used only there.
        /// </summary>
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
        /// Účtenka z archivu: řádek prodejArchiv a jeho položky z uctenkaArchiv, podle nastavení programu.
        /// </summary>
        public SestavaUctenka(Form1 main, int uctenkaID) : this()
        {
            this.main = main;
            this.platceDPH = main.SettingsPlatceDPH;
            // Only the exact setting value "1" selects the short receipt; any other value,
            // including null, keeps the full layout.
            this.kratkaUctenka = main.SettingsTypUctenky == "1";
            this.prefixUctenka = main.SettingsPrefixUctenka;
            this.firmaIC = main.SettingsFirmaIC;
            this.dicPopl = main.DicPoplatnika();
            this.hlavicka = main.iniSettings.IniReadValue("SettingsGlobal", "strHlavickaUctenky");
            this.paticka = main.iniSettings.IniReadValue("SettingsGlobal", "strPatickaUctenky");
            // The path is built by plain concatenation, so dataPath must already end with a
            // directory separator for the file to be found.
            this.logo = File.Exists(main.dataPath + "logo.png");

            // Rows[0] throws IndexOutOfRangeException when no archived sale has this ID.
            DataRow uctenka = main.DbTable("SELECT * FROM prodejArchiv WHERE ID = @p0", uctenkaID).Rows[0];
            // ORDER BY ID prints the items in the order they were stored; the same uctenkaID is
            // passed as the value for @p0.
            DataTable polozky = main.DbTable("SELECT Nazev, MJ, Cena, SazbaDPH, Mnozstvi, Sleva, CenaCelkem FROM uctenkaArchiv WHERE UctenkaID = @p0 ORDER BY ID", uctenkaID);
            // The DPH column is not in the query, so it is added here and filled row by row from
            // each item's SazbaDPH.
            polozky.Columns.Add("DPH", typeof(string));
            foreach (DataRow r in polozky.Rows)
            {
                r["DPH"] = main.PismenoDPH(Convert.ToDecimal(r["SazbaDPH"]));
            }
            // Setting the item table as DataSource makes the Detail band repeat once per item row.
            this.DataSource = polozky;
            this.povinnostEET = Convert.ToBoolean(uctenka["OdeslatEET"]);
            string zpusob = Convert.ToString(uctenka["ZpusobPlatby"]);
            decimal cena = Convert.ToDecimal(uctenka["Cena"]), stravenkami = Convert.ToDecimal(uctenka["Stravenkami"]), prijato = Convert.ToDecimal(uctenka["Prijato"]);
            // The amount due can differ from cena, for example through rounding, and later lines
            // print that difference separately.
            decimal kPlatbe = Form1.KPlatbe(zpusob, cena, stravenkami);
            // VAT sections print only for a VAT payer whose settings do not ask for printing
            // without VAT.
            bool sDPH = this.platceDPH && !main.SettingsTiskBezDPH;

            // The image is loaded only when the sub-band will print, that is, when the logo file
            // exists and the receipt is full.
            this.subBandLogo.Visible = this.logo && !this.kratkaUctenka;
            if (this.subBandLogo.Visible)
            {
                this.xrPictureBoxLogo.Image = Image.FromFile(main.dataPath + "logo.png");
            }
            this.xrLabelFirmaNazev.Text = main.SettingsFirmaNazev;
            this.xrLabelFirmaUlice.Text = main.SettingsFirmaUlice;
            // Trim drops the joining space when one part is empty: an empty PSC with Misto "X"
            // gives " X", which becomes "X".
            this.xrLabelPSCMisto.Text = (main.SettingsFirmaPSC + " " + main.SettingsFirmaMisto).Trim();
            // The DIČ part is left out when the setting suppresses it or dicPopl is the empty
            // string; Trim then removes any surrounding spaces.
            this.xrLabelDIC.Text = ("IČ: " + this.firmaIC + (main.SettingsNetisknoutDIC || this.dicPopl == "" ? "" : "  DIČ: " + this.dicPopl)).Trim();
            this.subBandHlavicka.Visible = !string.IsNullOrEmpty(this.hlavicka) && !this.kratkaUctenka;
            this.xrLabelHlavicka.Text = this.hlavicka;
            // The title depends on platceDPH alone, not on sDPH, so a payer printing without VAT
            // still gets the tax-document title.
            this.xrLabelUctenkaDoklad.Text = this.platceDPH ? "Daňový doklad č." : "Účtenka č.";
            this.xrLabelUctenkaID.Text = Convert.ToString(uctenka["Cislo"]);
            this.xrLabelDate.Text = "Datum: " + uctenka["Datum"];

            this.xrLabelShortDPH.Visible = sDPH;
            // The short receipt hides xrLabel1 to xrLabel4 and sets the Detail band to 18 units
            // high.
            if (this.kratkaUctenka)
            {
                this.xrLabel1.Visible = this.xrLabel2.Visible = this.xrLabel3.Visible = this.xrLabel4.Visible = false;
                this.Detail.HeightF = 18F;
            }
            this.xrLabelCenaUctenky.Text = cena.ToString("#,0.00");
            // Example: cena 99.60 and kPlatbe 100 give "+0.40" and then "100.00" on a second line,
            // while the next label gets "Zaokrouhlení" and "K platbě", so the two columns line up
            // line by line; when the amounts are equal, each label has a single line.
            this.xrLabelCenaZaokrouhleno.Text = (kPlatbe == cena ? "" : (kPlatbe - cena).ToString("+0.00;-0.00") + "\r\n") + kPlatbe.ToString("#,0.00");
            this.xrLabelKPlatbe.Text = (kPlatbe == cena ? "" : "Zaokrouhlení\r\n") + "K platbě";

            // Each array is read as [0] rate, [1] value that decides visibility, [2] base, [3]
            // tax; a missing key "A" to "D" below throws KeyNotFoundException.
            Dictionary<string, decimal[]> dph = main.RekapitulaceDPH(polozky, kPlatbe - cena);
            // The recap heading and the part after the rate lines share the same visibility as the
            // rate lines.
            this.subBandDPHH.Visible = this.subBandDPHP.Visible = sDPH;
            this.RadekDPH(this.subBandDPHA, this.xrLabelDPHzText, this.xrLabelDPHZakladZ, this.xrLabelDPHZ, "A", dph["A"], sDPH);
            this.RadekDPH(this.subBandDPHB, this.xrLabelDPHsText, this.xrLabelDPHZakladS, this.xrLabelDPHS, "B", dph["B"], sDPH);
            this.RadekDPH(this.subBandDPHC, this.xrLabelDPHtText, this.xrLabelDPHZakladT, this.xrLabelDPHT, "C", dph["C"], sDPH);
            // Letter D uses xrLabel19 as its rate-text label.
            this.RadekDPH(this.subBandDPHD, this.xrLabel19, this.xrLabelDPHZaklad0, this.xrLabelDPH0, "D", dph["D"], sDPH);
            decimal zaklad = 0m, dan = 0m;
            // The totals sum every entry in the dictionary, including rates whose line is hidden.
            foreach (decimal[] s in dph.Values)
            {
                zaklad += s[2];
                dan += s[3];
            }
            this.xrLabelDPHZakladCelkem.Text = zaklad.ToString("#,0.00");
            this.xrLabelDPHCelkem.Text = dan.ToString("#,0.00");

            // Any method other than Form1.PlatbaKarta prints as cash; the voucher part appears
            // only when the voucher amount is nonzero.
            this.xrLabelZpusobPlatby.Text = "Platba: " + (zpusob == Form1.PlatbaKarta ? "kartou" : "hotově") + (stravenkami != 0 ? ", stravenkami " + stravenkami.ToString("#,0.00") : "");
            this.xrLabelPlacenoPrijato.Text = (prijato + stravenkami).ToString("#,0.00");
            // Example: prijato 150, stravenkami 50 and kPlatbe 180 give received 200.00 and change
            // 20.00. When the change is zero or negative, its text is still set, but its sub-band
            // is hidden.
            this.xrLabelPlacenoVratit.Text = (prijato + stravenkami - kPlatbe).ToString("#,0.00");
            this.subBandVratit.Visible = prijato + stravenkami > kPlatbe;

            // kódy EET, pokud nějaké jsou; neodeslaná tržba nese BKP a PKP, jinak jen upozornění
            this.subBandEET.Visible = this.povinnostEET;
            // The first line, naming the mode, is always present, even when no codes follow.
            List<string> eet = new List<string> { main.SettingsBeznyRezimET ? "Tržba evidována v běžném režimu" : "Tržba evidována ve zjednodušeném režimu" };
            foreach (string kod in new[] { "FIK", "BKP", "PKP" })
            {
                // Convert.ToString turns a DBNull column into an empty string, so NULL codes are
                // skipped in the same way as empty ones.
                if (Convert.ToString(uctenka[kod]) != "")
                {
                    eet.Add(kod + ": " + uctenka[kod]);
                }
            }
            // An empty FIK marks the sale as not yet sent, so the note is added after any BKP and
            // PKP lines.
            if (Convert.ToString(uctenka["FIK"]) == "")
            {
                eet.Add("Tržba dosud nebyla odeslána do EET.");
            }
            this.xrLabelEET.Text = string.Join("\r\n", eet);
            // The QR sub-band is always hidden here, and xrBarCodeQR is never filled.
            this.SubBandQR.Visible = false;
            this.xrLabelFooter.Text = this.paticka;
        }

        /// <summary>
        /// Fills one tax-rate line of the recap. The labels are filled even when the sub-band is
        /// hidden, and visibility depends on hodnoty[1], not on the base or the tax. Example:
        /// pismeno "A" and rate 21 give "A 21 %", while 12.5 gives "A 12.5 %", using the current
        /// culture's decimal separator.
        /// </summary>
        private void RadekDPH(SubBand band, XRLabel sazba, XRLabel zaklad, XRLabel dan, string pismeno, decimal[] hodnoty, bool sDPH)
        {
            // When sDPH is false, every rate line is hidden regardless of its values.
            band.Visible = sDPH && hodnoty[1] != 0;
            sazba.Text = pismeno + " " + hodnoty[0].ToString("0.##") + " %";
            zaklad.Text = hodnoty[2].ToString("#,0.00");
            dan.Text = hodnoty[3].ToString("#,0.00");
        }

        /// <summary>
        /// These fields hold the report's bands, labels, lines, styles, picture box and barcode.
        /// Each one is a separate control instance, so renaming or removing a field means updating
        /// every place in the class that refers to it.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// The constructor replaces the report's DataSource with the item table.
        /// </summary>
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
        /// <summary>
        /// Shown or hidden together with subBandDPHP, using the same sDPH value as the rate lines.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand subBandDPHH;
        private DevExpress.XtraReports.UI.SubBand subBandPlaceno;
        private DevExpress.XtraReports.UI.SubBand subBandPaticka;
        private DevExpress.XtraReports.UI.SubBand subBandLogo;
        private DevExpress.XtraReports.UI.SubBand SubBandHlavickaFirma;
        private DevExpress.XtraReports.UI.SubBand subBandHlavicka;
        private DevExpress.XtraReports.UI.SubBand SubBandHlavickaUctenka;
        /// <summary>
        /// Visible only when the sale's OdeslatEET value is true; otherwise the EET text is built
        /// but not printed.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand subBandEET;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLabel xrLabelEET;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        /// <summary>
        /// Printed only when the amount received plus vouchers exceeds the amount due.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand subBandVratit;
        private DevExpress.XtraReports.UI.XRLabel xrLabelUctenkaID;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        /// <summary>
        /// Shown whenever sDPH is true, for full and short receipts alike.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabelShortDPH;
        /// <summary>
        /// The receipt has one sub-band per tax band, alongside subBandDPHH. Each band's rows can
        /// therefore be shown or hidden on their own.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand subBandDPHP;
        /// <summary>
        /// Filled by RadekDPH for letters A, B, C and D in that order.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand subBandDPHA;
        private DevExpress.XtraReports.UI.SubBand subBandDPHB;
        private DevExpress.XtraReports.UI.SubBand subBandDPHC;
        private DevExpress.XtraReports.UI.SubBand subBandDPHD;
        private DevExpress.XtraReports.UI.XRLabel xrLabelFooterDot;
        private DevExpress.XtraReports.UI.SubBand SubBand2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHeaderDot;
        private DevExpress.XtraReports.UI.XRBarCode xrBarCodeQR;
        /// <summary>
        /// Hidden by the constructor for every receipt.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand SubBandQR;
        private DevExpress.XtraReports.UI.SubBand SubBand3;
    }
}
