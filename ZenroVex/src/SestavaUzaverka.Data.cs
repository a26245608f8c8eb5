/*
 * Builds a printed cash-register closing report from the SQLite database for the period od to
 * doKdy. The constructor binds the period bounds once as @od and @do on one shared command, then
 * Suma runs each scalar query by swapping only CommandText. It sums sales, deposits and the
 * running cash balance, and NactiDPH splits receipt-line prices into base and tax per rate band,
 * separately for cash and non-cash sales. Dates are stored as text and are compared only after
 * DateDBToComparableDate rewrites them into sortable form. On a wide printer every header control
 * is then stretched horizontally.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;

namespace ZenroVex
{
    public partial class SestavaUzaverka : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Tržby, vklady a DPH za období od–do a stav pokladny od prvního záznamu do konce období;
        /// uzávěrka je období od půlnoci do teď.
        /// </summary>
        public SestavaUzaverka(Form1 main, DateTime od, DateTime doKdy, string nadpis) : this()
        {
            this.main = main;
            this.Name = nadpis;
            this.xrLabel1.Text = nadpis;
            // intTypUctenky 1 = široká tiskárna: sestava se roztáhne o resizeVal
            this.velkaTiskarna = main.SettingsTypUctenky == "1";
            // The extra width is added to PageWidth and also sets the horizontal scale factor
            // applied at the end. A value of 0 leaves the 300-wide designer layout untouched.
            this.resizeVal = this.velkaTiskarna ? 100 : 0;
            this.xrLabelDatumDnes.Text = od.Date == doKdy.Date ? od.ToString("dd.MM.yyyy") : od.ToString("dd.MM.yyyy") + " - " + doKdy.ToString("dd.MM.yyyy");
            // A single-day report keeps the designer headings for one day; only a multi-day range
            // switches them to the period wording.
            if (od.Date != doKdy.Date)
            {
                this.xrLabel3.Text = "Tržby za období";
                this.xrLabel6.Text = "Vklady a výběry za období";
            }

            sqlConn = new SQLiteConnection("Data Source=" + main.dataPath + "enterdata.db;Version=3;New=False;Compress=True;");
            try
            {
                sqlConn.Open();
                sqlCmd = new SQLiteCommand(sqlConn);
                // Both bounds use the same invariant yyyy-MM-dd HH:mm:ss shape that
                // DateDBToComparableDate produces, so comparing the strings gives chronological
                // order. The two parameters stay on sqlCmd for every later CommandText.
                sqlCmd.Parameters.AddWithValue("@od", od.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                sqlCmd.Parameters.AddWithValue("@do", doKdy.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                // vObdobi limits rows to od..doKdy inclusive. doKonce keeps only the upper bound,
                // so the cash balance runs from the very first record.
                string vObdobi = Obdobi("Datum");
                string doKonce = " AND " + DateDBToComparableDate("Datum") + " <= @do";
                // Each cash sale is rounded to whole units after its meal-voucher part is removed,
                // for example Cena 105.60 with Stravenkami 50 gives ROUND(55.60) = 56. The
                // non-cash sum below is not rounded.
                const string hotove = "SELECT SUM(ROUND(Cena - Stravenkami)) FROM prodejArchiv WHERE ZpusobPlatby = 'Hotovost'";

                this.hotovostDnes = Suma(hotove + vObdobi);
                // WHERE 1 lets Obdobi's leading " AND" be appended without a special case.
                this.stravenkyDnes = Suma("SELECT SUM(Stravenkami) FROM prodejArchiv WHERE 1" + vObdobi);
                // IFNULL puts sales with a NULL payment method into the non-cash total. Without
                // it, NULL <> 'Hotovost' yields NULL and the row would drop out.
                this.kartouDnes = Suma("SELECT SUM(Cena - Stravenkami) FROM prodejArchiv WHERE IFNULL(ZpusobPlatby, '') <> 'Hotovost'" + vObdobi);
                this.vkladHotovostDnes = Suma("SELECT SUM(Castka) FROM pokladna WHERE Typ = 'Hotovost'" + vObdobi);
                this.vkladStravenkyDnes = Suma("SELECT SUM(Castka) FROM pokladna WHERE IFNULL(Typ, '') <> 'Hotovost'" + vObdobi);

                // Stav pokladny: hotovost jako zůstatek v PopupDialog (hotové tržby + vklady hotovosti)
                this.hotovostCelkem = Suma(hotove + doKonce);
                // The voucher balance adds the voucher parts of all sales to all non-cash deposits
                // up to doKdy.
                this.stravenkyCelkem = Suma("SELECT SUM(Stravenkami) FROM prodejArchiv WHERE 1" + doKonce) + Suma("SELECT SUM(Castka) FROM pokladna WHERE IFNULL(Typ, '') <> 'Hotovost'" + doKonce);
                decimal vkladCelkem = Suma("SELECT SUM(Castka) FROM pokladna WHERE Typ = 'Hotovost'" + doKonce);
                // The cash balance is rounded cash sales plus cash deposits. For example, 1 200 in
                // sales and 300 in deposits give 1 500.
                this.cenaCelkem = this.hotovostCelkem + vkladCelkem;
                // This takes the earliest date across both tables in comparable form. UNION ALL is
                // enough because duplicates cannot change MIN.
                sqlCmd.CommandText = "SELECT MIN(d) FROM (SELECT " + DateDBToComparableDate("Datum") + " AS d FROM prodejArchiv UNION ALL SELECT " + DateDBToComparableDate("Datum") + " FROM pokladna)";
                string prvni = Convert.ToString(sqlCmd.ExecuteScalar());
                // The comparable form yyyy-MM-dd… is cut back to dd.MM.yyyy. With both tables
                // empty, MIN is NULL, Convert.ToString gives an empty string, and the label stays
                // blank.
                this.xrLabelStavKDatum.Text = prvni.Length >= 10 ? prvni.Substring(8, 2) + "." + prvni.Substring(5, 2) + "." + prvni.Substring(0, 4) : "";
                this.xrLabelStavDoDatum.Text = doKdy.ToString("dd.MM.yyyy HH:mm");

                this.xrLabelHotovostDnes.Text = Kc(this.hotovostDnes);
                this.xrLabelStravenkyDnes.Text = Kc(this.stravenkyDnes);
                this.xrLabelKartyDnes.Text = Kc(this.kartouDnes);
                this.xrLabelCelkemDnes.Text = Kc(this.hotovostDnes + this.stravenkyDnes + this.kartouDnes);
                this.xrLabelVkladHotovost.Text = Kc(this.vkladHotovostDnes);
                this.xrLabelVkladStravenky.Text = Kc(this.vkladStravenkyDnes);
                this.xrLabelVkladDnes.Text = Kc(this.vkladHotovostDnes + this.vkladStravenkyDnes);
                this.xrLabelHotovostCelkem.Text = Kc(this.hotovostCelkem);
                this.xrLabelStravenkyCelkem.Text = Kc(this.stravenkyCelkem);
                this.xrLabelVkladCelkem.Text = Kc(vkladCelkem);
                this.xrLabelStavCelkem.Text = Kc(this.cenaCelkem);

                // NactiDPH reuses the open connection and the bound @od and @do, so it must run
                // here, before the finally block closes the connection.
                NactiDPH();
            }
            catch (SQLiteException ex)
            {
                // After a database error the report is still built. Labels not yet filled keep
                // their designer text.
                Console.WriteLine(EFunctions.FormatException(ex));
            }
            finally
            {
                sqlConn.Close();
            }

            if (this.velkaTiskarna)
            {
                // With resizeVal 100, k = 380/280. A control at X 140 with width 140 becomes X 190
                // with width 190, while Y and height are kept.
                float k = (280F + this.resizeVal) / 280F;
                this.PageWidth += this.resizeVal;
                // Only the report header and its sub-bands are scaled; all the content lives
                // there, and the Detail band has height 0.
                foreach (Band band in this.reportHeaderBand1.SubBands.Concat(new Band[] { this.reportHeaderBand1 }))
                {
                    foreach (XRControl c in band.Controls)
                    {
                        c.LocationFloat = new DevExpress.Utils.PointFloat(c.LocationFloat.X * k, c.LocationFloat.Y);
                        c.SizeF = new SizeF(c.SizeF.Width * k, c.SizeF.Height);
                    }
                }
            }
        }

        /// <summary>
        /// SUM over no rows returns NULL, which becomes 0m here, so empty periods print 0.00 rather
        /// than failing.
        /// </summary>
        private decimal Suma(string sql)
        {
            sqlCmd.CommandText = sql;
            object o = sqlCmd.ExecuteScalar();
            return o == null || o is DBNull ? 0m : Convert.ToDecimal(o);
        }

        /// <summary>
        /// The number always has two decimals with group separators. The separator characters come
        /// from the current culture.
        /// </summary>
        private static string Kc(decimal castka)
        {
            return castka.ToString("#,0.00");
        }

        /// <summary>
        /// Rekapitulace DPH za období: ceny řádků účtenek podle sazby rozdělené na základ a daň, zvlášť
        /// pro hotovost (H) a karty (C). Sazbu řádku přiřadí pásmu Z, S, T, 0 tabulka dph; neplátce má vše v 0 %.
        /// </summary>
        private void NactiDPH()
        {
            // pasma maps a rate to its band letter, and sazbyPasem maps a band letter to its rate.
            // Band "0" is seeded so the exempt row always has a rate.
            Dictionary<decimal, string> pasma = new Dictionary<decimal, string>();
            Dictionary<string, decimal> sazbyPasem = new Dictionary<string, decimal> { { "0", 0m } };
            // Rows come newest PlatnostOd first, and the ContainsKey guards keep the first hit.
            // Each rate and each band therefore takes its newest definition.
            sqlCmd.CommandText = "SELECT Oznaceni, Sazba FROM dph ORDER BY PlatnostOd DESC, Oznaceni";
            using (SQLiteDataReader r = sqlCmd.ExecuteReader())
            {
                while (r.Read())
                {
                    decimal sazba = Convert.ToDecimal(r["Sazba"]);
                    string oznaceni = Convert.ToString(r["Oznaceni"]);
                    if (!pasma.ContainsKey(sazba)) pasma[sazba] = oznaceni;
                    if (!sazbyPasem.ContainsKey(oznaceni)) sazbyPasem[oznaceni] = sazba;
                }
            }

            // Receipt lines are joined to their sale so the period and payment method come from
            // the sale. Hotove is 1 for cash, 0 for other methods and NULL when the method is
            // NULL.
            sqlCmd.CommandText = "SELECT u.SazbaDPH, p.ZpusobPlatby = 'Hotovost' AS Hotove, SUM(u.CenaCelkem) AS Cena FROM uctenkaArchiv u JOIN prodejArchiv p ON p.ID = u.UctenkaID WHERE 1" + Obdobi("p.Datum") + " GROUP BY u.SazbaDPH, Hotove";
            using (SQLiteDataReader r = sqlCmd.ExecuteReader())
            {
                while (r.Read())
                {
                    // For a non-payer every rate becomes 0, so all prices go to the default
                    // (exempt) branch.
                    decimal sazba = main.SettingsPlatceDPH && !(r["SazbaDPH"] is DBNull) ? Convert.ToDecimal(r["SazbaDPH"]) : 0m;
                    decimal cena = r["Cena"] is DBNull ? 0m : Convert.ToDecimal(r["Cena"]);
                    // A NULL Hotove counts as non-cash, which matches the IFNULL rule used for the
                    // sales totals and counts.
                    bool hotovost = Convert.ToInt64(r["Hotove"] is DBNull ? 0L : r["Hotove"]) == 1;
                    // A rate missing from the dph table falls into band Z.
                    string pasmo = sazba == 0 ? "0" : pasma.ContainsKey(sazba) ? pasma[sazba] : "Z";
                    // The base is taken out of the gross price, and the tax is the remainder, so
                    // base plus tax always equals cena. For example, 100 at 21 gives base 82.64
                    // and tax 17.36.
                    decimal zaklad = Math.Round(cena * 100m / (100m + sazba), 2);
                    decimal dan = cena - zaklad;
                    // The rate actually found on receipt lines overrides the rate the dph table
                    // gave for that band's label.
                    if (sazba != 0) sazbyPasem[pasmo] = sazba;
                    switch (pasmo)
                    {
                        case "Z":
                            this.cenaZakladni += cena;
                            Pridej(ref this.eetZaklZ, ref this.eetDphZ, zaklad, dan);
                            if (hotovost) Pridej(ref this.eetHZaklZ, ref this.eetHDphZ, zaklad, dan); else Pridej(ref this.eetCZaklZ, ref this.eetCDphZ, zaklad, dan);
                            break;
                        case "S":
                            this.cenaSnizena1 += cena;
                            Pridej(ref this.eetZaklS, ref this.eetDphS, zaklad, dan);
                            if (hotovost) Pridej(ref this.eetHZaklS, ref this.eetHDphS, zaklad, dan); else Pridej(ref this.eetCZaklS, ref this.eetCDphS, zaklad, dan);
                            break;
                        case "T":
                            this.cenaSnizena2 += cena;
                            Pridej(ref this.eetZaklT, ref this.eetDphT, zaklad, dan);
                            if (hotovost) Pridej(ref this.eetHZaklT, ref this.eetHDphT, zaklad, dan); else Pridej(ref this.eetCZaklT, ref this.eetCDphT, zaklad, dan);
                            break;
                        // Band "0" and any band letter other than Z, S or T end up here. The whole
                        // price counts as base, with no tax.
                        default:
                            this.cenaOsvobozena += cena;
                            this.eetZaklNepod += cena;
                            if (hotovost) this.eetHZaklNepod += cena; else this.eetCZaklNepod += cena;
                            break;
                    }
                }
            }

            // The label sets are for all sales, cash and non-cash, each listed in Z, S, T, 0
            // order. A band with no known rate shows 0 %, and "0.##" prints 21.00 as 21.
            foreach (XRLabel[] sazby in new[] {
                new[] { this.xrLabelDPHzText, this.xrLabelDPHsText, this.xrLabelSazbaSnizena2, this.xrLabelSazbaOsvobozena },
                new[] { this.xrLabel44, this.xrLabelHDPHsText, this.xrLabelHSazbaSnizena2, this.xrLabelHSazbaOsvobozena },
                new[] { this.xrLabel50, this.xrLabelCDPHsText, this.xrLabelCSazbaSnizena2, this.xrLabelCSazbaOsvobozena } })
            {
                string[] oznaceni = { "Z", "S", "T", "0" };
                for (int i = 0; i < oznaceni.Length; i++)
                {
                    sazby[i].Text = (sazbyPasem.ContainsKey(oznaceni[i]) ? sazbyPasem[oznaceni[i]] : 0m).ToString("0.##") + " %";
                }
            }

            VyplnDPH(new[] { this.xrLabelZakladOsvobozena, this.xrLabelZakladZakladni, this.xrLabelDanZakladni, this.xrLabelZakladSnizena1, this.xrLabelDanSnizena1, this.xrLabelZakladSnizena2, this.xrLabelDanSnizena2, this.xrLabelDanOsvobozena, this.xrLabelSoucetZaklad, this.xrLabelSoucetDan, this.xrLabelCelkemCenaDnes },
                new[] { this.eetZaklNepod, this.eetZaklZ, this.eetDphZ, this.eetZaklS, this.eetDphS, this.eetZaklT, this.eetDphT });
            VyplnDPH(new[] { this.xrLabelHZakladOsvobozena, this.xrLabelHZakladZakladni, this.xrLabelHDanZakladni, this.xrLabelHZakladSnizena1, this.xrLabelHDanSnizena1, this.xrLabelHZakladSnizena2, this.xrLabelHDanSnizena2, this.xrLabelHDanOsvobozena, this.xrLabelHSoucetZaklad, this.xrLabelHSoucetDan, this.xrLabelHCelkemCenaDnes },
                new[] { this.eetHZaklNepod, this.eetHZaklZ, this.eetHDphZ, this.eetHZaklS, this.eetHDphS, this.eetHZaklT, this.eetHDphT });
            VyplnDPH(new[] { this.xrLabelCZakladOsvobozena, this.xrLabelCZakladZakladni, this.xrLabelCDanZakladni, this.xrLabelCZakladSnizena1, this.xrLabelCDanSnizena1, this.xrLabelCZakladSnizena2, this.xrLabelCDanSnizena2, this.xrLabelCDanOsvobozena, this.xrLabelCSoucetZaklad, this.xrLabelCSoucetDan, this.xrLabelCCelkemCenaDnes },
                new[] { this.eetCZaklNepod, this.eetCZaklZ, this.eetCDphZ, this.eetCZaklS, this.eetCDphS, this.eetCZaklT, this.eetCDphT });

            // These count sale records, not receipt lines, using the same NULL-as-non-cash rule.
            this.xrLabelPocetUctenekCislo.Text = Pocet("1");
            this.xrLabelHPocetUctenekCislo.Text = Pocet("ZpusobPlatby = 'Hotovost'");
            this.xrLabelCPocetUctenekCislo.Text = Pocet("IFNULL(ZpusobPlatby, '') <> 'Hotovost'");
        }

        /// <summary>
        /// BETWEEN includes both bounds, so sales at exactly doKdy are counted.
        /// </summary>
        private static string Obdobi(string poleDB)
        {
            return " AND " + DateDBToComparableDate(poleDB) + " BETWEEN @od AND @do";
        }

        private static void Pridej(ref decimal zaklad, ref decimal dan, decimal pridatZaklad, decimal pridatDan)
        {
            zaklad += pridatZaklad;
            dan += pridatDan;
        }

        /// <summary>
        /// labely: základ 0 %, Z, daň Z, S, daň S, T, daň T, daň 0 %, součet základů, součet daní, celkem s DPH;
        /// hodnoty v pořadí polí eet…: Nepod, ZaklZ, DphZ, ZaklS, DphS, ZaklT, DphT.
        /// </summary>
        private static void VyplnDPH(XRLabel[] labely, decimal[] hodnoty)
        {
            // The loop fills labels 0–6 from hodnoty in the same order. Label 7, the tax at 0 %,
            // is always zero.
            for (int i = 0; i < hodnoty.Length; i++) labely[i].Text = Kc(hodnoty[i]);
            labely[7].Text = Kc(0m);
            // The base total includes the exempt amount, but the tax total has only the three
            // taxed bands. The final total is base plus tax.
            decimal zaklad = hodnoty[0] + hodnoty[1] + hodnoty[3] + hodnoty[5];
            decimal dan = hodnoty[2] + hodnoty[4] + hodnoty[6];
            labely[8].Text = Kc(zaklad);
            labely[9].Text = Kc(dan);
            labely[10].Text = Kc(zaklad + dan);
        }

        /// <summary>
        /// podminka goes into the SQL as raw text, and the callers here pass only fixed conditions.
        /// The count is returned as text straight from ExecuteScalar.
        /// </summary>
        private string Pocet(string podminka)
        {
            sqlCmd.CommandText = "SELECT COUNT(*) FROM prodejArchiv WHERE " + podminka + Obdobi("Datum");
            return Convert.ToString(sqlCmd.ExecuteScalar());
        }

        /// <summary>
        /// Returns SQL text; poleDB is inserted unquoted, so it must be a column name or SQL
        /// expression.
        /// </summary>
        internal static string DateDBToComparableDate(string poleDB)
        {
            // SQLite substr is 1-based; fixed positions assume "dd?MM?yyyy?HH:mm:ss" text and
            // yield "yyyy-MM-dd HH:mm:ss".
            return "(substr(" + poleDB + ", 7, 4) || '-' || substr(" + poleDB + ", 4, 2) || '-' || substr(" + poleDB + ", 1, 2) || ' ' || substr(" + poleDB + ", 12, 8))";
        }

        #region Disposable

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The command and connection created in the constructor are disposed with the report,
            // after the designer components.
            if (disposing)
            {
                sqlCmd?.Dispose();
                sqlConn?.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
