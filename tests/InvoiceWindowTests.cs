/*
 * Tests the invoices window opened from the main form, which works on the same database as the
 * main form. Invoices are seeded directly through FakturaLogika rather than through the UI. Okno
 * opens the window with a queue of handlers that run in order, first for the window and then for
 * each dialog it shows. Faktury and Polozky dump the faktury table and the invoice items as text,
 * so that two data folders can be compared line by line after an export and import.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using ZenroVex;

namespace Tests
{
    // Okno Faktury otevřené z hlavního okna (Faktury, Ctrl+Shift+Y) nad fakturami hlavního okna.
    public class InvoiceWindowTests
    {
        private static Form1 Start(string folder)
        {
            Form1 main = Pos.Start(folder);
            main.SettingsPlatceDPH = true;
            main.SettingsFirmaNazev = "Pekařství Klas";
            return main;
        }

        // Faktura s položkami (název, množství, cena s DPH 21 %), uložená se součty jako v hlavním okně.
        private static Faktura Faktura(Form1 main, string odberatel, params object[] polozky)
        {
            FakturaLogika logika = main.FakturyLogika;
            Faktura f = logika.Nova();
            f.odbNazev = odberatel;
            // The invoice is saved once before the items, which are written under f.UctenkaID. The
            // totals are then recomputed from the stored items and saved a second time.
            logika.Uloz(f);
            // The items argument is a flat list of triples (name, quantity, gross price). For
            // "Rohlík", 10, 3.50m, "Chléb", 1, 45m the loop runs for i = 0 and i = 3, and
            // Convert.ToDecimal accepts the int quantities. Every item is at 21 % with no
            // discount.
            for (int i = 0; i < polozky.Length; i += 3)
            {
                logika.UlozPolozku(f.UctenkaID, 0, "", "", (string)polozky[i], 21m, Convert.ToDecimal(polozky[i + 1]), Convert.ToDecimal(polozky[i + 2]), 0m);
            }
            logika.Prepocitej(f, logika.Polozky(f.UctenkaID));
            logika.Uloz(f);
            return f;
        }

        // Otevře okno Faktury tlačítkem hlavního okna; kroky odpovídají oknu a dialogům, které otevře.
        private static void Okno(Form1 main, params Action<Form>[] kroky)
        {
            // The handlers are queued first, because the window and its dialogs appear while the
            // button click is running.
            Pos.Answer(kroky);
            Pos.Get<BarItem>(main, "btnFaktury").PerformClick();
            Pos.Pump();
        }

        private static void Vyber(Form okno, int cislo)
        {
            GridView seznam = Pos.Get<GridView>(okno, "gvFaktury");
            // Focuses the row whose cisloDokladu equals the number; First throws if that invoice
            // is not listed.
            seznam.FocusedRowHandle = Enumerable.Range(0, seznam.RowCount).First(i => FakturaLogika.Castka(seznam.GetRowCellValue(i, "cisloDokladu")) == cislo);
        }

        private static string Faktury(Form1 main)
        {
            // ID and UctenkaID are left out, so rows are compared by content and not by keys. Each
            // invoice becomes one line of name=value pairs, ordered by number.
            return string.Join("\n", main.DbTable("SELECT * FROM faktury ORDER BY cisloDokladu").Rows.Cast<DataRow>()
                .Select(r => string.Join(";", r.Table.Columns.Cast<DataColumn>().Where(c => c.ColumnName != "ID" && c.ColumnName != "UctenkaID").Select(c => c.ColumnName + "=" + r[c]))));
        }

        private static string Polozky(Form1 main)
        {
            // One line per item, ordered by invoice number and then item ID. Only items that
            // belong to an invoice appear, because of the join.
            return string.Join("\n", main.DbTable("SELECT f.cisloDokladu, p.Nazev, p.Mnozstvi, p.Cena, p.SazbaDPH, p.CenaCelkem FROM uctenkaArchiv p JOIN faktury f ON f.UctenkaID = p.UctenkaID ORDER BY f.cisloDokladu, p.ID")
                .Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
        }

        [Fact]
        public void WindowListsTheInvoicesSavesAnEditWithTheMainWindowsTotalsAndAsksAboutUnsavedChanges()
        {
            Form1 main = Start(Pos.NewDataFolder());
            Faktura(main, "Hotel Lípa", "Dort", 1, 99.60m);
            Faktura(main, "Škola Zelená", "Rohlík", 10, 3.50m, "Chléb", 1, 45m);
            string otazka = null;
            Okno(main, okno =>
            {
                // The window is owned by the main form and is kept off the taskbar.
                Assert.Same(main, okno.Owner);
                Assert.False(okno.ShowInTaskbar);
                Assert.Equal("Počet záznamů: 2", Pos.Get<LabelControl>(okno, "laPocetZaznamu").Text);
                // Focusing invoice 2 lists its two items; invoice 1 lists its one item and shows
                // its customer in the header.
                Vyber(okno, 2);
                Assert.Equal(2, Pos.Get<GridView>(okno, "gvPolozky").RowCount);
                Vyber(okno, 1);
                Assert.Equal(1, Pos.Get<GridView>(okno, "gvPolozky").RowCount);
                Assert.Equal("Hotel Lípa", Pos.Get<BaseEdit>(okno, "teFaOdbNazev").EditValue);

                // Hotově se částka k platbě zaokrouhlí na koruny (FakturaLogika, jako v hlavním okně).
                Pos.Klik(okno, "barButtonItemRecordEdit");
                Pos.Get<BaseEdit>(okno, "teFaOdbNazev").EditValue = "Hotel Lípa a.s.";
                // 99.60 paid in cash is due as 100, with rounding of 0.40.
                Pos.Get<BaseEdit>(okno, "comboFaZpusobUhrady").EditValue = "hotově";
                Pos.Klik(okno, "barButtonItemRecordSave");
                DataRow f = main.DbTable("SELECT * FROM faktury WHERE cisloDokladu = 1").Rows[0];
                Assert.Equal("Hotel Lípa a.s.", f["odbNazev"]);
                Assert.Equal(100m, FakturaLogika.Castka(f["castkaKPlatbe"]));
                Assert.Equal(0.40m, FakturaLogika.Castka(f["castkaZaokrouhleni"]));
                Assert.Equal("Hotel Lípa a.s.", Pos.Get<BaseEdit>(okno, "teFaOdbNazev").EditValue);

                // An unsaved edit followed by Close raises a question box titled Faktury.
                // Answering No discards the edit, so the stored name stays as last saved and the
                // window is gone.
                Pos.Klik(okno, "barButtonItemRecordEdit");
                Pos.Get<BaseEdit>(okno, "teFaOdbNazev").EditValue = "Neuloženo";
                okno.Close();
            }, otazkaBox => { otazka = otazkaBox.Text; otazkaBox.DialogResult = DialogResult.No; otazkaBox.Close(); });
            Assert.Equal("Faktury", otazka);
            Assert.Equal("Hotel Lípa a.s.", main.DbScalar("SELECT odbNazev FROM faktury WHERE cisloDokladu = 1"));
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), o => o is Faktury);
            main.Dispose();
        }

        [Fact]
        public void UpravitPolozkyMovesTheItemsToTheTillsReceiptAndClosesTheWindow()
        {
            Form1 main = Start(Pos.NewDataFolder());
            Faktura(main, "Hotel Lípa", "Dort", 1, 560m);
            Faktura(main, "Škola Zelená", "Rohlík", 10, 3.50m, "Chléb", 1, 45m);
            Okno(main, okno =>
            {
                // Moving the items of invoice 2 puts its lines into the till's uctenka in item
                // order, including Rohlík as 10 × 3.50 = 35, and closes the window.
                Vyber(okno, 2);
                Pos.Klik(okno, "btnUpravitPolozky");
            });
            Assert.Equal(new[] { "Rohlík|10|35", "Chléb|1|45" }, main.DbTable("SELECT Nazev, Mnozstvi, CenaCelkem FROM uctenka ORDER BY ID").Rows.Cast<DataRow>()
                .Select(r => r[0] + "|" + FakturaLogika.Castka(r[1]).ToString("0.##") + "|" + FakturaLogika.Castka(r[2]).ToString("0.##")));
            // The till then shows its save-as-invoice button.
            Assert.Equal(BarItemVisibility.Always, Pos.Get<BarItem>(main, "btnSaveFaktura").Visibility);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), o => o is Faktury);
            main.Dispose();
        }

        [Fact]
        public void InvoiceListExportedToCsvAndXmlIsReadBackIntoFreshDataFolders()
        {
            string slozka = Pos.NewDataFolder();
            string csv = Path.Combine(slozka, "faktury.csv"), xml = Path.Combine(slozka, "faktury.xml");
            Form1 main = Start(slozka);
            // A customer name with quotes and a semicolon, and a note containing a CR LF line
            // break, exercise quoting in both export formats.
            Faktura(main, "Hotel \"Lípa\"; Brno", "Dort", 1, 560m);
            Faktura(main, "Škola Zelená", "Rohlík", 10, 3.50m, "Chléb", 1, 45m);
            main.DbExec("UPDATE faktury SET poznamka = @p0 WHERE cisloDokladu = 2", "Volat předem\r\nvrátnice");
            // Each export asks for a file and then shows a message. That is why the answers after
            // the window's own handler run file, close, file, close.
            Okno(main, okno =>
            {
                Pos.Klik(okno, "btnExportCSV");
                Pos.Klik(okno, "btnExportXML");
                okno.Close();
            }, Pos.Soubor(csv), Pos.CloseMessage, Pos.Soubor(xml), Pos.CloseMessage);

            // Each file is imported into its own fresh data folder, which must then hold the same
            // two invoices as the source.
            foreach (KeyValuePair<string, string> import in new Dictionary<string, string> { { "btnImportFromCSV", csv }, { "btnImportFromXML", xml } })
            {
                Form1 nova = Start(Pos.NewDataFolder());
                int radky = 0;
                Pos.Messages.Clear();
                Okno(nova, okno =>
                {
                    Pos.Klik(okno, import.Key);
                    radky = Pos.Get<GridView>(okno, "gvFaktury").RowCount;
                    okno.Close();
                }, Pos.Soubor(import.Value), Pos.CloseMessage);
                Assert.Contains("Načteno faktur: 2", Pos.Messages.Single());
                Assert.Equal(2, radky);
                // Import XML (FakturaVystupy) vrací konce řádků textu jako \n.
                Assert.Equal(import.Key == "btnImportFromXML" ? Faktury(main).Replace("\r\n", "\n") : Faktury(main), Faktury(nova));
                // CSV nese jen seznam faktur, XML i jejich položky.
                Assert.Equal(import.Key == "btnImportFromXML" ? Polozky(main) : "", Polozky(nova));
                nova.Dispose();
            }
            main.Dispose();
        }
    }
}
