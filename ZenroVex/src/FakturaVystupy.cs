/*
 * Produces every output of stored invoices from one SQLite connection: the printed invoice and
 * tabular reports built as XtraReports, PDF, the program's own XML (optionally through XSLT), a
 * DocumentPack accounting XML and ISDOC. It also imports its own XML back as new invoices in one
 * transaction. Each invoice is a faktury DataRow, and its items are uctenkaArchiv rows sharing its
 * UctenkaID; the converters D, S, B, Den and Typ tolerate DBNull and text. Nothing is
 * recalculated: totals, rounding, advances and the VAT recapitulation are the values stored on the
 * invoice, and per-line amounts come from Radek.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Xsl;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ZenroVex
{
    /// <summary>
    /// Výstupy faktur bez UI (hlavní okno i okno Faktury): tisk faktury, sestavy, opis tabulky, PDF, XML (i přes XSLT),
    /// XML STEREO, ISDOC a import XML. Faktura je řádek tabulky faktury (podle ID), její položky jsou v uctenkaArchiv
    /// se stejným UctenkaID.
    /// </summary>
    public class FakturaVystupy
    {
        /// <summary>
        /// Czech culture for printed numbers (space-grouped thousands, decimal comma).
        /// </summary>
        private static readonly CultureInfo cz = CultureInfo.GetCultureInfo("cs-CZ");
        /// <summary>
        /// Invariant culture for everything written to files and for parsing stored text.
        /// </summary>
        private static readonly CultureInfo inv = CultureInfo.InvariantCulture;
        /// <summary>
        /// Namespace of the ISDOC root; Prvek passes it on to every child created without one of
        /// its own.
        /// </summary>
        private const string isdocNs = "http://isdoc.cz/namespace/2013";
        /// <summary>
        /// Connection shared by all queries; ImportXml also opens its transaction on it.
        /// </summary>
        private readonly SQLiteConnection conn;

        public FakturaVystupy(SQLiteConnection conn)
        {
            this.conn = conn;
        }

        private DataTable Tabulka(string sql, params object[] hodnoty)
        {
            return Form1.DbTable(this.conn, sql, hodnoty);
        }

        private SQLiteCommand Prikaz(string sql, object[] hodnoty)
        {
            return Form1.DbPrikaz(this.conn, sql, hodnoty);
        }

        // ---- data faktury ----

        /// <summary>ID faktury podle čísla, typu a prefixu (řádek seznamu faktur ID nenese).</summary>
        public int? NajdiFakturu(object cisloDokladu, object typDokladu, object prefix)
        {
            // Uses IS instead of =, so a NULL number, type or prefix matches a NULL argument. When
            // several invoices share the triple, the lowest ID wins.
            DataTable t = this.Tabulka("SELECT ID FROM faktury WHERE cisloDokladu IS @p0 AND typDokladu IS @p1 AND prefix IS @p2 ORDER BY ID LIMIT 1", cisloDokladu, typDokladu, prefix);
            return t.Rows.Count == 0 ? (int?)null : Convert.ToInt32(t.Rows[0][0]);
        }

        /// <summary>Faktury podle ID (null = všechny), v pořadí ID.</summary>
        public DataTable Faktury(IEnumerable<int> ids)
        {
            // null means all invoices with no WHERE. Otherwise each ID gets its own parameter,
            // e.g. 3, 7 and 9 give WHERE ID IN (@p0, @p1, @p2).
            object[] vyber = ids == null ? new object[0] : ids.Cast<object>().ToArray();
            string kde = ids == null ? "" : " WHERE ID IN (" + string.Join(", ", vyber.Select((v, i) => "@p" + i)) + ")";
            return this.Tabulka("SELECT * FROM faktury" + kde + " ORDER BY ID", vyber);
        }

        public DataTable Polozky(DataRow f)
        {
            // Items are keyed by the invoice's UctenkaID, not its ID, and come in insertion order.
            return this.Tabulka("SELECT * FROM uctenkaArchiv WHERE UctenkaID = @p0 ORDER BY ID", f["UctenkaID"]);
        }

        public static decimal D(object v)
        {
            // Strings are parsed with NumberStyles.Any and invariant culture, and unparsable text
            // gives 0. Other values go through Convert.ToDecimal.
            return v == null || v is DBNull ? 0m : v is string s ? (decimal.TryParse(s, NumberStyles.Any, inv, out decimal d) ? d : 0m) : Convert.ToDecimal(v, inv);
        }

        private static string S(object v)
        {
            // The result is always trimmed, so a whitespace-only value compares equal to "".
            return v == null || v is DBNull ? "" : Convert.ToString(v, inv).Trim();
        }

        private static bool B(object v)
        {
            // bool.TryParse accepts true and false in any case. Otherwise any nonzero number
            // counts as true, so "1" is true and unreadable text is false.
            return v is bool b ? b : bool.TryParse(S(v), out bool x) ? x : D(v) != 0;
        }

        private static DateTime? Den(object v)
        {
            // Gives null when the date is missing or unparsable; callers then fall back to another
            // date or leave the date blank.
            return v is DateTime d ? d : DateTime.TryParse(S(v), inv, DateTimeStyles.None, out DateTime x) ? x : (DateTime?)null;
        }

        public static TypFaktury Typ(object v)
        {
            string s = S(v);
            // Accepts either a number, cast as it is, or an enum name in any case, e.g. "dobropis"
            // gives Dobropis. Anything else gives Faktura.
            return int.TryParse(s, out int i) ? (TypFaktury)i : Enum.TryParse(s, true, out TypFaktury t) ? t : TypFaktury.Faktura;
        }

        public static string Cislo(DataRow f)
        {
            // The prefix goes directly before the number, e.g. "FV" and 12 give "FV12".
            return S(f["prefix"]) + S(f["cisloDokladu"]);
        }

        private static string Kc(decimal c)
        {
            // Two decimals in Czech format, e.g. 1234.5 gives "1 234,50".
            return c.ToString("N2", cz);
        }

        private static string Datum(object v)
        {
            DateTime? d = Den(v);
            // Day and month without leading zeros; a missing date gives "".
            return d.HasValue ? d.Value.ToString("d.M.yyyy", inv) : "";
        }

        private static string Radky(params string[] radky)
        {
            // Lines that are empty or whitespace-only are dropped, so optional lines built as ""
            // leave no gaps. The rest are joined with \n.
            return string.Join("\n", radky.Where(r => !string.IsNullOrWhiteSpace(r)));
        }

        /// <summary>Sazba DPH platná v den plnění (Z, S, T; O = osvobozeno).</summary>
        private decimal Sazba(string oznaceni, DateTime den)
        {
            // O is never looked up and is always 0 %.
            if (oznaceni == "O") return 0m;
            // Takes the latest rate of the label valid on the day, comparing dates as yyyy-MM-dd
            // text. If no rate is valid, the result is 0.
            DataTable t = this.Tabulka("SELECT Sazba FROM dph WHERE Oznaceni = @p0 AND PlatnostOd <= @p1 ORDER BY PlatnostOd DESC LIMIT 1", oznaceni, den.ToString("yyyy-MM-dd"));
            return t.Rows.Count == 0 ? 0m : D(t.Rows[0][0]);
        }

        /// <summary>Rekapitulace DPH z uložených základů a daní faktury: (sazba, základ, daň) pro každou použitou sazbu.</summary>
        public List<Tuple<decimal, decimal, decimal>> RekapitulaceDPH(DataRow f)
        {
            // Rates are taken for the date of supply, else the issue date, else today.
            DateTime den = Den(f["datumUskutecneni"]) ?? Den(f["datumVystaveni"]) ?? DateTime.Today;
            var r = new List<Tuple<decimal, decimal, decimal>>();
            foreach (string o in new[] { "Z", "S", "T", "O" })
            {
                // The exempt base O has no tax column, so its tax is fixed at 0.
                decimal zaklad = D(f["dphZakl" + o]), dan = o == "O" ? 0m : D(f["dph" + o]);
                // Only rates with a nonzero base or tax are listed, always in the order Z, S, T,
                // O.
                if (zaklad != 0 || dan != 0) r.Add(Tuple.Create(this.Sazba(o, den), zaklad, dan));
            }
            return r;
        }

        /// <summary>Základ, daň a cena s daní položky: CenaCelkem je s DPH, když má faktura ceny s DPH, jinak bez DPH.</summary>
        public static Tuple<decimal, decimal, decimal> Radek(DataRow p, bool cenySDPH, bool sDani)
        {
            // When sDani is false the rate is zeroed, so there is no tax and the base equals the
            // line total.
            decimal castka = D(p["CenaCelkem"]), sazba = sDani ? D(p["SazbaDPH"]) : 0m;
            // With prices including VAT the tax is taken out of the amount; otherwise it is added
            // on top, rounded to cents per line. Both 121.00 at 21 % with VAT inside and 100.00 at
            // 21 % without give (100.00, 21.00, 121.00).
            decimal dan = Math.Round(castka * sazba / (cenySDPH ? 100m + sazba : 100m), 2, MidpointRounding.AwayFromZero);
            return cenySDPH ? Tuple.Create(castka - dan, dan, castka) : Tuple.Create(castka, dan, castka + dan);
        }

        // ---- tiskové sestavy ----

        private static XRLabel Popisek(Band band, string text, float x, float y, float sirka, float vyska = 16, float velikost = 8.5f, bool tucne = false, TextAlignment zarovnani = TextAlignment.TopLeft)
        {
            // Uses a fixed Arial font. The label is added to the band and returned, so callers can
            // bind it or read its height.
            XRLabel l = new XRLabel { Text = text, LocationFloat = new PointFloat(x, y), SizeF = new SizeF(sirka, vyska), Font = new Font("Arial", velikost, tucne ? FontStyle.Bold : FontStyle.Regular), TextAlignment = zarovnani };
            band.Controls.Add(l);
            return l;
        }

        private static XtraReport Sestava(string nazev, bool nasirku)
        {
            // Sizes are in the report's default hundredths of an inch: 827 × 1169 is A4 portrait,
            // swapped for landscape. With margins of 40 the printable width is 747 in portrait and
            // 1089 in landscape.
            XtraReport r = new XtraReport { Name = nazev, PageWidth = nasirku ? 1169 : 827, PageHeight = nasirku ? 827 : 1169, Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40) };
            // Header and footer start at height 0 and the detail at 16; callers grow them as they
            // place labels.
            r.Bands.Add(new ReportHeaderBand { HeightF = 0 });
            r.Bands.Add(new DetailBand { HeightF = 16 });
            r.Bands.Add(new ReportFooterBand { HeightF = 0 });
            return r;
        }

        private static T Pas<T>(XtraReport r) where T : Band
        {
            // Returns the first band of the type; every report from Sestava has exactly one of
            // each of the three.
            return r.Bands.OfType<T>().First();
        }

        /// <summary>Tisk faktury: dodavatel, odběratel, příjemce, symboly, data, úhrada, položky, rekapitulace DPH, součty, text pod položkami, vystavil.</summary>
        public XtraReport TiskFaktury(int id)
        {
            // The id must exist, because Rows[0] of an empty result throws.
            DataRow f = this.Faktury(new[] { id }).Rows[0];
            TypFaktury typ = Typ(f["typDokladu"]);
            bool platce = B(f["dodPlatceDPH"]), cenySDPH = B(f["cenySDPH"]);
            // The title depends on type and VAT status; the tax-document wording is used only on a
            // VAT payer's regular invoice.
            string nadpis = typ == TypFaktury.Proforma ? "Zálohová faktura (proforma)" : typ == TypFaktury.Dobropis ? "Opravný daňový doklad (dobropis)" : platce ? "Faktura - daňový doklad" : "Faktura";
            XtraReport r = Sestava(nadpis + " " + Cislo(f), false);
            // w is the printable width of 747. pul is one of two columns: 370 + 7 gap + 370 = 747.
            const float w = 747, pul = 370;
            Band h = Pas<ReportHeaderBand>(r);
            float y = 0;
            // The optional header text pushes everything below it down by the label's height.
            if (S(f["dodHlavicka"]) != "") y += Popisek(h, S(f["dodHlavicka"]), 0, y, w).HeightF;
            Popisek(h, nadpis + " č. " + Cislo(f), 0, y, w, 24, 14, true);
            y += 34;
            Popisek(h, Radky("Dodavatel:", S(f["dodNazev"]), S(f["dodUlice"]), S(f["dodPSC"]) + " " + S(f["dodMisto"]), "IČ: " + S(f["dodIC"]),
                S(f["dodDIC"]) != "" ? "DIČ: " + S(f["dodDIC"]) : "", platce ? "Plátce DPH" : "Neplátce DPH", S(f["dodBanUcet"]) != "" ? "Bankovní účet: " + S(f["dodBanUcet"]) : ""), 0, y, pul, 112);
            // The recipient block is built first, so the customer block adds it only when some
            // recipient line is non-empty.
            string prijemce = Radky(S(f["prijNazev"]), S(f["prijJmeno"]), S(f["prijUlice"]), (S(f["prijPSC"]) + " " + S(f["prijMisto"])).Trim());
            Popisek(h, Radky("Odběratel:", S(f["odbNazev"]), S(f["odbJmeno"]), S(f["odbUlice"]), S(f["odbPSC"]) + " " + S(f["odbMisto"]),
                S(f["odbIC"]) != "" ? "IČ: " + S(f["odbIC"]) : "", S(f["odbDIC"]) != "" ? "DIČ: " + S(f["odbDIC"]) : "", prijemce != "" ? "\nPříjemce:\n" + prijemce : ""), pul + 7, y, pul, 112);
            y += 124;
            Popisek(h, Radky("Variabilní symbol: " + S(f["varSym"]), S(f["konSym"]) != "" && S(f["konSym"]) != "0" ? "Konstantní symbol: " + S(f["konSym"]) : "",
                S(f["cisloObjednavky"]) != "" ? "Číslo objednávky: " + S(f["cisloObjednavky"]) : "", "Způsob úhrady: " + S(f["zpusobUhrady"])), 0, y, pul, 64);
            // The date of taxable supply is printed only for VAT payers and not on a proforma.
            Popisek(h, Radky("Datum vystavení: " + Datum(f["datumVystaveni"]), "Datum splatnosti: " + Datum(f["datumSplatnosti"]),
                platce && typ != TypFaktury.Proforma ? "Datum uskutečnění zdanitelného plnění: " + Datum(f["datumUskutecneni"]) : ""), pul + 7, y, pul, 64);
            y += 76;
            // Price headings say "bez DPH" only when a VAT payer's prices are entered without VAT.
            string[] sloupce = { "Název", "Množství", "MJ", cenySDPH || !platce ? "Cena/MJ" : "Cena/MJ bez DPH", "Sleva %", "DPH %", cenySDPH || !platce ? "Celkem" : "Celkem bez DPH" };
            // Column positions and widths; the last column ends at 640 + 107 = 747, the full
            // width.
            float[] x = { 0, 300, 370, 420, 520, 580, 640 }, sirka = { 295, 65, 45, 95, 55, 55, 107 };
            // Name and unit are left-aligned; the numeric columns are right-aligned.
            for (int i = 0; i < sloupce.Length; i++) Popisek(h, sloupce[i], x[i], y, sirka[i], 16, 8.5f, true, i == 0 || i == 2 ? TextAlignment.TopLeft : TextAlignment.TopRight);
            h.Controls.Add(new XRLine { LocationFloat = new PointFloat(0, y + 16), SizeF = new SizeF(w, 4) });
            // The header ends just below the line under the column titles.
            h.HeightF = y + 22;

            // Items are pre-formatted into a string table whose column order matches the headings,
            // so the detail labels can be bound by column index.
            DataTable polozky = new DataTable("polozky");
            foreach (string c in new[] { "Nazev", "Mnozstvi", "MJ", "Cena", "Sleva", "SazbaDPH", "CenaCelkem" }) polozky.Columns.Add(c);
            // Quantities show up to three decimals. A zero discount is left blank, and the VAT
            // rate is shown only for a VAT payer.
            foreach (DataRow p in this.Polozky(f).Rows)
                polozky.Rows.Add(S(p["Nazev"]), D(p["Mnozstvi"]).ToString("0.###", cz), S(p["MJ"]), Kc(D(p["Cena"])), D(p["Sleva"]) == 0 ? "" : D(p["Sleva"]).ToString("0.##", cz),
                    platce ? D(p["SazbaDPH"]).ToString("0.##", cz) : "", Kc(D(p["CenaCelkem"])));
            r.DataSource = polozky;
            Band d = Pas<DetailBand>(r);
            // Each detail label is bound by column name to the report's data source, so the detail
            // band repeats once per item.
            for (int i = 0; i < sloupce.Length; i++)
                Popisek(d, "", x[i], 0, sirka[i], 16, 8.5f, false, i == 0 || i == 2 ? TextAlignment.TopLeft : TextAlignment.TopRight).DataBindings.Add(new XRBinding("Text", null, polozky.Columns[i].ColumnName));

            Band paticka = Pas<ReportFooterBand>(r);
            paticka.Controls.Add(new XRLine { LocationFloat = new PointFloat(0, 0), SizeF = new SizeF(w, 4) });
            y = 8;
            // Non-payers get no VAT recapitulation.
            var rekapitulace = platce ? this.RekapitulaceDPH(f) : new List<Tuple<decimal, decimal, decimal>>();
            if (rekapitulace.Count > 0)
            {
                Popisek(paticka, "Rekapitulace DPH", 0, y, 150, 16, 8.5f, true);
                string[] hr = { "Sazba", "Základ", "DPH", "Celkem" };
                // Four right-aligned columns, each 85 wide, placed 90 apart from x = 150.
                for (int i = 0; i < hr.Length; i++) Popisek(paticka, hr[i], 150 + i * 90, y, 85, 16, 8.5f, true, TextAlignment.TopRight);
                foreach (var s in rekapitulace)
                {
                    y += 16;
                    string[] v = { s.Item1.ToString("0.##", cz) + " %", Kc(s.Item2), Kc(s.Item3), Kc(s.Item2 + s.Item3) };
                    for (int i = 0; i < v.Length; i++) Popisek(paticka, v[i], 150 + i * 90, y, 85, 16, 8.5f, false, TextAlignment.TopRight);
                }
                y += 24;
            }
            // castkaCelkem zahrnuje zaokrouhlení, castkaKPlatbe = celkem - zálohy
            var soucty = new List<Tuple<string, decimal>> { Tuple.Create("Celkem", D(f["castkaCelkem"]) - D(f["castkaZaokrouhleni"])) };
            if (D(f["castkaZaokrouhleni"]) != 0) soucty.Add(Tuple.Create("Zaokrouhlení", D(f["castkaZaokrouhleni"])));
            if (D(f["castkaZalohy"]) != 0) soucty.Add(Tuple.Create("Uhrazeno zálohami", -D(f["castkaZalohy"])));
            soucty.Add(Tuple.Create("K úhradě", D(f["castkaKPlatbe"])));
            foreach (var s in soucty)
            {
                // Only the final line is bold and larger, and it takes 24 of height instead of 16.
                bool tucne = s.Item1 == "K úhradě";
                Popisek(paticka, s.Item1 + ":", 420, y, 180, tucne ? 20 : 16, tucne ? 11 : 8.5f, tucne, TextAlignment.TopRight);
                Popisek(paticka, Kc(s.Item2) + " Kč", 600, y, 147, tucne ? 20 : 16, tucne ? 11 : 8.5f, tucne, TextAlignment.TopRight);
                y += tucne ? 24 : 16;
            }
            // Reverse-charge note with the supply code; y advances by the note's height.
            if (B(f["preneseniDPH"])) y += Popisek(paticka, "Daň odvede zákazník (přenesení daňové povinnosti, § 92a zákona o DPH), kód plnění " + S(f["kodPlneni"]), 0, y, w).HeightF + 4;
            // The note starts 6 below y, and the signature is placed after it.
            if (S(f["textPod"]) != "") y += Popisek(paticka, S(f["textPod"]), 0, y + 6, w).HeightF + 10;
            Popisek(paticka, "Vystavil: " + S(f["vystavil"]), 0, y + 10, w);
            // The footer height covers the last label, placed at y + 10, with 20 to spare.
            paticka.HeightF = y + 30;
            return r;
        }

        /// <summary>Tabulková sestava: nadpis, záhlaví sloupců, řádek na každý řádek dat, případně řádek součtů.</summary>
        public static XtraReport TabulkovaSestava(string nadpis, string podnadpis, DataTable data, float[] sirky, bool[] vpravo, string[] soucty, bool nasirku)
        {
            XtraReport r = Sestava(nadpis, nasirku);
            // Widths are relative and scaled by k to fill the printable width. E.g. the
            // book-of-invoices widths sum to 735, which on a 747 portrait page gives k ≈ 1.016.
            // Tables with more than 12 columns switch to 6.5 pt.
            float w = r.PageWidth - 80, k = w / sirky.Sum(), velikost = data.Columns.Count > 12 ? 6.5f : 8f;
            Band h = Pas<ReportHeaderBand>(r), d = Pas<DetailBand>(r), p = Pas<ReportFooterBand>(r);
            Popisek(h, nadpis, 0, 0, w, 24, 14, true);
            float y = 28;
            if (!string.IsNullOrEmpty(podnadpis)) y += Popisek(h, podnadpis, 0, y, w).HeightF + 4;
            float x = 0;
            // sirky, vpravo and, when given, soucty need an entry for every column of data. Each
            // column places its heading, detail binding and optional sum at the same x.
            for (int i = 0; i < data.Columns.Count; i++)
            {
                TextAlignment a = vpravo[i] ? TextAlignment.TopRight : TextAlignment.TopLeft;
                // Each label is 4 narrower than its slot, leaving a gap between columns.
                Popisek(h, data.Columns[i].Caption, x, y, sirky[i] * k - 4, 16, velikost, true, a);
                Popisek(d, "", x, 0, sirky[i] * k - 4, 14, velikost, false, a).DataBindings.Add(new XRBinding("Text", null, data.Columns[i].ColumnName));
                if (soucty != null && soucty[i] != null) Popisek(p, soucty[i], x, 8, sirky[i] * k - 4, 16, velikost, true, a);
                x += sirky[i] * k;
            }
            h.Controls.Add(new XRLine { LocationFloat = new PointFloat(0, y + 16), SizeF = new SizeF(w, 4) });
            h.HeightF = y + 22;
            d.HeightF = 14;
            p.Controls.Add(new XRLine { LocationFloat = new PointFloat(0, 0), SizeF = new SizeF(w, 4) });
            // Without sums the footer is just the rule.
            p.HeightF = soucty == null ? 4 : 28;
            r.DataSource = data;
            return r;
        }

        /// <summary>Opis tabulky: viditelné sloupce seznamu v jeho pořadí a jeho řádky (po hledání a řazení), jak je seznam zobrazuje.</summary>
        public static XtraReport OpisTabulky(DevExpress.XtraGrid.Views.Grid.GridView seznam, string nadpis)
        {
            // Hidden columns are skipped, and the rest are taken in on-screen order.
            var sloupce = seznam.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            DataTable t = new DataTable("opis");
            bool[] vpravo = new bool[sloupce.Count];
            // Columns are named c0, c1, … so that any field name works; an empty caption falls
            // back to the field name.
            for (int i = 0; i < sloupce.Count; i++) t.Columns.Add("c" + i).Caption = string.IsNullOrEmpty(sloupce[i].Caption) ? sloupce[i].FieldName : sloupce[i].Caption;
            // Row indexes 0..RowCount−1 follow the view, so the printout has the rows in the
            // view's current filtered and sorted order.
            for (int radek = 0; radek < seznam.RowCount; radek++)
            {
                object[] hodnoty = new object[sloupce.Count];
                for (int i = 0; i < sloupce.Count; i++)
                {
                    object hodnota = seznam.GetRowCellValue(radek, sloupce[i]);
                    // A column becomes right-aligned once any of its values is numeric.
                    vpravo[i] |= hodnota is decimal || hodnota is double || hodnota is long || hodnota is int;
                    // Values are written as the column's display text, so they appear formatted as
                    // on screen.
                    hodnoty[i] = sloupce[i].DisplayFormat.GetDisplayText(hodnota);
                }
                t.Rows.Add(hodnoty);
            }
            // Column widths come from the on-screen widths with a minimum of 20. The report is
            // always landscape with no sums.
            return TabulkovaSestava(nadpis, "Počet záznamů: " + t.Rows.Count, t, sloupce.Select(c => (float)Math.Max(c.Width, 20)).ToArray(), vpravo, null, true);
        }

        /// <summary>Kniha faktur: faktury vystavené v období s částkami a součty.</summary>
        public XtraReport KnihaFaktur(DateTime od, DateTime @do)
        {
            // The period is inclusive at both ends; invoices without a readable issue date fail
            // both comparisons and are left out. Rows are sorted by date, then by number
            // ordinally.
            var faktury = this.Faktury(null).Rows.Cast<DataRow>().Where(f => Den(f["datumVystaveni"]) >= od && Den(f["datumVystaveni"]) <= @do)
                .OrderBy(f => Den(f["datumVystaveni"])).ThenBy(f => Cislo(f), StringComparer.Ordinal).ToList();
            DataTable t = new DataTable("kniha");
            foreach (string c in new[] { "Číslo", "Typ", "Vystaveno", "Splatnost", "Odběratel", "Základ", "DPH", "Celkem", "K úhradě", "Uhrazeno" }) t.Columns.Add(c);
            decimal[] s = new decimal[5];
            foreach (DataRow f in faktury)
            {
                // The base is the sum of the four bases, and VAT the sum of the three taxes.
                decimal[] v = { D(f["dphZaklZ"]) + D(f["dphZaklS"]) + D(f["dphZaklT"]) + D(f["dphZaklO"]), D(f["dphZ"]) + D(f["dphS"]) + D(f["dphT"]), D(f["castkaCelkem"]), D(f["castkaKPlatbe"]), D(f["uhrazenoKc"]) };
                // When no base or tax is stored, the total is shown as the base, so such invoices
                // still count in the base column.
                if (v[0] == 0 && v[1] == 0) v[0] = v[2];
                // The sums add up exactly the values shown in each row.
                for (int i = 0; i < 5; i++) s[i] += v[i];
                t.Rows.Add(Cislo(f), Typ(f["typDokladu"]).ToString(), Datum(f["datumVystaveni"]), Datum(f["datumSplatnosti"]), S(f["odbNazev"]), Kc(v[0]), Kc(v[1]), Kc(v[2]), Kc(v[3]), Kc(v[4]));
            }
            return TabulkovaSestava("Kniha faktur", "Období " + od.ToString("d.M.yyyy", inv) + " - " + @do.ToString("d.M.yyyy", inv) + ", počet faktur: " + faktury.Count, t,
                new float[] { 70, 55, 60, 60, 150, 70, 60, 70, 70, 70 }, new[] { false, false, false, false, false, true, true, true, true, true },
                new[] { "Celkem", null, null, null, null, Kc(s[0]), Kc(s[1]), Kc(s[2]), Kc(s[3]), Kc(s[4]) }, false);
        }

        /// <summary>Neuhrazené faktury: faktury, které nejsou uhrazené celé, s tím, co zbývá uhradit.</summary>
        public XtraReport NeuhrazeneFaktury()
        {
            // An invoice is listed when it is not marked paid and its paid amount differs from the
            // amount due. Rows are sorted by due date, with invoices that have none first.
            var faktury = this.Faktury(null).Rows.Cast<DataRow>().Where(f => !B(f["uhrazenoVse"]) && D(f["castkaKPlatbe"]) != D(f["uhrazenoKc"]))
                .OrderBy(f => Den(f["datumSplatnosti"])).ToList();
            DataTable t = new DataTable("neuhrazene");
            foreach (string c in new[] { "Číslo", "Vystaveno", "Splatnost", "Po splatnosti", "Odběratel", "K úhradě", "Uhrazeno", "Zbývá" }) t.Columns.Add(c);
            decimal[] s = new decimal[3];
            foreach (DataRow f in faktury)
            {
                decimal[] v = { D(f["castkaKPlatbe"]), D(f["uhrazenoKc"]), D(f["castkaKPlatbe"]) - D(f["uhrazenoKc"]) };
                for (int i = 0; i < v.Length; i++) s[i] += v[i];
                // Days past due, e.g. due 10 days ago gives "10 dnů". A due date of today or
                // later, or no due date, leaves the cell empty.
                int dnu = (DateTime.Today - (Den(f["datumSplatnosti"]) ?? DateTime.Today).Date).Days;
                t.Rows.Add(Cislo(f), Datum(f["datumVystaveni"]), Datum(f["datumSplatnosti"]), dnu > 0 ? dnu + " dnů" : "", S(f["odbNazev"]), Kc(v[0]), Kc(v[1]), Kc(v[2]));
            }
            return TabulkovaSestava("Neuhrazené faktury", "Ke dni " + DateTime.Today.ToString("d.M.yyyy", inv) + ", počet faktur: " + faktury.Count, t,
                new float[] { 70, 60, 60, 60, 180, 75, 75, 75 }, new[] { false, false, false, true, false, true, true, true },
                new[] { "Celkem", null, null, null, null, Kc(s[0]), Kc(s[1]), Kc(s[2]) }, false);
        }

        public static string NazevSouboru(DataRow f)
        {
            // Every character except ASCII letters, digits, "_" and "-" becomes "_", e.g. type
            // Faktura and number "FV/12" give "Faktura_FV_12".
            return Regex.Replace(Typ(f["typDokladu"]) + "_" + Cislo(f), "[^0-9A-Za-z_-]", "_");
        }

        public void ExportPdf(int id, string soubor)
        {
            // The PDF is exactly the printed invoice from TiskFaktury.
            this.TiskFaktury(id).ExportToPdf(soubor);
        }

        // ---- XML programu ----

        private static readonly string[] bezExportu = { "ID", "UctenkaID" };

        /// <summary>Vlastní XML programu: kořen Faktury, v něm Faktura se sloupci tabulky faktury a Polozky/Polozka se sloupci uctenkaArchiv.</summary>
        public XmlDocument Xml(IEnumerable<int> ids)
        {
            XmlDocument doc = new XmlDocument();
            // UTF-8 declaration; the root's program attribute names the source.
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement koren = doc.CreateElement("Faktury");
            koren.SetAttribute("program", "ZenroVex");
            doc.AppendChild(koren);
            foreach (DataRow f in this.Faktury(ids).Rows)
            {
                // Every faktury column except the keys becomes a child element, and the items nest
                // under Polozky.
                XmlElement e = Prvky(doc, koren, "Faktura", f);
                XmlElement polozky = doc.CreateElement("Polozky");
                e.AppendChild(polozky);
                foreach (DataRow p in this.Polozky(f).Rows) Prvky(doc, polozky, "Polozka", p);
            }
            return doc;
        }

        private static XmlElement Prvky(XmlDocument doc, XmlElement rodic, string nazev, DataRow r)
        {
            XmlElement e = doc.CreateElement(nazev);
            rodic.AppendChild(e);
            foreach (DataColumn c in r.Table.Columns)
            {
                object v = r[c];
                // The keys are left out because the import creates new ones. NULL columns are
                // omitted, so the import leaves them at the column default.
                if (bezExportu.Contains(c.ColumnName) || v is DBNull) continue;
                // Dates are written as ISO with seconds and bools as lower-case true or false,
                // which the import's Hodnota parses back. Everything else is invariant text.
                e.AppendChild(doc.CreateElement(c.ColumnName)).InnerText = v is DateTime d ? d.ToString("yyyy-MM-ddTHH:mm:ss", inv) : v is bool b ? (b ? "true" : "false") : Convert.ToString(v, inv);
            }
            return e;
        }

        private static void Uloz(XmlDocument doc, string soubor)
        {
            // Written indented, as UTF-8 without a byte-order mark.
            using (XmlWriter w = XmlWriter.Create(soubor, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) })) doc.Save(w);
        }

        public void ExportXml(IEnumerable<int> ids, string soubor)
        {
            Uloz(this.Xml(ids), soubor);
        }

        /// <summary>Šablony transformace: soubory XSLT ve složce dat programu.</summary>
        public static string[] Sablony(string slozka)
        {
            // Only .xsl and .xslt files are listed, matched case-insensitively and sorted by path.
            // A missing folder yields an empty list.
            return Directory.Exists(slozka) ? Directory.GetFiles(slozka).Where(s => s.EndsWith(".xsl", StringComparison.OrdinalIgnoreCase) || s.EndsWith(".xslt", StringComparison.OrdinalIgnoreCase)).OrderBy(s => s).ToArray() : new string[0];
        }

        public void ExportXml(IEnumerable<int> ids, string soubor, string sablona)
        {
            XslCompiledTransform xslt = new XslCompiledTransform();
            // An invalid stylesheet throws here, before the output file is created.
            xslt.Load(sablona);
            // Transforms the in-memory XML without saving it first. The output format comes from
            // the stylesheet's output settings.
            using (XmlReader r = new XmlNodeReader(this.Xml(ids)))
            using (XmlWriter w = XmlWriter.Create(soubor, xslt.OutputSettings)) xslt.Transform(r, w);
        }

        /// <summary>Import vlastního XML (nebo jiného XML převedeného šablonou) jako nové faktury; vrací jejich počet.
        /// Soubor, který neodpovídá, skončí InvalidDataException s popisem a nic se neuloží.</summary>
        public int ImportXml(string soubor, string sablona = null)
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                // Without a stylesheet the file must already be in the program's XML format.
                if (sablona == null) doc.Load(soubor);
                else
                {
                    XslCompiledTransform xslt = new XslCompiledTransform();
                    xslt.Load(sablona);
                    StringBuilder sb = new StringBuilder();
                    // The stylesheet output is collected in memory and parsed again, so the checks
                    // below see the transformed document.
                    using (XmlWriter w = XmlWriter.Create(sb)) xslt.Transform(soubor, w);
                    doc.LoadXml(sb.ToString());
                }
            }
            catch (XmlException ex)
            {
                // Parse and transform errors become InvalidDataException with the cause kept
                // inside; nothing has been written to the database yet.
                throw new InvalidDataException("Soubor není platné XML: " + ex.Message, ex);
            }
            catch (XsltException ex)
            {
                throw new InvalidDataException("Transformace se nepodařila: " + ex.Message, ex);
            }
            // The root must be Faktury, as written by Xml.
            if (doc.DocumentElement == null || doc.DocumentElement.Name != "Faktury") throw new InvalidDataException("Soubor neobsahuje faktury (očekává se kořen <Faktury> exportu XML faktur).");
            // Column names and declared types are read once, before the loop.
            var sloupceFaktury = this.Sloupce("faktury");
            var sloupcePolozky = this.Sloupce("uctenkaArchiv");
            int pocet = 0;
            // All invoices go in through one transaction. Any exception leaves the block before
            // Commit, and the disposed transaction is not committed.
            using (SQLiteTransaction tr = this.conn.BeginTransaction())
            {
                foreach (XmlNode n in doc.DocumentElement.ChildNodes)
                {
                    // Whitespace and comments between invoices are skipped; any other element
                    // aborts the import.
                    if (n.NodeType != XmlNodeType.Element) continue;
                    if (n.Name != "Faktura") throw new InvalidDataException("Neznámý prvek <" + n.Name + "> místo <Faktura>.");
                    // The invoice's fields are all its child elements except Polozky.
                    long id = this.Vloz("faktury", sloupceFaktury, n.ChildNodes.OfType<XmlElement>().Where(e => e.Name != "Polozky"), null);
                    // Položky importované faktury mají UctenkaID = -ID faktury: nepotká se s ID účtenek z prodejArchiv.
                    this.Prikaz("UPDATE faktury SET UctenkaID = @p0 WHERE ID = @p1", new object[] { -id, id }).ExecuteNonQuery();
                    // Every element inside any Polozky counts as an item; an element of another
                    // name aborts the import.
                    foreach (XmlElement p in n.ChildNodes.OfType<XmlElement>().Where(e => e.Name == "Polozky").SelectMany(e => e.ChildNodes.OfType<XmlElement>()))
                    {
                        if (p.Name != "Polozka") throw new InvalidDataException("Neznámý prvek <" + p.Name + "> místo <Polozka>.");
                        // Items get -id as their UctenkaID, e.g. imported invoice 40 gets -40. The
                        // import does not change price-list stock.
                        this.Vloz("uctenkaArchiv", sloupcePolozky, p.ChildNodes.OfType<XmlElement>(), -id);
                    }
                    // The count is per invoice, not per item.
                    pocet++;
                }
                tr.Commit();
            }
            return pocet;
        }

        private Dictionary<string, string> Sloupce(string tabulka)
        {
            return this.Tabulka("PRAGMA table_info(" + tabulka + ")").Rows.Cast<DataRow>().Where(r => !bezExportu.Contains(S(r["name"])))
                .ToDictionary(r => S(r["name"]), r => S(r["type"]).ToUpperInvariant());
        }

        private long Vloz(string tabulka, Dictionary<string, string> sloupce, IEnumerable<XmlElement> prvky, long? uctenkaID)
        {
            var nazvy = new List<string>();
            var hodnoty = new List<object>();
            foreach (XmlElement e in prvky)
            {
                // Element names must match column names exactly, because the dictionary lookup is
                // case-sensitive.
                if (!sloupce.TryGetValue(e.Name, out string typ)) throw new InvalidDataException("Neznámý údaj <" + e.Name + "> v <" + e.ParentNode.Name + ">.");
                nazvy.Add(e.Name);
                hodnoty.Add(Hodnota(typ, e.InnerText, e.Name));
            }
            if (uctenkaID.HasValue)
            {
                nazvy.Add("UctenkaID");
                hodnoty.Add(uctenkaID.Value);
            }
            // With no known fields the row is inserted with column defaults only.
            string sql = nazvy.Count == 0 ? "INSERT INTO " + tabulka + " DEFAULT VALUES"
                : "INSERT INTO " + tabulka + " (" + string.Join(", ", nazvy) + ") VALUES (" + string.Join(", ", nazvy.Select((n, i) => "@p" + i)) + ")";
            this.Prikaz(sql, hodnoty.ToArray()).ExecuteNonQuery();
            // Returns the row ID of this insert, which becomes the invoice key.
            return this.conn.LastInsertRowId;
        }

        private static object Hodnota(string typ, string text, string nazev)
        {
            try
            {
                // Matches any type starting with DATE, such as DATE or DATETIME.
                if (typ.StartsWith("DATE")) return DateTime.Parse(text, inv, DateTimeStyles.None);
                // Lower-casing lets "True" pass; XmlConvert accepts true, false, 1 and 0.
                if (typ == "BOOLEAN") return XmlConvert.ToBoolean(text.ToLowerInvariant());
                // INTEGER and DECIMAL must match exactly. Other declared types, such as TEXT, keep
                // the raw text.
                if (typ == "INTEGER") return long.Parse(text, inv);
                if (typ == "DECIMAL") return decimal.Parse(text, NumberStyles.Float, inv);
                return text;
            }
            catch (FormatException)
            {
                // The message shows the offending text and the element name.
                throw new InvalidDataException("Neplatná hodnota \"" + text + "\" v <" + nazev + ">.");
            }
        }

        // ---- XML STEREO ----

        /// <summary>XML pro import vydaných faktur do účetnictví STEREO (DocumentPack, jak ho popisuje jeho veřejný popis):
        /// řádky s LineNet a LineVAT, souhrny TaxableTotal, VatTotal, NetTotal, měna Kč, jeden TypeOfVAT pro celý doklad.</summary>
        public void ExportStereo(IEnumerable<int> ids, string soubor)
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement pack = doc.CreateElement("DocumentPack");
            doc.AppendChild(pack);
            Prvek(pack, "SoftwareVendor", "ZenroVex");
            Prvek(pack, "SoftwareProduct", "ZenroVex");
            foreach (DataRow f in this.Faktury(ids).Rows)
            {
                bool platce = B(f["dodPlatceDPH"]), prenos = B(f["preneseniDPH"]);
                // One VAT type for the whole document: UO for non-payers, URP under reverse
                // charge, U otherwise.
                string typDph = !platce ? "UO" : prenos ? "URP" : "U";
                XmlElement doklad = Prvek(pack, "Invoice", null);
                Prvek(doklad, "DocumentNumber", Cislo(f));
                // Proformas are written as Faktura; only credit notes differ.
                Prvek(doklad, "DocumentType", Typ(f["typDokladu"]) == TypFaktury.Dobropis ? "Dobropis" : "Faktura");
                Prvek(doklad, "IssueDate", Iso(f["datumVystaveni"]));
                Prvek(doklad, "TaxDate", Iso(f["datumUskutecneni"]));
                Prvek(doklad, "DueDate", Iso(f["datumSplatnosti"]));
                XmlElement partner = Prvek(doklad, "Partner", null);
                // Each pair is element:column, split into the element name and the faktury column
                // it reads.
                foreach (var p in new[] { "Name:odbNazev", "Contact:odbJmeno", "Street:odbUlice", "City:odbMisto", "PostalCode:odbPSC", "IC:odbIC", "DIC:odbDIC" })
                    Prvek(partner, p.Split(':')[0], S(f[p.Split(':')[1]]));
                XmlElement platba = Prvek(doklad, "Payment", null);
                Prvek(platba, "PaymentMethod", S(f["zpusobUhrady"]));
                Prvek(platba, "CurrencyCode", "Kč");
                Prvek(platba, "VariableSymbol", S(f["varSym"]));
                // A constant symbol of 0 is written as empty.
                Prvek(platba, "ConstantSymbol", S(f["konSym"]) == "0" ? "" : S(f["konSym"]));
                Prvek(platba, "BankAccount", S(f["dodBanUcet"]));
                // The amount due, with two decimals and a decimal point.
                Prvek(platba, "Amount", Castka(D(f["castkaKPlatbe"])));
                Prvek(Prvek(doklad, "VatInfo", null), "TypeOfVAT", typDph);
                XmlElement rows = Prvek(doklad, "Rows", null);
                decimal zaklad = 0, dan = 0;
                foreach (DataRow p in this.Polozky(f).Rows)
                {
                    // Tax per line is computed only for a VAT payer not under reverse charge. With
                    // prices including VAT, the base is the part extracted from the line total.
                    var v = Radek(p, B(f["cenySDPH"]), platce && !prenos);
                    zaklad += v.Item1;
                    dan += v.Item2;
                    XmlElement row = Prvek(rows, "Row", null);
                    Prvek(row, "Text", S(p["Nazev"]));
                    Prvek(row, "Quantity", D(p["Mnozstvi"]).ToString("0.####", inv));
                    Prvek(row, "Unit", S(p["MJ"]));
                    // A non-payer's lines show rate 0 whatever rate is stored.
                    Prvek(row, "VatRate", platce ? D(p["SazbaDPH"]).ToString("0.##", inv) : "0");
                    Prvek(row, "LineNet", Castka(v.Item1));
                    Prvek(row, "LineVAT", Castka(v.Item2));
                    Prvek(row, "CurrencyCode", "Kč");
                    Prvek(row, "TypeOfVAT", typDph);
                }
                // Totals are sums of the line values, not the stored invoice totals, so they
                // always agree with the rows.
                Prvek(doklad, "TaxableTotal", Castka(zaklad));
                Prvek(doklad, "VatTotal", Castka(dan));
                // NetTotal is base plus tax, i.e. the gross amount.
                Prvek(doklad, "NetTotal", Castka(zaklad + dan));
            }
            Uloz(doc, soubor);
        }

        private static XmlElement Prvek(XmlElement rodic, string nazev, string text, string ns = null)
        {
            // A child inherits its parent's namespace unless one is given, so the whole ISDOC tree
            // stays in isdocNs. A null text leaves an empty container element.
            XmlElement e = rodic.OwnerDocument.CreateElement(nazev, ns ?? rodic.NamespaceURI);
            if (text != null) e.InnerText = text;
            rodic.AppendChild(e);
            return e;
        }

        private static string Castka(decimal c)
        {
            // Two decimals, invariant decimal point, no grouping, e.g. 1234.5 gives "1234.50".
            return c.ToString("0.00", inv);
        }

        private static string Iso(object v)
        {
            DateTime? d = Den(v);
            // An empty string for a missing or unreadable date.
            return d.HasValue ? d.Value.ToString("yyyy-MM-dd", inv) : "";
        }

        // ---- ISDOC ----

        /// <summary>Dokument ISDOC 6.0.2 (http://isdoc.cz/namespace/2013) pro jednu fakturu: faktura = typ 1, proforma = typ 4
        /// (zálohová faktura, bez DPH v řádcích), dobropis = typ 2 (vyžaduje odkaz na původní doklad, který faktura neuchovává).</summary>
        public XmlDocument Isdoc(int id)
        {
            // The id must exist, because Rows[0] of an empty result throws.
            DataRow f = this.Faktury(new[] { id }).Rows[0];
            TypFaktury typ = Typ(f["typDokladu"]);
            // sDani: tax is shown only for a VAT payer, without reverse charge, and not on a
            // proforma.
            bool platce = B(f["dodPlatceDPH"]), prenos = B(f["preneseniDPH"]), sDani = platce && !prenos && typ != TypFaktury.Proforma, cenySDPH = B(f["cenySDPH"]);
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement doklad = doc.CreateElement("Invoice", isdocNs);
            doklad.SetAttribute("version", "6.0.2");
            doc.AppendChild(doklad);
            Prvek(doklad, "DocumentType", typ == TypFaktury.Dobropis ? "2" : typ == TypFaktury.Proforma ? "4" : "1");
            Prvek(doklad, "ID", Cislo(f));
            // The UUID is the MD5 of supplier IČ, type and number, with the 16 hash bytes turned
            // into a GUID. The same invoice therefore always exports with the same UUID.
            using (MD5 md5 = MD5.Create()) Prvek(doklad, "UUID", new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(S(f["dodIC"]) + "/" + typ + "/" + Cislo(f)))).ToString().ToUpperInvariant());
            Prvek(doklad, "IssuingSystem", "ZenroVex");
            Prvek(doklad, "IssueDate", Iso(f["datumVystaveni"]));
            // The tax point date is written only for non-proforma documents with a readable date
            // of supply.
            if (typ != TypFaktury.Proforma && Iso(f["datumUskutecneni"]) != "") Prvek(doklad, "TaxPointDate", Iso(f["datumUskutecneni"]));
            Prvek(doklad, "VATApplicable", platce ? "true" : "false");
            // Written as an empty element.
            Prvek(doklad, "ElectronicPossibilityAgreementReference", "");
            if (S(f["textPod"]) != "") Prvek(doklad, "Note", S(f["textPod"]));
            Prvek(doklad, "LocalCurrencyCode", "CZK");
            Prvek(doklad, "CurrRate", "1");
            Prvek(doklad, "RefCurrRate", "1");
            Strana(Prvek(doklad, "AccountingSupplierParty", null), f, "dod", S(f["dodNazev"]), "");
            // The customer's name falls back to the contact person when empty.
            Strana(Prvek(doklad, "AccountingCustomerParty", null), f, "odb", S(f["odbNazev"]) != "" ? S(f["odbNazev"]) : S(f["odbJmeno"]), S(f["odbJmeno"]));
            if (S(f["cisloObjednavky"]) != "") Prvek(Prvek(Prvek(doklad, "OrderReferences", null), "OrderReference", null), "SalesOrderID", S(f["cisloObjednavky"]));
            // A delivery party appears only when there is a recipient name or street.
            if (S(f["prijNazev"]) != "" || S(f["prijUlice"]) != "") Strana(Prvek(doklad, "Delivery", null), f, "prij", S(f["prijNazev"]) != "" ? S(f["prijNazev"]) : S(f["prijJmeno"]), S(f["prijJmeno"]));

            XmlElement radky = Prvek(doklad, "InvoiceLines", null);
            int cislo = 0;
            decimal zaklad = 0, celkem = 0;
            foreach (DataRow p in this.Polozky(f).Rows)
            {
                // Line values come from Radek with the same tax rule as the header. Base and gross
                // are summed for the zero-rate fallback below.
                var v = Radek(p, cenySDPH, sDani);
                zaklad += v.Item1;
                celkem += v.Item3;
                decimal mnozstvi = D(p["Mnozstvi"]);
                XmlElement r = Prvek(radky, "InvoiceLine", null);
                // Lines are numbered from 1.
                Prvek(r, "ID", (++cislo).ToString(inv));
                Prvek(r, "InvoicedQuantity", mnozstvi.ToString("0.####", inv)).SetAttribute("unitCode", S(p["MJ"]));
                Prvek(r, "LineExtensionAmount", Castka(v.Item1));
                Prvek(r, "LineExtensionAmountTaxInclusive", Castka(v.Item3));
                Prvek(r, "LineExtensionTaxAmount", Castka(v.Item2));
                // Unit prices are derived from the line amount, so they include the discount. A
                // quantity of 0 gives 0 instead of dividing.
                Prvek(r, "UnitPrice", Castka(mnozstvi == 0 ? 0 : v.Item1 / mnozstvi));
                Prvek(r, "UnitPriceTaxInclusive", Castka(mnozstvi == 0 ? 0 : v.Item3 / mnozstvi));
                XmlElement kat = Prvek(r, "ClassifiedTaxCategory", null);
                // The stored rate is shown when the line is taxed or under reverse charge;
                // otherwise the rate is 0 and VATApplicable is false.
                Prvek(kat, "Percent", sDani || prenos ? D(p["SazbaDPH"]).ToString("0.##", inv) : "0");
                // 1 when prices were entered with VAT, else 0.
                Prvek(kat, "VATCalculationMethod", cenySDPH ? "1" : "0");
                Prvek(kat, "VATApplicable", sDani || prenos ? "true" : "false");
                if (prenos) Prvek(Prvek(kat, "LocalReverseCharge", null), "LocalReverseChargeCode", S(f["kodPlneni"]));
                XmlElement zbozi = Prvek(r, "Item", null);
                Prvek(zbozi, "Description", S(p["Nazev"]));
                if (S(p["Kod"]) != "") Prvek(Prvek(zbozi, "SellersItemIdentification", null), "ID", S(p["Kod"]));
            }

            // Daň podle sazeb z uložené rekapitulace faktury; bez daně jediná sazba 0 % se základem celé faktury.
            var rekapitulace = sDani ? this.RekapitulaceDPH(f) : new List<Tuple<decimal, decimal, decimal>>();
            // Without tax, the single 0 % subtotal uses the gross sum, which equals the base
            // because Radek then adds no tax. With tax but an empty stored recapitulation, the
            // summed line bases are used.
            if (rekapitulace.Count == 0) rekapitulace.Add(Tuple.Create(0m, sDani ? zaklad : celkem, 0m));
            XmlElement dane = Prvek(doklad, "TaxTotal", null);
            foreach (var s in rekapitulace)
            {
                XmlElement st = Prvek(dane, "TaxSubTotal", null);
                string[] hodnoty = { Castka(s.Item2), Castka(s.Item3), Castka(s.Item2 + s.Item3) };
                string[] nazvy = { "TaxableAmount", "TaxAmount", "TaxInclusiveAmount" };
                // Each subtotal repeats the three amounts under the prefixes "", AlreadyClaimed
                // (always 0.00) and Difference (equal to the full amount).
                foreach (string predpona in new[] { "", "AlreadyClaimed", "Difference" })
                    for (int i = 0; i < nazvy.Length; i++) Prvek(st, predpona + nazvy[i], predpona == "AlreadyClaimed" ? "0.00" : hodnoty[i]);
                XmlElement kat = Prvek(st, "TaxCategory", null);
                Prvek(kat, "Percent", s.Item1.ToString("0.##", inv));
                Prvek(kat, "VATApplicable", sDani ? "true" : "false");
            }
            // Document totals are built from the subtotals, so the tax total and the monetary
            // total agree.
            decimal bezDane = rekapitulace.Sum(s => s.Item2), sDaniCelkem = rekapitulace.Sum(s => s.Item2 + s.Item3);
            Prvek(dane, "TaxAmount", Castka(rekapitulace.Sum(s => s.Item3)));
            XmlElement soucty = Prvek(doklad, "LegalMonetaryTotal", null);
            Prvek(soucty, "TaxExclusiveAmount", Castka(bezDane));
            Prvek(soucty, "TaxInclusiveAmount", Castka(sDaniCelkem));
            Prvek(soucty, "AlreadyClaimedTaxExclusiveAmount", "0.00");
            Prvek(soucty, "AlreadyClaimedTaxInclusiveAmount", "0.00");
            Prvek(soucty, "DifferenceTaxExclusiveAmount", Castka(bezDane));
            Prvek(soucty, "DifferenceTaxInclusiveAmount", Castka(sDaniCelkem));
            // Rounding, advances and amount due are taken as stored on the invoice.
            Prvek(soucty, "PayableRoundingAmount", Castka(D(f["castkaZaokrouhleni"])));
            Prvek(soucty, "PaidDepositsAmount", Castka(D(f["castkaZalohy"])));
            Prvek(soucty, "PayableAmount", Castka(D(f["castkaKPlatbe"])));

            string uhrada = S(f["zpusobUhrady"]).ToLowerInvariant();
            // The payment code is chosen by a substring of the payment method: "hotov" gives 10,
            // "kart" 48, "dobír" 50, and anything else, bank transfer included, 42.
            string kod = uhrada.Contains("hotov") ? "10" : uhrada.Contains("kart") ? "48" : uhrada.Contains("dobír") ? "50" : "42";
            XmlElement platba = Prvek(Prvek(doklad, "PaymentMeans", null), "Payment", null);
            Prvek(platba, "PaidAmount", Castka(D(f["castkaKPlatbe"])));
            Prvek(platba, "PaymentMeansCode", kod);
            string ucet = S(f["dodBanUcet"]);
            // Bank details are written only for code 42 with a stored account.
            if (kod == "42" && ucet != "")
            {
                XmlElement det = Prvek(platba, "Details", null);
                Prvek(det, "PaymentDueDate", Iso(f["datumSplatnosti"]));
                // The account is split at the last "/", e.g. "123/4" gives ID "123" and bank code
                // "4". Without a "/" the whole text is the ID and the bank code is empty.
                int lomitko = ucet.LastIndexOf('/');
                Prvek(det, "ID", lomitko < 0 ? ucet : ucet.Substring(0, lomitko).Trim());
                Prvek(det, "BankCode", lomitko < 0 ? "" : ucet.Substring(lomitko + 1).Trim());
                // Name, IBAN and BIC are written as empty elements.
                foreach (string n in new[] { "Name", "IBAN", "BIC" }) Prvek(det, n, "");
                Prvek(det, "VariableSymbol", S(f["varSym"]));
                // The constant symbol is left out when it is empty or 0.
                if (S(f["konSym"]) != "" && S(f["konSym"]) != "0") Prvek(det, "ConstantSymbol", S(f["konSym"]));
            }
            return doc;
        }

        // Party: identifikace (IČ), název, adresa (ulice a číslo domu zvlášť), DIČ, kontakt.
        private static void Strana(XmlElement rodic, DataRow f, string predpona, string nazev, string kontakt)
        {
            XmlElement party = Prvek(rodic, "Party", null);
            // For the recipient (prij) the identification ID is written empty, and further down no
            // tax scheme is added.
            Prvek(Prvek(party, "PartyIdentification", null), "ID", predpona == "prij" ? "" : S(f[predpona + "IC"]));
            Prvek(Prvek(party, "PartyName", null), "Name", nazev);
            XmlElement adresa = Prvek(party, "PostalAddress", null);
            // Splits a trailing house number off the street, e.g. "Hlavní 12/3a" gives "Hlavní"
            // and "12/3a". Without a trailing number after whitespace, the whole text is the
            // street and BuildingNumber is empty.
            Match m = Regex.Match(S(f[predpona + "Ulice"]), @"^(.*?)\s+(\d+\S*)$");
            Prvek(adresa, "StreetName", m.Success ? m.Groups[1].Value : S(f[predpona + "Ulice"]));
            Prvek(adresa, "BuildingNumber", m.Success ? m.Groups[2].Value : "");
            Prvek(adresa, "CityName", S(f[predpona + "Misto"]));
            Prvek(adresa, "PostalZone", S(f[predpona + "PSC"]));
            XmlElement zeme = Prvek(adresa, "Country", null);
            // The country is always CZ.
            Prvek(zeme, "IdentificationCode", "CZ");
            Prvek(zeme, "Name", "Česká republika");
            if (predpona != "prij" && S(f[predpona + "DIC"]) != "")
            {
                XmlElement dph = Prvek(party, "PartyTaxScheme", null);
                Prvek(dph, "CompanyID", S(f[predpona + "DIC"]));
                Prvek(dph, "TaxScheme", "VAT");
            }
            // A contact is added only when given; the supplier is always passed "" and never gets
            // one.
            if (kontakt != "") Prvek(Prvek(party, "Contact", null), "Name", kontakt);
        }

        public void ExportIsdoc(int id, string soubor)
        {
            // Saved through Uloz, indented UTF-8 without a byte-order mark.
            Uloz(this.Isdoc(id), soubor);
        }
    }
}
