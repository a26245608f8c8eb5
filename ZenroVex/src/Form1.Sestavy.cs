/*
 * Runs the cash register from the main form: it shows the balance, records deposits and
 * withdrawals in the pokladna table, opens the drawer, prints the closing and takings reports,
 * builds A4 reports and runs CSV exports. Each A4 report handler passes SQL with {0} and {1}
 * placeholders to SestavaA4. SestavaA4 asks for a period through ZadejObdobi, fills in the
 * placeholders, queries the database and lays out the report from whatever columns come back. The
 * export menu is rebuilt each time it opens from exportSablony, and each button's Tag carries the
 * template ID that exportSablona_ItemClick reads back. The shared SQL fragments keep cash rounding
 * the same in every daily report.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;

namespace ZenroVex
{
    // Pokladna: vklady a výběry, zůstatek, zásuvka, uzávěrka, sestavy, univerzální export.
    public partial class Form1
    {
        // hotovostní část účtenky zaokrouhlená na koruny, jak ji počítá zůstatek pokladny
        private const string SqlHotove = "ROUND(p.Cena - p.Stravenkami)";
        /// <summary>
        /// Non-cash part of a receipt, left unrounded. For Cena 123.40 and Stravenkami 100 this
        /// gives 23.40, while SqlHotove gives 23.
        /// </summary>
        private const string SqlKartou = "(p.Cena - p.Stravenkami)";
        /// <summary>
        /// Starts a select list with the first ten characters of Datum and a receipt count; the
        /// trailing comma and space expect the next column to be appended directly.
        /// </summary>
        private const string SqlDen = "substr(p.Datum, 1, 10) AS \"Den\", COUNT(*) AS \"Účtenek\", ";

        /// <summary>
        /// The dialog is only constructed to read its Text and is never shown; the using block
        /// disposes it afterwards.
        /// </summary>
        private void btnZustatekVPokladne_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // zůstatek spočítá PopupDialog s openArchiv do svého titulku
            using (PopupDialog dialog = new PopupDialog(this, "Zůstatek", "", openArchiv: true))
            {
                MessageBox.Show(dialog.Text, "Zůstatek v pokladně", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnPokladnaPohyb_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (PopupDialog dialog = new PopupDialog(this, "Vložit/vybrat", "Zadejte částku vkladu, výběr zadejte zápornou částkou.", "",
                DevExpress.XtraEditors.Mask.MaskType.Numeric, "", true, true))
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                decimal castka;
                // Zero is rejected because it neither deposits nor withdraws anything; the sign of
                // the amount is kept and marks the direction of the movement.
                if (!decimal.TryParse(dialog.GetValue, NumberStyles.Number, CultureInfo.InvariantCulture, out castka) || castka == 0)
                {
                    MessageBox.Show("Zadejte nenulovou částku.", "Vložit/vybrat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The Typ column takes "Hotovost" or "Stravenky" from the dialog's Hotovost flag,
                // and the time is written with FormatDatumu in the invariant culture.
                this.DbExec("INSERT INTO pokladna (Datum, Castka, Typ, Uzivatel) VALUES (@p0, @p1, @p2, @p3)",
                    DateTime.Now.ToString(FormatDatumu, CultureInfo.InvariantCulture), castka, dialog.Hotovost ? "Hotovost" : "Stravenky", this.UserName);
            }
        }

        private void barSestavy_Popup(object sender, EventArgs e)
        {
            // sestavy z archivu mají smysl, až je v archivu účtenka; uzávěrka ukáže i samotné vklady
            bool archiv = Convert.ToInt64(this.DbScalar("SELECT COUNT(*) FROM prodejArchiv")) > 0;
            // This runs on every popup, so the listed items follow the current archive count;
            // items not in this array stay enabled.
            foreach (BarItem item in new BarItem[] { this.barProdeje, this.barSeznamUctenek, this.barSestavaDenniTrzby, this.btnDenniTrzbyH, this.btnDenniTrzbyK, this.barProdejePoPolozkach, this.btnPosledniUctenka })
            {
                item.Enabled = archiv;
            }
        }

        private void barUzaverkaPokladny_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The closing covers the span from midnight today up to the current moment.
            this.TiskNaPokladni(new SestavaUzaverka(this, DateTime.Today, DateTime.Now, "Uzávěrka pokladny"));
        }

        private void barPokladniDenik_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DateTime od, doKdy;
            // The report is printed only when the period dialog was confirmed.
            if (this.ZadejObdobi("Tržby", out od, out doKdy))
            {
                this.TiskNaPokladni(new SestavaUzaverka(this, od, doKdy, "Tržby"));
            }
        }

        private void barSeznamUctenek_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A receipt without a Cislo shows its ID instead. Ordering by the comparable date and
            // then by ID keeps receipts with the same time in a stable order.
            this.SestavaA4("Seznam účtenek", "SELECT IFNULL(p.Cislo, p.ID) AS \"Číslo\", p.Datum AS \"Datum\", p.ZpusobPlatby AS \"Platba\", ROUND(p.Stravenkami, 2) AS \"Stravenky\", ROUND(p.Cena, 2) AS \"Cena\" " +
                "FROM prodejArchiv p WHERE {0} ORDER BY {1}, p.ID", "Stravenky", "Cena");
        }

        private void barSestavaDenniTrzby_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Cash receipts contribute their rounded cash part and all other receipts their
            // unrounded non-cash part, and Celkem adds the vouchers back. For a Hotovost receipt
            // with Cena 123.40 and Stravenkami 100, the columns are Hotovost 23, Stravenky 100,
            // Karty 0 and Celkem 123.
            this.SestavaA4("Denní tržby", "SELECT " + SqlDen +
                "ROUND(SUM(CASE WHEN p.ZpusobPlatby = 'Hotovost' THEN " + SqlHotove + " ELSE 0 END), 2) AS \"Hotovost\", ROUND(SUM(p.Stravenkami), 2) AS \"Stravenky\", " +
                "ROUND(SUM(CASE WHEN p.ZpusobPlatby = 'Hotovost' THEN 0 ELSE " + SqlKartou + " END), 2) AS \"Karty\", " +
                "ROUND(SUM(CASE WHEN p.ZpusobPlatby = 'Hotovost' THEN " + SqlHotove + " ELSE " + SqlKartou + " END + p.Stravenkami), 2) AS \"Celkem\" " +
                "FROM prodejArchiv p WHERE {0} GROUP BY substr({1}, 1, 10) ORDER BY substr({1}, 1, 10)", "Účtenek", "Hotovost", "Stravenky", "Karty", "Celkem");
        }

        private void btnDenniTrzbyH_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only cash receipts are included, so Celkem here is the rounded cash part plus the
            // vouchers.
            this.SestavaA4("Denní tržby - hotovost", "SELECT " + SqlDen + "ROUND(SUM(" + SqlHotove + "), 2) AS \"Hotovost\", " +
                "ROUND(SUM(p.Stravenkami), 2) AS \"Stravenky\", ROUND(SUM(" + SqlHotove + " + p.Stravenkami), 2) AS \"Celkem\" " +
                "FROM prodejArchiv p WHERE p.ZpusobPlatby = 'Hotovost' AND {0} GROUP BY substr({1}, 1, 10) ORDER BY substr({1}, 1, 10)", "Účtenek", "Hotovost", "Stravenky", "Celkem");
        }

        private void btnDenniTrzbyK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // IFNULL makes receipts with no ZpusobPlatby count as non-cash, because a bare NULL <>
            // 'Hotovost' is not true and would drop them. Celkem here is the unrounded full Cena.
            this.SestavaA4("Denní tržby - karta", "SELECT " + SqlDen + "ROUND(SUM(" + SqlKartou + "), 2) AS \"Karty\", " +
                "ROUND(SUM(p.Stravenkami), 2) AS \"Stravenky\", ROUND(SUM(p.Cena), 2) AS \"Celkem\" " +
                "FROM prodejArchiv p WHERE IFNULL(p.ZpusobPlatby, '') <> 'Hotovost' AND {0} GROUP BY substr({1}, 1, 10) ORDER BY substr({1}, 1, 10)", "Účtenek", "Karty", "Stravenky", "Celkem");
        }

        private void barProdejePoPolozkach_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Items are grouped by code, name and unit together, so the same code with a different
            // name or unit gives separate rows; only Celkem gets a footer sum.
            this.SestavaA4("Prodeje po položkách", "SELECT u.Kod AS \"Kód\", u.Nazev AS \"Název\", u.MJ AS \"MJ\", SUM(u.Mnozstvi) AS \"Množství\", ROUND(SUM(u.CenaCelkem), 2) AS \"Celkem\" " +
                "FROM uctenkaArchiv u JOIN prodejArchiv p ON p.ID = u.UctenkaID WHERE {0} GROUP BY u.Kod, u.Nazev, u.MJ ORDER BY u.Nazev, u.Kod", "Celkem");
        }

        private void barOpenDrawer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // zásuvka připojená k tiskárně účtenek se otevře tiskem: vytiskne se kousek papíru s tečkou
            XtraReport sestava = new XtraReport { Name = "Otevřít zásuvku", PageWidth = 300, PageHeight = 30, Margins = new System.Drawing.Printing.Margins(10, 10, 0, 0) };
            DetailBand pruh = new DetailBand { HeightF = 20F };
            pruh.Controls.Add(new XRLabel { Text = ".", SizeF = new SizeF(280F, 18F) });
            sestava.Bands.Add(pruh);
            try
            {
                // Printing goes to the configured receipt printer; a failure is only reported and
                // never rethrown.
                sestava.Print(this.SettingsNazevTiskarny);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Zásuvku se nepodařilo otevřít, tisk na tiskárnu účtenek selhal.\r\n" + ex.Message, "Otevřít zásuvku", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void barExport_Popup(object sender, EventArgs e)
        {
            // ToList copies the links first, because removing from ItemLinks while enumerating it
            // would break the loop. Every template button except the create-template button is
            // removed, and its item is disposed.
            foreach (BarItemLink link in this.barExport.ItemLinks.Where(l => l.Item != this.btnCreateSQLTemplate).ToList())
            {
                this.barExport.ItemLinks.Remove(link);
                link.Item.Dispose();
            }
            bool prvni = true;
            foreach (DataRow r in this.DbTable("SELECT ID, Nazev FROM exportSablony ORDER BY Nazev").Rows)
            {
                BarButtonItem item = new BarButtonItem { Caption = Convert.ToString(r["Nazev"]), Tag = r["ID"] };
                item.ItemClick += this.exportSablona_ItemClick;
                // The second argument starts a new group on the first template only, which
                // separates the templates from the create-template button.
                this.barExport.ItemLinks.Add(item, prvni);
                prvni = false;
            }
        }

        /// <summary>
        /// Spustí šablonu exportu a výsledek uloží jako CSV (středník, UTF-8) do složky export u dat.
        /// </summary>
        private void exportSablona_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Tag holds the ID assigned when the menu was built; if that template has since been
            // deleted, no rows come back and the click does nothing.
            DataTable sablona = this.DbTable("SELECT Nazev, Sablona FROM exportSablony WHERE ID = @p0", e.Item.Tag);
            if (sablona.Rows.Count == 0)
            {
                return;
            }
            string nazev = Convert.ToString(sablona.Rows[0]["Nazev"]);
            try
            {
                // The query text comes from SablonaExportu.Dotaz applied to the stored template.
                // Only SQLite, IO and access errors are caught here; any other exception
                // propagates.
                DataTable data = this.DbTable(SablonaExportu.Dotaz(Convert.ToString(sablona.Rows[0]["Sablona"])));
                string slozka = this.dataPath + "export" + Path.DirectorySeparatorChar;
                Directory.CreateDirectory(slozka);
                // Characters that are invalid in file names become '_', and a timestamp to the
                // second is appended. For example, the name "a/b" becomes "a_b_" followed by the
                // timestamp and ".csv".
                string soubor = slozka + string.Concat(nazev.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c)) + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".csv";
                StringBuilder csv = new StringBuilder();
                csv.AppendLine(string.Join(";", data.Columns.Cast<DataColumn>().Select(c => PoleCsv(c.ColumnName))));
                foreach (DataRow r in data.Rows)
                {
                    // Convert.ToString turns DBNull into an empty field and formats other values
                    // with the current culture.
                    csv.AppendLine(string.Join(";", r.ItemArray.Select(v => PoleCsv(Convert.ToString(v)))));
                }
                // Encoding.UTF8 writes a byte order mark at the start of the file.
                File.WriteAllText(soubor, csv.ToString(), Encoding.UTF8);
                MessageBox.Show("Export \"" + nazev + "\" (" + data.Rows.Count + " řádků) je uložen do souboru\r\n" + soubor, "Univerzální export", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex) when (ex is SQLiteException || ex is IOException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show("Export \"" + nazev + "\" se nepodařil.\r\n" + ex.Message, "Univerzální export", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnCreateSQLTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SablonaExportu dialog = new SablonaExportu(this))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The new template shows up the next time the export menu opens, because the
                    // menu is rebuilt on popup.
                    this.DbExec("INSERT INTO exportSablony (Nazev, Sablona) VALUES (@p0, @p1)", dialog.Nazev, dialog.Sablona);
                }
            }
        }

        private bool ZadejObdobi(string nadpis, out DateTime od, out DateTime doKdy)
        {
            using (PopupDialog dialog = new PopupDialog(this, nadpis, "Zadejte období sestavy.", "", DevExpress.XtraEditors.Mask.MaskType.DateTime, "two"))
            {
                bool ok = dialog.ShowDialog(this) == DialogResult.OK;
                // Out parameters must be assigned even on cancel, so callers have to check the
                // return value before using the dates.
                od = dialog.Datum;
                doKdy = dialog.Datum2;
                return ok;
            }
        }

        /// <summary>
        /// Uzávěrka a tržby na tiskárnu účtenek, s nastaveným náhledem před tiskem jen náhled.
        /// </summary>
        private void TiskNaPokladni(XtraReport sestava)
        {
            // With the preview setting on, the report is only previewed and nothing is sent to the
            // printer.
            if (this.SettingsNahledPredTiskem)
            {
                sestava.ShowPreview();
                return;
            }
            try
            {
                sestava.Print(this.SettingsNazevTiskarny);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Tisk na tiskárnu účtenek se nepodařil.\r\n" + ex.Message, sestava.Name, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Sestava A4 za období z PopupDialog: sql má {0} pro podmínku období a {1} pro porovnatelné datum účtenky p.Datum;
        /// sloupce soucty se sečtou do řádku Celkem.
        /// </summary>
        private void SestavaA4(string nadpis, string sql, params string[] soucty)
        {
            DateTime od, doKdy;
            if (!this.ZadejObdobi(nadpis, out od, out doKdy))
            {
                return;
            }
            // The same comparable date expression is used both for the period condition and for
            // the grouping and ordering through {1}.
            string datum = SestavaUzaverka.DateDBToComparableDate("p.Datum");
            // BETWEEN compares text here, so the bounds in yyyy-MM-dd HH:mm:ss order correctly
            // only against an expression in the same layout.
            DataTable data = this.DbTable(string.Format(sql, datum + " BETWEEN @p0 AND @p1", datum),
                od.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), doKdy.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));

            XtraReport sestava = new XtraReport { Name = nadpis, DataSource = data, Font = new Font("Arial", 9F) };
            ReportHeaderBand hlavicka = new ReportHeaderBand { HeightF = 50F };
            hlavicka.Controls.Add(new XRLabel { Text = nadpis, Font = new Font("Arial", 14F, FontStyle.Bold), SizeF = new SizeF(650F, 26F) });
            hlavicka.Controls.Add(new XRLabel { Text = "Období " + od.ToString("dd.MM.yyyy HH:mm") + " - " + doKdy.ToString("dd.MM.yyyy HH:mm"), LocationFloat = new DevExpress.Utils.PointFloat(0F, 26F), SizeF = new SizeF(650F, 18F) });
            PageHeaderBand zahlavi = new PageHeaderBand { HeightF = 24F };
            DetailBand radky = new DetailBand { HeightF = 18F };
            ReportFooterBand paticka = new ReportFooterBand { HeightF = 26F };
            zahlavi.Controls.Add(new XRLine { LocationFloat = new DevExpress.Utils.PointFloat(0F, 19F), SizeF = new SizeF(650F, 4F) });
            paticka.Controls.Add(new XRLine { SizeF = new SizeF(650F, 4F) });
            // All columns share the 650-unit width equally; with five columns each one is 130
            // wide.
            float x = 0F, sirka = 650F / data.Columns.Count;
            foreach (DataColumn sloupec in data.Columns)
            {
                // čísla vpravo; celá čísla (počty, množství) bez desetin, částky (ROUND v SQL) na dvě desetiny
                bool cislo = sloupec.ColumnName != "Číslo" && data.Rows.Cast<DataRow>().All(r => r[sloupec] is DBNull || !(r[sloupec] is string));
                // SQLite returns integer sums such as COUNT as long, and ROUND results as double.
                // That is why counts come out whole while amounts get two decimals.
                bool cele = data.Rows.Cast<DataRow>().All(r => r[sloupec] is DBNull || r[sloupec] is long || r[sloupec] is int);
                DevExpress.XtraPrinting.TextAlignment zarovnani = cislo ? DevExpress.XtraPrinting.TextAlignment.TopRight : DevExpress.XtraPrinting.TextAlignment.TopLeft;
                DevExpress.Utils.PointFloat misto = new DevExpress.Utils.PointFloat(x, 0F);
                zahlavi.Controls.Add(new XRLabel { Text = sloupec.ColumnName, Font = new Font("Arial", 9F, FontStyle.Bold), LocationFloat = misto, SizeF = new SizeF(sirka, 18F), TextAlignment = zarovnani });
                XRLabel hodnota = new XRLabel { LocationFloat = misto, SizeF = new SizeF(sirka, 18F), TextAlignment = zarovnani };
                // Only non-integer numeric columns get a format string; integers and text are
                // bound as they are.
                hodnota.DataBindings.Add(new XRBinding("Text", null, sloupec.ColumnName, cislo && !cele ? "{0:#,0.00}" : null));
                radky.Controls.Add(hodnota);
                // The first column always gets the "Celkem" label instead of a sum, and only the
                // columns named in soucty are summed. In the daily takings report, Den gets the
                // label, Účtenek sums as a whole number and the amounts sum with two decimals.
                if (x == 0F || soucty.Contains(sloupec.ColumnName))
                {
                    // Null cells are skipped, and each remaining value goes through
                    // Convert.ToDecimal, which also accepts the doubles returned by ROUND.
                    decimal soucet = x == 0F ? 0m : data.Rows.Cast<DataRow>().Where(r => !(r[sloupec] is DBNull)).Sum(r => Convert.ToDecimal(r[sloupec]));
                    paticka.Controls.Add(new XRLabel { Text = x == 0F ? "Celkem" : soucet.ToString(cele ? "0" : "#,0.00"), Font = new Font("Arial", 9F, FontStyle.Bold),
                        LocationFloat = new DevExpress.Utils.PointFloat(x, 6F), SizeF = new SizeF(sirka, 18F), TextAlignment = zarovnani });
                }
                x += sirka;
            }
            sestava.Bands.AddRange(new Band[] { hlavicka, zahlavi, radky, paticka });
            // A4 reports are only shown in preview, from which the user can print them.
            sestava.ShowPreview();
        }
    }
}
