/*
 * Drives the price-list editors, the stock-receipt dialog and the CSV and XML import and export of
 * the main form on a fresh data folder seeded with two groups and two items. It then checks the
 * form's priceList and priceListGroups collections and the grids and tile views that show them.
 * Each test builds its folder through StartSCenikem and hands its dialog handlers to Pos.Answer
 * before the click that opens the dialog. The rule tested throughout is that a change set, file or
 * entry with one bad item is refused whole, and the stored data stays as seeded.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using Xunit;
using ZenroVex;

namespace Tests
{
    public class PriceListTests
    {
        /// <summary>
        /// Presses an editor's toolbar button by item name; the ToolStrip is searched for
        /// recursively as tsNastroje and the first match is used, so a missing strip or item
        /// throws.
        /// </summary>
        private static void Klikni(Form editor, string nastroj)
        {
            ((ToolStrip)editor.Controls.Find("tsNastroje", true)[0]).Items[nastroj].PerformClick();
        }

        /// <summary>
        /// Starts the program once so it creates the database, writes the seed rows straight into
        /// it, then starts it again so the form loads them. Messages are cleared in between so each
        /// test counts only those raised after the second start. K1 Rohlík costs 3.5 at 12 % with
        /// EAN 8590001, quantity 10 and a note holding a semicolon and double quotes; K2 Voda costs
        /// 15 at 21 % with an empty EAN and note and quantity 0.
        /// </summary>
        private static Form1 StartSCenikem(out string folder)
        {
            folder = Pos.NewDataFolder();
            Pos.Start(folder).Dispose();
            Pos.Sql(folder, "INSERT INTO skupiny (Skupina) VALUES ('Pečivo'), ('Nápoje')");
            Pos.Sql(folder, "INSERT INTO cenik (Kod, Nazev, Cena, SazbaDPH, Skupina, EAN, Mnozstvi, Poznamka) VALUES ('K1', 'Rohlík', 3.5, 12, 'Pečivo', '8590001', 10, 'čerstvý; \"dnes\"'), ('K2', 'Voda', 15, 21, 'Nápoje', '', 0, '')");
            Pos.Messages.Clear();
            return Pos.Start(folder);
        }

        [Fact]
        public void EditorAddsEditsAndDeletesItemsAndTheGridTilesAndGroupsFollow()
        {
            string folder;
            Form1 main = StartSCenikem(out folder);
            Pos.Answer(form =>
            {
                // Tabulka is the editor's data table; rows added or changed in it are written by
                // the Uložit button.
                DataTable t = ((EditorCeniku)form).Tabulka;
                Assert.Equal(2, t.Rows.Count);
                DataRow novy = t.NewRow();
                novy["Kod"] = "K3";
                novy["Nazev"] = "Káva";
                // K3 gets no SazbaDPH value, and the kava assertion below expects it to come back
                // as 21.
                novy["Cena"] = 45m;
                // Teplé nápoje is not an existing group; the assertions expect saving to create
                // it, giving three group tiles.
                novy["Skupina"] = "Teplé nápoje";
                t.Rows.Add(novy);
                Klikni(form, "btnUlozit");
                // The table is read again after the save instead of reusing t, so the price edit
                // lands on the table the editor holds after saving.
                t = ((EditorCeniku)form).Tabulka;
                t.Select("Kod = 'K3'")[0]["Cena"] = 49m;
                // Deleting acts on the grid's current cell, so the current cell is moved onto K2's
                // row, found by its Kod value rather than by index.
                DataGridView grid = (DataGridView)form.Controls.Find("dgvTabulka", true)[0];
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells["Kod"].Value, "K2")).Cells["Nazev"];
                Klikni(form, "btnSmazat");
                // This save carries both the K3 price change to 49 and the K2 deletion.
                Klikni(form, "btnUlozit");
                Klikni(form, "btnZavrit");
            });
            // Opens the editor; the handler above works inside it and closes it, after which the
            // asserts see the reloaded lists.
            Pos.Get<BarButtonItem>(main, "btnPriceListEdit").PerformClick();

            // K3 (Káva) comes before K1 (Rohlík), so the list is not in code order.
            Assert.Equal(new[] { "K3", "K1" }, main.priceList.Select(p => p.Kod));
            PriceListItem kava = main.priceList.First(p => p.Kod == "K3");
            Assert.Equal(49m, kava.Cena);
            Assert.Equal(21m, kava.SazbaDPH);
            Assert.Contains(main.priceListGroups, g => g.Skupina == "Teplé nápoje");
            // Both item views show the two remaining items, while the group tiles show three:
            // Pečivo, Nápoje, which stays although K2 is gone, and the new Teplé nápoje.
            Assert.Equal(2, Pos.Get<GridView>(main, "gvPriceList").RowCount);
            Assert.Equal(2, Pos.Get<TileView>(main, "tvItems").RowCount);
            Assert.Equal(3, Pos.Get<TileView>(main, "tvGroups").RowCount);
            main.Dispose();
        }

        [Fact]
        public void AChangeWithABadItemIsRefusedWhole()
        {
            string folder;
            Form1 main = StartSCenikem(out folder);
            Pos.Answer(form =>
            {
                DataTable t = ((EditorCeniku)form).Tabulka;
                // This valid K1 price change to 4 stays pending through all three saves below, so
                // each refusal drops it too; K1 still costing 3.5 at the end shows no part of a
                // refused change is written.
                t.Select("Kod = 'K1'")[0]["Cena"] = 4m;
                // Giving Voda the code K1 makes two rows share a code, which the first save
                // refuses with a message naming K1.
                t.Select("Kod = 'K2'")[0]["Kod"] = "K1";
                Klikni(form, "btnUlozit");
                // Rows are found by Nazev because the Kod was changed; the code is put back and a
                // VAT rate of 17 tried instead, which the second message names.
                t.Select("Nazev = 'Voda'")[0]["Kod"] = "K2";
                t.Select("Nazev = 'Voda'")[0]["SazbaDPH"] = 17m;
                Klikni(form, "btnUlozit");
                // With the rate valid again, an empty name is the only fault left, refused with
                // the chybí název message.
                t.Select("Nazev = 'Voda'")[0]["SazbaDPH"] = 21m;
                t.Select("Nazev = 'Voda'")[0]["Nazev"] = "";
                Klikni(form, "btnUlozit");
                // RejectChanges undoes every pending edit in the table, including the K1 price,
                // before the editor is closed.
                t.RejectChanges();
                Klikni(form, "btnZavrit");
            }, Pos.CloseMessage, Pos.CloseMessage, Pos.CloseMessage);
            Pos.Get<BarButtonItem>(main, "btnPriceListEdit").PerformClick();

            Assert.Equal(3, Pos.Messages.Count);
            Assert.Contains("K1", Pos.Messages[0]);
            Assert.Contains("sazba DPH 17", Pos.Messages[1]);
            Assert.Contains("chybí název", Pos.Messages[2]);
            Assert.Equal(3.5m, main.priceList.First(p => p.Kod == "K1").Cena);
            Assert.Equal("Voda", main.priceList.First(p => p.Kod == "K2").Nazev);
            main.Dispose();
        }

        [Fact]
        public void RenamedGroupMovesItsItemsAndADeletedGroupLeavesThemWithout()
        {
            string folder;
            Form1 main = StartSCenikem(out folder);
            Pos.Answer(form =>
            {
                // Here Tabulka is the group editor's table, opened by btnSkupinyEdit below.
                DataTable t = ((EditorCeniku)form).Tabulka;
                // Renaming the group row is expected to move K1 into Pekárna.
                t.Select("Skupina = 'Pečivo'")[0]["Skupina"] = "Pekárna";
                // Deleting Nápoje leaves K2 in place with an empty-string group rather than null.
                t.Select("Skupina = 'Nápoje'")[0].Delete();
                // The new row leaves its first column null and sets the group name to Ovoce.
                t.Rows.Add(null, "Ovoce");
                Klikni(form, "btnUlozit");
                Klikni(form, "btnZavrit");
            });
            Pos.Get<BarButtonItem>(main, "btnSkupinyEdit").PerformClick();

            // The remaining groups come back in name order, Ovoce before Pekárna.
            Assert.Equal(new[] { "Ovoce", "Pekárna" }, main.priceListGroups.Select(g => g.Skupina));
            Assert.Equal("Pekárna", main.priceList.First(p => p.Kod == "K1").Skupina);
            Assert.Equal("", main.priceList.First(p => p.Kod == "K2").Skupina);
            main.Dispose();
        }

        [Fact]
        public void StockReceiptAddsToTheItemFoundByCodeOrEan()
        {
            string folder;
            Form1 main = StartSCenikem(out folder);
            Pos.Answer(form =>
            {
                // The dialog takes the code or EAN in teValue and the quantity in teValue2; the
                // comma decimal 2,5 is accepted, so K1 goes from 10 to 12.5.
                form.Controls.Find("teValue", true)[0].Text = "K1";
                form.Controls.Find("teValue2", true)[0].Text = "2,5";
                ((IButtonControl)form.Controls.Find("btnSubmit", true)[0]).PerformClick();
            });
            Pos.Get<BarButtonItem>(main, "btnSkladEdit").PerformClick();
            Assert.Equal(12.5m, main.priceList.First(p => p.Kod == "K1").Mnozstvi);

            // PrijmiNaSklad is the same receipt called directly: it finds K1 by its EAN, takes a
            // dot decimal, and a negative quantity subtracts, 12.5 − 0.5 = 12.
            Assert.True(main.PrijmiNaSklad("8590001", "-0.5"));
            Assert.Equal(12m, main.priceList.First(p => p.Kod == "K1").Mnozstvi);
            // An unknown code makes PrijmiNaSklad return false after one message naming the code;
            // this handler closes that message.
            Pos.Answer(Pos.CloseMessage);
            Assert.False(main.PrijmiNaSklad("K9", "1"));
            Assert.Contains("K9", Pos.Messages.Single());
            // With the two-edit second-numeric-spec option the second field is restricted: -2*3d
            // is accepted, and the next text 2x is refused, leaving the earlier value in place.
            using (PopupDialog dialog = new PopupDialog(main, "Příjem na sklad", "", "", DevExpress.XtraEditors.Mask.MaskType.None, "two-edit second-numeric-spec"))
            {
                DevExpress.XtraEditors.TextEdit mnozstvi = Pos.Get<DevExpress.XtraEditors.TextEdit>(dialog, "teValue2");
                mnozstvi.Text = "-2*3d";
                mnozstvi.Text = "2x";
                Assert.Equal("-2*3d", mnozstvi.Text);
            }
            main.Dispose();
        }

        [Fact]
        public void CsvExportChangedAndImportedBackUpdatesByCodeAndAddsNewItems()
        {
            string folder;
            Form1 main = StartSCenikem(out folder);
            // The file sits in the test's own data folder; Pos.Soubor answers the file dialog with
            // this path, and CloseMessage closes the message shown after the export.
            string soubor = Path.Combine(folder, "cenik.csv");
            Pos.Answer(Pos.Soubor(soubor), Pos.CloseMessage);
            Pos.Get<BarButtonItem>(main, "btnPriceListExportCSV").PerformClick();
            string[] radky = File.ReadAllLines(soubor);
            // One header line plus one line per item.
            Assert.Equal(3, radky.Length);
            Assert.StartsWith("Kod;Nazev;Cena;", radky[0]);

            // Renames K2 and writes its price with a comma decimal, 16,50, then appends a line for
            // a new code K4, which the import must add with quantity 3.
            File.WriteAllLines(soubor, radky.Select(r => r.Replace("K2;Voda;15", "K2;Voda perlivá;16,50")).Concat(new[] { "K4;Čaj;25;0;;;ks;12;Nápoje;3;;;" }));
            // K1's note is changed straight in the database after the export, so the import must
            // overwrite it with the exported note, which holds a semicolon and double quotes and
            // so has to survive CSV quoting both ways.
            Pos.Sql(folder, "UPDATE cenik SET Poznamka = 'jiná' WHERE Kod = 'K1'");
            Pos.Answer(Pos.Soubor(soubor), Pos.CloseMessage);
            Pos.Get<BarButtonItem>(main, "btnPriceListImportFromCSV").PerformClick();

            // The summary message counts one new item; K2 is updated in place by its code, so the
            // list still holds three items.
            Assert.Contains("1 nových", Pos.Messages.Last());
            Assert.Equal(3, main.priceList.Count);
            PriceListItem voda = main.priceList.Single(p => p.Kod == "K2");
            Assert.Equal("Voda perlivá", voda.Nazev);
            Assert.Equal(16.5m, voda.Cena);
            Assert.Equal("čerstvý; \"dnes\"", main.priceList.Single(p => p.Kod == "K1").Poznamka);
            Assert.Equal(3m, main.priceList.Single(p => p.Kod == "K4").Mnozstvi);
            main.Dispose();
        }

        [Fact]
        public void CsvFileWithABadRowIsRefusedNamingTheRow()
        {
            string folder;
            Form1 main = StartSCenikem(out folder);
            string soubor = Path.Combine(folder, "spatny.csv");
            // Row numbers count the header as row 1, so dvacet, a price that is not a number, sits
            // on row 3.
            File.WriteAllLines(soubor, new[] { "Kod;Nazev;Cena", "K1;Rohlík;4", "K5;Pivo;dvacet" });
            Pos.Answer(Pos.CloseMessage);
            // ImportujCenikCsv imports without the file dialog; it returns false for a refused
            // file and shows one message.
            Assert.False(main.ImportujCenikCsv(soubor));
            // Second case: row 3 has fewer fields than the header.
            File.WriteAllLines(soubor, new[] { "Kod;Nazev;Cena", "K1;Rohlík;4", "K5;Pivo" });
            Pos.Answer(Pos.CloseMessage);
            Assert.False(main.ImportujCenikCsv(soubor));

            Assert.Contains("řádek 3", Pos.Messages[0]);
            Assert.Contains("dvacet", Pos.Messages[0]);
            Assert.Contains("řádek 3", Pos.Messages[1]);
            // Row 2 is valid and would set K1's price to 4, so K1 still costing 3.5 shows the
            // whole file is refused, not just the bad row.
            Assert.Equal(3.5m, main.priceList.Single(p => p.Kod == "K1").Cena);
            Assert.DoesNotContain(main.priceList, p => p.Kod == "K5");
            main.Dispose();
        }

        [Fact]
        public void XmlExportChangedAndImportedBackAndABadItemIsRefused()
        {
            string folder;
            Form1 main = StartSCenikem(out folder);
            string soubor = Path.Combine(folder, "cenik.xml");
            Pos.Answer(Pos.Soubor(soubor), Pos.CloseMessage);
            Pos.Get<BarButtonItem>(main, "btnPriceListExportXML").PerformClick();
            string xml = File.ReadAllText(soubor);
            // The export holds one element per field, so the test can edit it with plain string
            // replacements.
            Assert.Contains("<Nazev>Rohlík</Nazev>", xml);

            // Renames K2 and adds a third item K6 before the closing ArrayOfPriceListItem element.
            string zmeneny = xml.Replace("<Nazev>Voda</Nazev>", "<Nazev>Voda neperlivá</Nazev>")
                .Replace("</ArrayOfPriceListItem>", "<PriceListItem><Kod>K6</Kod><Nazev>Džus</Nazev><Cena>30</Cena><SazbaDPH>12</SazbaDPH></PriceListItem></ArrayOfPriceListItem>");
            // The file first gets the unreadable price x30 for K6; items are counted from 1 in the
            // message, so K6 is item 3.
            File.WriteAllText(soubor, zmeneny.Replace("<Cena>30</Cena>", "<Cena>x30</Cena>"));
            Pos.Answer(Pos.CloseMessage);
            Assert.False(main.ImportujCenikXml(soubor));
            Assert.Contains("položka č. 3", Pos.Messages.Last());
            // The valid rename of K2 in the same file is not applied either.
            Assert.Equal("Voda", main.priceList.Single(p => p.Kod == "K2").Nazev);

            File.WriteAllText(soubor, zmeneny);
            Pos.Answer(Pos.Soubor(soubor), Pos.CloseMessage);
            Pos.Get<BarButtonItem>(main, "btnPriceListImportXML").PerformClick();
            Assert.Equal("Voda neperlivá", main.priceList.Single(p => p.Kod == "K2").Nazev);
            Assert.Equal(30m, main.priceList.Single(p => p.Kod == "K6").Cena);
            // K1's quantity of 10 travelled through the exported XML unchanged, so the import
            // keeps it.
            Assert.Equal(10m, main.priceList.Single(p => p.Kod == "K1").Mnozstvi);
            Assert.Equal(3, main.priceList.Count);
            main.Dispose();
        }
    }
}
