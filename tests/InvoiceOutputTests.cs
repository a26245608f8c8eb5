/*
 * Checks the invoice module's output. This covers the printed invoice and its PDF, the invoice
 * book and unpaid reports, the grid printout, the ISDOC, XML STEREO and XSLT exports, and XML
 * import into another data folder. Each test seeds a fresh folder with three documents through
 * SQL, then restarts Form1 so the grid loads them. Dialog answers are queued with Pos.Answer
 * before a bar item is clicked and messages are pumped, so the answers must follow the order the
 * dialogs open. Selection is set on the GridView focus and, when one exists, on a hosted
 * DataGridView as well.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using ZenroVex;

namespace Tests
{
    public class InvoiceOutputTests
    {
        // Faktura s cenami s DPH: 10 x 120,96 v sazbě Z (21 %) a 2 x 224 v sazbě S (12 % od 2024), zaokrouhlení +0,40, záloha 500.
        private static void Invoice(string folder, int uctenkaId, long cislo, string typ, DateTime vystaveni, string odberatel, decimal kPlatbe, decimal uhrazeno, bool uhrazenoVse)
        {
            // Supplier, customer, recipient and symbols are fixed. Only the ID, number, type,
            // issue date, customer name, amounts and paid state vary. The due date is 14 days
            // after issue, and the variable symbol is the number as text. The advance is 1658
            // minus kPlatbe, so 1158 gives an advance of 500 and 1658 gives none. The note column
            // holds an internal text that must not reach the printout.
            Pos.Sql(folder, "INSERT INTO faktury (UctenkaID, cisloDokladu, typDokladu, prefix, cisloObjednavky, datumVystaveni, datumSplatnosti, datumUskutecneni, " +
                "dodIC, dodDIC, dodNazev, dodUlice, dodPSC, dodMisto, dodBanUcet, dodPlatceDPH, odbIC, odbDIC, odbNazev, odbJmeno, odbUlice, odbPSC, odbMisto, " +
                "prijNazev, prijUlice, prijPSC, prijMisto, konSym, varSym, vystavil, zpusobUhrady, cenySDPH, poznamka, castkaCelkem, castkaKPlatbe, castkaZaokrouhleni, castkaZalohy, " +
                "dphZaklZ, dphZaklS, dphZ, dphS, uhrazenoKc, uhrazenoVse, textPod) VALUES (@p0, @p1, @p2, 'FV', 'OBJ-7', @p3, @p4, @p3, '12345678', 'CZ12345678', 'Pekárna Zlatý klas s.r.o.', " +
                "'Dlouhá 12', '110 00', 'Praha', '123456789/0800', 1, '87654321', 'CZ87654321', @p5, 'Jan Novák', 'Mostní 5', '602 00', 'Brno', 'Sklad Brno-Jih', 'Skladová 1', '619 00', 'Brno', " +
                "308, @p6, 'Eva Malá', 'Převodem', 1, 'Interní: pozor na dlužníka', 1658.00, @p7, 0.40, @p8, 999.67, 400.00, 209.93, 48.00, @p9, @p10, 'Děkujeme za nákup.')",
                uctenkaId, cislo, typ, vystaveni, vystaveni.AddDays(14), odberatel, cislo.ToString(), kPlatbe, 1658m - kPlatbe, uhrazeno, uhrazenoVse);
            // Two archive lines tied by UctenkaID: 10 x 120.96 = 1209.60 at 21 % and 2 x 224 = 448
            // at 12 %. Together that is 1657.60, rounded by +0.40 to 1658. The stored bases 999.67
            // and 400.00, with taxes 209.93 and 48.00, add back to those lines.
            string sql = "INSERT INTO uctenkaArchiv (UctenkaID, Kod, Nazev, MJ, Cena, SazbaDPH, Mnozstvi, CenaCelkem) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)";
            Pos.Sql(folder, sql, uctenkaId, "CH1", "Chléb kváskový", "ks", 120.96m, 21m, 10m, 1209.60m);
            Pos.Sql(folder, sql, uctenkaId, "KA2", "Káva zrnková", "kg", 224m, 12m, 2m, 448m);
        }

        private static Form1 StartWithInvoices(out string folder)
        {
            folder = Pos.NewDataFolder();
            // The first start only creates the database in the new folder and is then disposed, so
            // the inserts have tables to write to. The second start loads the seeded invoices.
            Pos.Start(folder).Dispose();
            // Seeds two invoices in the same month, one unpaid with a 500 advance and one with 600
            // paid. A fully paid proforma is issued the next month.
            Invoice(folder, 101, 2024001, "Faktura", new DateTime(2024, 3, 1), "Kavárna U Mostu", 1158m, 0m, false);
            Invoice(folder, 102, 2024002, "Faktura", new DateTime(2024, 3, 20), "Bistro Na Rohu", 1658m, 600m, false);
            Invoice(folder, 103, 2024003, "Proforma", new DateTime(2024, 4, 5), "Hotel Slunce", 1658m, 1658m, true);
            // Messages from the seeding start are cleared, so each test sees only its own.
            Pos.Messages.Clear();
            return Pos.Start(folder);
        }

        private static IEnumerable<Control> All(Control c)
        {
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (Control x in All(k)) yield return x;
            }
        }

        private static void Select(Form1 main, params long[] cisla)
        {
            GridView grid = Pos.Get<GridView>(main, "gvFaktury");
            // Collects the row indices whose document number is in the list, in grid order. If no
            // number matches, radky is empty and the next line throws.
            int[] radky = Enumerable.Range(0, grid.RowCount).Where(i => cisla.Contains(Convert.ToInt64(grid.GetRowCellValue(i, "cisloDokladu")))).ToArray();
            grid.FocusedRowHandle = radky[0];
            DataGridView host = All(Pos.Get<Control>(main, "gcFaktury")).OfType<DataGridView>().FirstOrDefault();
            // Without a hosted DataGridView, only the focused row counts as selected.
            if (host == null) return;
            host.ClearSelection();
            foreach (int r in radky) host.Rows[r].Selected = true;
        }

        // Otevření nabídky Export (stand-in volá Popup při rozbalení).
        private static void ExportMenu(Form1 main)
        {
            // Calls the private popup handler by reflection with a null sender, so the export
            // items' enabled state is recomputed for the current selection.
            main.GetType().GetMethod("btnFakturyExport_Popup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty });
        }

        private static void Click(Form1 main, string item, params Action<Form>[] answers)
        {
            // Answers must be queued before the click, because the dialogs open during it. Pump
            // then runs any pending messages.
            Pos.Answer(answers);
            Pos.Get<BarItem>(main, item).PerformClick();
            Pos.Pump();
        }

        [Fact]
        public void PrintoutIsPreviewedAndItsPdfShowsEveryPartButThePrivateNote()
        {
            Form1 main = StartWithInvoices(out string folder);
            string title = null;
            Select(main, 2024001);
            Click(main, "btnFakturyPrint", f => { title = f.Text; f.Close(); });
            // The title shows the document type, then the FV prefix joined to the number.
            Assert.Equal("Faktura - daňový doklad FV2024001", title);

            string pdf = Path.Combine(folder, "f.pdf");
            // The export first asks for a file name, then shows a message that is closed.
            Click(main, "btnFakturyExportPDF", Pos.Soubor(pdf), Pos.CloseMessage);
            string text = Pos.PdfText(File.ReadAllBytes(pdf));
            // Amounts use Czech formatting with a decimal comma and space grouping: 1657.60 total,
            // +0.40 rounding, -500 in advances and 1158.00 due. The due date is 14 days after
            // issue.
            foreach (string part in new[] { "Faktura - daňový doklad č. FV2024001", "Dodavatel:", "Pekárna Zlatý klas s.r.o.", "DIČ: CZ12345678", "Plátce DPH", "Bankovní účet: 123456789/0800",
                "Odběratel:", "Kavárna U Mostu", "Jan Novák", "602 00 Brno", "Příjemce:", "Sklad Brno-Jih", "Variabilní symbol: 2024001", "Konstantní symbol: 308", "Číslo objednávky: OBJ-7",
                "Způsob úhrady: Převodem", "Datum vystavení: 1.3.2024", "Datum splatnosti: 15.3.2024", "Datum uskutečnění zdanitelného plnění: 1.3.2024",
                "Chléb kváskový", "120,96", "1 209,60", "Káva zrnková", "Rekapitulace DPH", "21 %", "999,67", "209,93", "12 %", "400,00", "48,00",
                "Celkem:", "1 657,60 Kč", "Zaokrouhlení:", "0,40 Kč", "Uhrazeno zálohami:", "-500,00 Kč", "K úhradě:", "1 158,00 Kč", "Děkujeme za nákup.", "Vystavil: Eva Malá" })
                Assert.Contains(part, text);
            // The internal note must not appear in the PDF.
            Assert.DoesNotContain("dlužník", text);
            main.Dispose();
        }

        [Fact]
        public void InvoiceBookAndUnpaidReportAgreeWithTheInvoices()
        {
            Form1 main = StartWithInvoices(out string folder);
            DevExpress.XtraReports.UI.XtraReport kniha = null, neuhrazene = null;
            // The first answer enters a one-month date range and submits. The second takes the
            // report that the preview form holds in Tag.
            Click(main, "btnFakturySestavyKnihaFaktur", f =>
            {
                Pos.Get<DevExpress.XtraEditors.DateEdit>(f, "dateEdit").DateTime = new DateTime(2024, 3, 1);
                Pos.Get<DevExpress.XtraEditors.DateEdit>(f, "dateEdit2").DateTime = new DateTime(2024, 3, 31);
                ((IButtonControl)f.Controls.Find("btnSubmit", true)[0]).PerformClick();
            }, f => { kniha = (DevExpress.XtraReports.UI.XtraReport)f.Tag; f.Close(); });
            Assert.Equal("Kniha faktur", kniha.Name);
            DataTable rows = (DataTable)kniha.DataSource;
            // Only the two invoices of that month are listed, because the proforma's issue date
            // falls outside the range.
            Assert.Equal(new[] { "FV2024001", "FV2024002" }, rows.Rows.Cast<DataRow>().Select(r => (string)r["Číslo"]));
            // The base is 999.67 + 400.00. Non-breaking spaces used as group separators are turned
            // into plain spaces before comparing.
            Assert.Equal("1 399,67", ((string)rows.Rows[0]["Základ"]).Replace('\u00A0', ' '));
            var footer = kniha.Bands.OfType<DevExpress.XtraReports.UI.ReportFooterBand>().Single().Controls.Select(c => c.Text.Replace('\u00A0', ' ')).ToList();
            Assert.Contains("3 316,00", footer);  // celkem dvou faktur
            Assert.Contains("2 816,00", footer);  // k úhradě 1158 + 1658
            Assert.Contains("600,00", footer);    // uhrazeno

            // The unpaid report lists both unpaid invoices, and the fully paid proforma is not
            // among them.
            Click(main, "btnFakturySestavyNeuhrazeneFaktury", f => { neuhrazene = (DevExpress.XtraReports.UI.XtraReport)f.Tag; f.Close(); });
            rows = (DataTable)neuhrazene.DataSource;
            Assert.Equal(new[] { "FV2024001", "FV2024002" }, rows.Rows.Cast<DataRow>().Select(r => (string)r["Číslo"]));
            // For the second invoice, 1658 due - 600 paid = 1058. Added to the first invoice's
            // 1158, the footer total is 2216.
            Assert.Equal("1 058,00", ((string)rows.Rows[1]["Zbývá"]).Replace('\u00A0', ' '));
            Assert.Contains("2 216,00", neuhrazene.Bands.OfType<DevExpress.XtraReports.UI.ReportFooterBand>().Single().Controls.Select(c => c.Text.Replace('\u00A0', ' ')));
            main.Dispose();
        }

        [Fact]
        public void TablePrintoutShowsTheGridColumnsAndRows()
        {
            Form1 main = StartWithInvoices(out string folder);
            GridView grid = Pos.Get<GridView>(main, "gvFaktury");
            // The find filter leaves only the Bistro invoice.
            grid.ApplyFindFilter("Bistro");
            DevExpress.XtraReports.UI.XtraReport opis = null;
            Click(main, "btnFakturyOpisTabulky", f => { opis = (DevExpress.XtraReports.UI.XtraReport)f.Tag; f.Close(); });
            Assert.Equal("Seznam faktur", opis.Name);
            DataTable rows = (DataTable)opis.DataSource;
            var visible = grid.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            // Report columns follow the visible grid columns in VisibleIndex order and carry the
            // grid captions.
            Assert.Equal(visible.Select(c => c.Caption), rows.Columns.Cast<DataColumn>().Select(c => c.Caption));
            Assert.Equal(1, rows.Rows.Count);
            // Cells hold the grid's display text, so every item is a string.
            Assert.Equal(visible.Select(c => c.DisplayFormat.GetDisplayText(grid.GetRowCellValue(0, c))), rows.Rows[0].ItemArray.Cast<string>());
            Assert.Contains("Bistro Na Rohu", rows.Rows[0].ItemArray.Cast<string>());
            main.Dispose();
        }

        [Fact]
        public void ExportsWriteFilesTheirReadersAccept()
        {
            Form1 main = StartWithInvoices(out string folder);
            // Selects the invoice and the proforma together.
            Select(main, 2024001, 2024003);
            BarItem isdocItem = Pos.Get<BarItem>(main, "btnFakturyExportISDOC"), stereoItem = Pos.Get<BarItem>(main, "btnFakturyExportXMLstereo");
            ExportMenu(main);
            Assert.True(isdocItem.Enabled);
            Assert.False(stereoItem.Enabled);   // proforma není daňový doklad

            // ISDOC: soubor na každou fakturu, platný podle schématu ISDOC 6.0.2.
            string isdoc = Path.Combine(folder, "a.isdoc");
            Click(main, "btnFakturyExportISDOC", Pos.Soubor(isdoc), Pos.CloseMessage);
            // The schema file sits in the data folder three levels above the test assembly.
            string schema = Path.Combine(Path.GetDirectoryName(typeof(InvoiceOutputTests).Assembly.Location), "..", "..", "..", "data", "isdoc-invoice-6.0.2.xsd");
            var settings = new XmlReaderSettings { ValidationType = ValidationType.Schema };
            settings.Schemas.Add("http://isdoc.cz/namespace/2013", schema);
            var errors = new List<string>();
            settings.ValidationEventHandler += (s, e) => errors.Add(e.Message);
            string[] files = Directory.GetFiles(folder, "*.isdoc");
            // One file is written for each selected document.
            Assert.Equal(2, files.Length);
            // Reading each file to its end runs the validation. Errors go to the handler instead
            // of being thrown.
            foreach (string f in files) using (XmlReader r = XmlReader.Create(f, settings)) while (r.Read()) { }
            Assert.Empty(errors);
            var doc = new XmlDocument();
            // The file name starts with the document type, which picks out the invoice.
            doc.Load(files.Single(f => Path.GetFileName(f).StartsWith("Faktura")));
            var ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("i", "http://isdoc.cz/namespace/2013");
            Assert.Equal("1158.00", doc.SelectSingleNode("//i:LegalMonetaryTotal/i:PayableAmount", ns).InnerText);
            // The tax total is 209.93 + 48.00.
            Assert.Equal("257.93", doc.SelectSingleNode("/i:Invoice/i:TaxTotal/i:TaxAmount", ns).InnerText);
            // The bank code is the part of the account after the slash.
            Assert.Equal("0800", doc.SelectSingleNode("//i:Details/i:BankCode", ns).InnerText);

            // XML STEREO: jen faktura; součty řádků odpovídají souhrnům.
            Select(main, 2024001);
            ExportMenu(main);
            // With only the invoice selected, the STEREO item becomes enabled.
            Assert.True(stereoItem.Enabled);
            string stereo = Path.Combine(folder, "stereo.xml");
            Click(main, "btnFakturyExportXMLstereo", Pos.Soubor(stereo), Pos.CloseMessage);
            doc.Load(stereo);
            Assert.Equal("DocumentPack", doc.DocumentElement.Name);
            decimal net = doc.SelectNodes("//Row/LineNet").Cast<XmlNode>().Sum(n => decimal.Parse(n.InnerText, System.Globalization.CultureInfo.InvariantCulture));
            // Line net amounts must add up to the bases, 999.67 + 400.00.
            Assert.Equal(1399.67m, net);
            Assert.Equal("1399.67", doc.SelectSingleNode("//Invoice/TaxableTotal").InnerText);
            Assert.Equal("Kč", doc.SelectSingleNode("//Payment/CurrencyCode").InnerText);

            // XML s transformací: šablona ze složky dat je v nabídce a export jde přes ni.
            System.IO.File.WriteAllText(Path.Combine(folder, "data", "Seznam.xslt"), "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\"><xsl:output method=\"text\"/>" +
                "<xsl:template match=\"/\"><xsl:for-each select=\"Faktury/Faktura\"><xsl:value-of select=\"cisloDokladu\"/>;<xsl:value-of select=\"castkaKPlatbe\"/>;<xsl:value-of select=\"count(Polozky/Polozka)\"/>|</xsl:for-each></xsl:template></xsl:stylesheet>");
            BarSubItem custom = Pos.Get<BarSubItem>(main, "btnFakturyExportXMLCustom");
            // The popup handler fills the submenu from the .xslt files in the data folder, one
            // item per file, captioned by the name without its extension.
            main.GetType().GetMethod("btnFakturyExportXMLCustom_Popup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(main, new object[] { custom, EventArgs.Empty });
            Assert.Equal("Seznam", custom.ItemLinks.Single().Item.Caption);
            string csv = Path.Combine(folder, "seznam.txt");
            Pos.Answer(Pos.Soubor(csv), Pos.CloseMessage);
            custom.ItemLinks.Single().Item.PerformClick();
            Pos.Pump();
            // Only 2024001 is still selected, so there is one record: the number, 1158 due and two
            // items.
            Assert.Equal("2024001;1158;2|", System.IO.File.ReadAllText(csv).Trim());
            main.Dispose();
        }

        [Fact]
        public void XmlExportImportedIntoAFreshFolderGivesTheSameInvoices()
        {
            Form1 main = StartWithInvoices(out string folder);
            Select(main, 2024001, 2024002, 2024003);
            string xml = Path.Combine(folder, "faktury.xml");
            Click(main, "btnFakturyExportXML", Pos.Soubor(xml), Pos.CloseMessage);
            // The source connection is kept so its rows can be dumped after the fresh form opens.
            SQLiteConnection first = Pos.Get<SQLiteConnection>(main, "sqlConn");

            string other = Pos.NewDataFolder();
            // A new folder with an empty database to import into.
            Form1 fresh = Pos.Start(other);
            Pos.Messages.Clear();
            Click(fresh, "btnFakturyImportXML", Pos.Soubor(xml), Pos.CloseMessage);
            Assert.Contains(Pos.Messages, m => m.Contains("Načteno faktur: 3"));
            SQLiteConnection second = Pos.Get<SQLiteConnection>(fresh, "sqlConn");
            // Dump leaves out ID and UctenkaID, because those differ between the two databases.
            Assert.Equal(Dump(first), Dump(second));
            Assert.Equal(3, Pos.Get<GridView>(fresh, "gvFaktury").RowCount);

            // Jiné XML převedené šablonou se načte; soubor, který neodpovídá, se ohlásí a nic se neuloží.
            System.IO.File.WriteAllText(Path.Combine(other, "data", "Cizi.xslt"), "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">" +
                "<xsl:template match=\"/\"><Faktury><xsl:for-each select=\"invoices/invoice\"><Faktura><cisloDokladu><xsl:value-of select=\"@no\"/></cisloDokladu><typDokladu>Faktura</typDokladu>" +
                "<castkaKPlatbe><xsl:value-of select=\"@total\"/></castkaKPlatbe><Polozky><Polozka><Nazev><xsl:value-of select=\"@text\"/></Nazev><CenaCelkem><xsl:value-of select=\"@total\"/></CenaCelkem></Polozka></Polozky></Faktura></xsl:for-each></Faktury></xsl:template></xsl:stylesheet>");
            string foreign = Path.Combine(other, "cizi.xml");
            System.IO.File.WriteAllText(foreign, "<invoices><invoice no=\"77\" total=\"99.50\" text=\"Servis\"/></invoices>");
            int before = Pos.Get<GridView>(fresh, "gvFaktury").RowCount;
            // The custom import asks for the template first, then for the source file.
            Click(fresh, "btnFakturyImportXMLCustom", Pos.Soubor(Path.Combine(other, "data", "Cizi.xslt")), Pos.Soubor(foreign), Pos.CloseMessage);
            Assert.Equal(before + 1, Pos.Get<GridView>(fresh, "gvFaktury").RowCount);
            // Queries the fresh database, where the imported item is linked to its invoice through
            // UctenkaID.
            Assert.Equal("Servis", Query(second, "SELECT p.Nazev FROM faktury f JOIN uctenkaArchiv p ON p.UctenkaID = f.UctenkaID WHERE f.cisloDokladu = 77"));

            Pos.Messages.Clear();
            // A plain import of the foreign file is refused with a message naming the expected
            // root element, and the row count stays the same.
            Click(fresh, "btnFakturyImportXML", Pos.Soubor(foreign), Pos.CloseMessage);
            Assert.Contains(Pos.Messages, m => m.Contains("nelze načíst") && m.Contains("<Faktury>"));
            Assert.Equal(before + 1, Pos.Get<GridView>(fresh, "gvFaktury").RowCount);
            fresh.Dispose();
            main.Dispose();
        }

        private static string Query(SQLiteConnection conn, string sql)
        {
            // Convert.ToString turns a missing row's null into an empty string.
            using (var cmd = new SQLiteCommand(sql, conn)) return Convert.ToString(cmd.ExecuteScalar());
        }

        // Faktury a jejich položky bez ID a UctenkaID, jako text k porovnání.
        private static string Dump(SQLiteConnection conn)
        {
            var sb = new StringBuilder();
            var faktury = new DataTable();
            // Orders by document number, so both databases dump in the same order.
            new SQLiteDataAdapter("SELECT * FROM faktury ORDER BY cisloDokladu", conn).Fill(faktury);
            foreach (DataRow f in faktury.Rows)
            {
                foreach (DataColumn c in faktury.Columns) if (c.ColumnName != "ID" && c.ColumnName != "UctenkaID") sb.Append(c.ColumnName).Append('=').Append(f[c]).Append(';');
                var polozky = new DataTable();
                var cmd = new SQLiteCommand("SELECT Kod, Nazev, MJ, Cena, SazbaDPH, Mnozstvi, Sleva, CenaCelkem FROM uctenkaArchiv WHERE UctenkaID = @p0 ORDER BY ID", conn);
                cmd.Parameters.AddWithValue("@p0", f["UctenkaID"]);
                new SQLiteDataAdapter(cmd).Fill(polozky);
                // Items are written in insertion order, pipe-joined inside brackets, with one line
                // per invoice.
                foreach (DataRow p in polozky.Rows) sb.Append('[').Append(string.Join("|", p.ItemArray)).Append(']');
                sb.Append('\n');
            }
            return sb.ToString();
        }
    }
}
