/*
 * Sells through the main form the way a cashier would: typing into the entry box and pressing
 * Enter, clicking touch buttons and tiles, and using the line menu and discount bar items. The
 * receipt lines are then read back from the uctenka table and the total from teCheckoutPrice.
 * Start writes a settings file, lets a first start create the database, seeds two groups and four
 * items and starts again, so each test begins with an empty receipt. Input is simulated by
 * invoking the protected OnKeyDown, OnClick, OnMouseDown and OnMouseUp of the controls, followed
 * by Pos.Pump.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using Xunit;
using ZenroVex;

namespace Tests
{
    // Prodej: zadání cenou, kódem, PLU, EAN, dlaždicí a z ceníku; funkce účtenky; slevy; pravidla, na kterých stojí.
    public class SellingTests
    {
        // Ceník o čtyřech položkách ve dvou skupinách.
        private static Form1 Start(bool platceDPH = true, string nastaveni = "")
        {
            // The settings file is written before the first start so it is in place when the
            // program starts; boolPlatceDPH follows platceDPH, sounds are switched off, and
            // nastaveni is appended as further lines of the same section.
            string folder = Pos.NewDataFolder();
            Directory.CreateDirectory(Path.Combine(folder, "data"));
            File.WriteAllText(Path.Combine(folder, "data", "settings.ini"), "[SettingsGlobal]\r\nboolPlatceDPH=" + (platceDPH ? "1" : "0") + "\r\nboolVypnoutZvuky=1\r\n" + nastaveni);
            Pos.Start(folder).Dispose();
            Pos.Sql(folder, "INSERT INTO skupiny (Skupina) VALUES ('Pečivo'), ('Nápoje')");
            // Every item has a code and a PLU, and K1 and K3 also an EAN, which the entry modes
            // below look up; Pečivo items are at 12 % and Nápoje items at 21 %.
            Pos.Sql(folder, "INSERT INTO cenik (Kod, PLU, EAN, Nazev, MJ, Skupina, Cena, SazbaDPH) VALUES " +
                "('K1', '11', '8594001234567', 'Rohlík', 'ks', 'Pečivo', 3.5, 12), ('K2', '12', '', 'Chléb', 'ks', 'Pečivo', 32.9, 12), " +
                "('K3', '21', '8590000000011', 'Pivo', 'l', 'Nápoje', 45, 21), ('K4', '22', '', 'Limonáda', 'ks', 'Nápoje', 29.9, 21)");
            Pos.Messages.Clear();
            return Pos.Start(folder);
        }

        private static void Key(Control control, Keys key)
        {
            // OnKeyDown is protected, so it is called through reflection; this raises the
            // control's KeyDown handlers without the control needing focus.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new KeyEventArgs(key) });
            Pos.Pump();
        }

        // Napíše text do zadání položky a potvrdí Enterem.
        private static void Zadat(Form1 main, string text)
        {
            TextEdit te = Pos.Get<TextEdit>(main, "teCheckoutByKod");
            te.Text = text;
            Key(te, Keys.Enter);
        }

        private static DataRow[] Radky(Form1 main)
        {
            // Lines come back in ID order, so index 0 is the first line added.
            return main.DbTable("SELECT * FROM uctenka ORDER BY ID").Rows.Cast<DataRow>().ToArray();
        }

        private static decimal D(object hodnota)
        {
            // Converting lets the decimal arrays compare equal whatever numeric type the table
            // returns for a column.
            return Convert.ToDecimal(hodnota);
        }

        private static string Celkem(Form1 main)
        {
            // The total is the box text, written with a dot and two decimals, such as 37.50.
            return Pos.Get<TextEdit>(main, "teCheckoutPrice").Text;
        }

        // Dotyková tlačítka nejdou zaměřit (AllowFocus = false), proto klik jako myší.
        private static void Klik(Control button)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
            Pos.Pump();
        }

        private static void KlikDlazdice(Form1 main, string grid, int radek)
        {
            // The tiles are taken as the child controls of the grid's first child, with row index
            // radek used as the child index; a left press and release at 5,5 inside the tile make
            // the click.
            Control host = Pos.Get<GridControl>(main, grid).Controls[0];
            Control tile = host.Controls[radek];
            MouseEventArgs m = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tile, new object[] { m });
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tile, new object[] { m });
            Pos.Pump();
        }

        [Fact]
        public void PriceEntryAddsALineAtTheChosenVatRateAndRefusesEmptyAndWrongEntries()
        {
            Form1 main = Start();
            // Finishing the receipt stays disabled until a line exists.
            Assert.False(Pos.Get<BarButtonItem>(main, "barButtonItemReceiptFinish").Enabled);
            // The DPHS bar item and the kcbDPHS touch button stay in step, and choosing it sells
            // at 12 %.
            Pos.Get<BarCheckItem>(main, "barCheckItemDPHS").PerformClick();
            Assert.True(Pos.Get<CheckButton>(main, "kcbDPHS").Checked);
            // Quantity and price are split at the asterisk, with a comma decimal: 3 × 12.50 =
            // 37.50.
            Zadat(main, "3*12,50");
            DataRow r = Radky(main).Single();
            Assert.Equal(new[] { 3m, 12.5m, 12m, 37.5m }, new[] { D(r["Mnozstvi"]), D(r["Cena"]), D(r["SazbaDPH"]), D(r["CenaCelkem"]) });
            Assert.Equal("37.50", Celkem(main));
            Assert.Equal("", Pos.Get<TextEdit>(main, "teCheckoutByKod").Text);
            Assert.True(Pos.Get<BarButtonItem>(main, "barButtonItemReceiptFinish").Enabled);
            Assert.Equal(1, Pos.Get<GridView>(main, "gvCheckout").RowCount);

            Pos.Answer(Pos.CloseMessage, Pos.CloseMessage);
            // An empty entry and one that is not a number are each refused with a message, and no
            // line is added.
            Zadat(main, "");
            Zadat(main, "12a");
            Assert.Equal(2, Pos.Messages.Count);
            Assert.Single(Radky(main));
            main.Dispose();
        }

        [Fact]
        public void CodeEntryFromTheTouchButtonAddsThePriceListItemAndRefusesAnUnknownCode()
        {
            Form1 main = Start();
            // Choosing code mode from the touch button checks the matching bar item and unchecks
            // price mode, so only one input mode is active.
            Klik(Pos.Get<CheckButton>(main, "kcbKod"));
            Assert.True(Pos.Get<BarCheckItem>(main, "barCheckItemInputKod").Checked);
            Assert.False(Pos.Get<BarCheckItem>(main, "barCheckItemInputPrice").Checked);
            // 2 × K3 at 45 = 90, with the item's name and its 21 % rate taken from the price list.
            Zadat(main, "2*K3");
            DataRow r = Radky(main).Single();
            Assert.Equal("Pivo", r["Nazev"]);
            Assert.Equal(new[] { 2m, 45m, 21m, 90m }, new[] { D(r["Mnozstvi"]), D(r["Cena"]), D(r["SazbaDPH"]), D(r["CenaCelkem"]) });

            Pos.Answer(Pos.CloseMessage);
            Zadat(main, "K9");
            Assert.Contains(Pos.Messages, m => m.Contains("K9") && m.Contains("není v ceníku"));
            Assert.Single(Radky(main));
            // After a refusal the text stays in the box, unlike after a successful entry, which
            // clears it.
            Assert.Equal("K9", Pos.Get<TextEdit>(main, "teCheckoutByKod").Text);
            main.Dispose();
        }

        [Fact]
        public void PluEntryAddsTheItemOfThatPlu()
        {
            Form1 main = Start();
            Pos.Get<BarCheckItem>(main, "barCheckItemInputPlu").PerformClick();
            Assert.True(Pos.Get<CheckButton>(main, "kcbPLU").Checked);
            // In PLU mode 12 is K2's PLU, not a price.
            Zadat(main, "12");
            Assert.Equal("Chléb", Radky(main).Single()["Nazev"]);
            Assert.Equal("32.90", Celkem(main));
            main.Dispose();
        }

        [Fact]
        public void EanTypedOnTheCzechTopRowCountsAsDigits()
        {
            Form1 main = Start();
            Pos.Get<BarCheckItem>(main, "barCheckItemInputEan").PerformClick();
            TextEdit te = Pos.Get<TextEdit>(main, "teCheckoutByKod");
            te.Text = "";
            // Keys.D0 plus the digit gives the top-row keys D0 to D9. Only KeyDown is raised and
            // no characters are typed, so the digits in the box come from the form's own key
            // handling.
            foreach (char c in "8594001234567") Key(te, Keys.D0 + (c - '0'));
            Assert.Equal("8594001234567", te.Text);
            Key(te, Keys.Enter);
            Assert.Equal("Rohlík", Radky(main).Single()["Nazev"]);
            main.Dispose();
        }

        [Fact]
        public void GroupTileFiltersTheItemTilesOnlyAndAnItemTileAddsTheItem()
        {
            Form1 main = Start();
            TileView items = Pos.Get<TileView>(main, "tvItems");
            TileView groups = Pos.Get<TileView>(main, "tvGroups");
            // The Nápoje tile is found by its value rather than by a fixed index, so the tile
            // order is not assumed.
            int napoje = Enumerable.Range(0, groups.RowCount).Single(i => (string)groups.GetRowCellValue(i, "Skupina") == "Nápoje");
            KlikDlazdice(main, "gcTilesGroups", napoje);
            // Only the item tiles are filtered to the two drinks; the price-list grid still shows
            // all four, and laFilter names the group.
            Assert.Equal(2, items.RowCount);
            Assert.Equal(4, Pos.Get<GridView>(main, "gvPriceList").RowCount);
            Assert.Equal("Skupina: Nápoje", Pos.Get<LabelControl>(main, "laFilter").Text);
            int limonada = Enumerable.Range(0, items.RowCount).Single(i => (string)items.GetRowCellValue(i, "Nazev") == "Limonáda");
            KlikDlazdice(main, "gcTilesItems", limonada);
            Assert.Equal("Limonáda", Radky(main).Single()["Nazev"]);

            Klik(Pos.Get<SimpleButton>(main, "btnNoFilter"));
            Assert.Equal(4, items.RowCount);
            main.Dispose();
        }

        [Fact]
        public void PriceListSearchEnterAddsTheOneFoundItem()
        {
            Form1 main = Start();
            SearchControl search = Pos.Get<SearchControl>(main, "scPriceList");
            // The search text narrows the price-list grid to one matching row, and Enter on the
            // search control adds that row.
            search.EditValue = "Rohl";
            Assert.Equal(1, Pos.Get<GridView>(main, "gvPriceList").RowCount);
            Key(search, Keys.Enter);
            DataRow r = Radky(main).Single();
            // Kod, Nazev, PLU and Cena are copied from the price-list item into the line.
            Assert.Equal(new object[] { "K1", "Rohlík", "11", 3.5m }, new object[] { r["Kod"], r["Nazev"], r["PLU"], D(r["Cena"]) });
            main.Dispose();
        }

        [Fact]
        public void LineFunctionsChangeQuantityPriceAndDiscountAndDeleteTheLine()
        {
            Form1 main = Start();
            // The line menu items are read from the form's checkoutMenuItems field and picked by
            // caption.
            DevExpress.Utils.Menu.DXMenuItem[] menu = Pos.Get<DevExpress.Utils.Menu.DXMenuItem[]>(main, "checkoutMenuItems");
            // In the default price mode these add two lines at prices 10 and 20; the first is
            // focused for the menu actions.
            Zadat(main, "10");
            Zadat(main, "20");
            Pos.Get<GridView>(main, "gvCheckout").FocusedRowHandle = 0;

            // Each Pos.Answer fills in the value dialog that the next menu action opens and
            // submits it.
            Pos.Answer(Pos.Type("teValue", "4", "btnSubmit"));
            Pos.Klik(menu.Single(m => m.Caption == "Změnit množství"));
            Pos.Answer(Pos.Type("teValue", "12,5", "btnSubmit"));
            Pos.Klik(menu.Single(m => m.Caption == "Změnit cenu"));
            Pos.Answer(Pos.Type("teValue", "10", "btnSubmit"));
            Pos.Klik(menu.Single(m => m.Caption == "Změnit slevu"));
            DataRow r = Radky(main)[0];
            // 4 × 12.5 = 50, less a 10 % discount, gives 45; with the other line of 20 the total
            // is 65.00.
            Assert.Equal(new[] { 4m, 12.5m, 10m, 45m }, new[] { D(r["Mnozstvi"]), D(r["Cena"]), D(r["Sleva"]), D(r["CenaCelkem"]) });
            Assert.Equal("65.00", Celkem(main));

            // A discount over 100 % is refused with a message, and the line keeps 10.
            Pos.Answer(Pos.Type("teValue", "150", "btnSubmit"), Pos.CloseMessage);
            Pos.Klik(menu.Single(m => m.Caption == "Změnit slevu"));
            Assert.Contains(Pos.Messages, m => m.Contains("100 %"));
            Assert.Equal(10m, D(Radky(main)[0]["Sleva"]));

            // The rate - is refused, the dialog comes up again and 12 is accepted, so three
            // answers are queued.
            Pos.Answer(Pos.Type("teValue", "-", "btnSubmit"), Pos.CloseMessage, Pos.Type("teValue", "12", "btnSubmit"));
            Pos.Klik(menu.Single(m => m.Caption == "Změnit sazbu DPH"));
            Assert.Contains(Pos.Messages, m => m.Contains("Zadat můžete pouze"));
            Assert.Equal(12m, D(Radky(main)[0]["SazbaDPH"]));

            // Deleting the focused first line leaves only the line of 20.
            Pos.Klik(menu.Single(m => m.Caption == "Smazat položku"));
            Assert.Equal(20m, D(Radky(main).Single()["CenaCelkem"]));
            Assert.Equal("20.00", Celkem(main));
            main.Dispose();
        }

        [Fact]
        public void AutomaticDiscountGoesIntoEachLineAndTheReceiptDiscountMakesOneLinePerVatRate()
        {
            Form1 main = Start();
            BarEditItem sleva = Pos.Get<BarEditItem>(main, "barEditItemDiscountPerc");
            // The percentage is set first, and checking DiscountItem then applies it to each line
            // added: 45 less 10 % = 40.5.
            sleva.EditValue = 10m;
            Pos.Get<BarCheckItem>(main, "barCheckItemDiscountItem").PerformClick();
            Pos.Get<BarCheckItem>(main, "barCheckItemInputKod").PerformClick();
            Zadat(main, "K3");
            Assert.Equal(40.5m, D(Radky(main).Single()["CenaCelkem"]));

            Pos.Answer(Pos.CloseMessage);
            // A value over 100 is refused when entered, and CheckoutDiscount keeps 10.
            sleva.EditValue = 150m;
            Assert.Contains(Pos.Messages, m => m.Contains("100 %"));
            Assert.Equal(10m, main.CheckoutDiscount);

            // Clicking again unchecks the per-line discount, so 2 × K2 = 65.80 goes in at full
            // price.
            Pos.Get<BarCheckItem>(main, "barCheckItemDiscountItem").PerformClick();
            Zadat(main, "2*K2");
            // A negative percentage is a surcharge. DiscountAll adds one SLEVA line per VAT rate,
            // named with Přirážka 5 %: 5 % of 65.80 = 3.29 at 12 %, and 5 % of 40.50 = 2.025,
            // rounded to 2.03, at 21 %.
            sleva.EditValue = -5m;
            Pos.Get<BarButtonItem>(main, "barButtonDiscountAll").PerformClick();
            DataRow[] radky = Radky(main).Where(x => (string)x["Kod"] == "SLEVA").ToArray();
            Assert.Equal(new[] { 2.03m, 3.29m }, radky.Select(x => D(x["CenaCelkem"])).OrderBy(x => x));
            Assert.Equal(new[] { 12m, 21m }, radky.Select(x => D(x["SazbaDPH"])).OrderBy(x => x));
            Assert.All(radky, x => Assert.StartsWith("Přirážka 5 %", (string)x["Nazev"]));
            // 40.50 + 65.80 + 3.29 + 2.03 = 111.62.
            Assert.Equal("111.62", Celkem(main));
            main.Dispose();
        }

        [Fact]
        public void QuantityMultiplierWorksBeforeATileAndAZeroQuantityIsRefused()
        {
            Form1 main = Start();
            TileView items = Pos.Get<TileView>(main, "tvItems");
            // A quantity with a trailing asterisk left in the box multiplies the clicked tile's
            // item: 2.5 × 32.9 = 82.25.
            Pos.Get<TextEdit>(main, "teCheckoutByKod").Text = "2,5*";
            KlikDlazdice(main, "gcTilesItems", Enumerable.Range(0, items.RowCount).Single(i => (string)items.GetRowCellValue(i, "Nazev") == "Chléb"));
            DataRow r = Radky(main).Single();
            Assert.Equal(new[] { 2.5m, 82.25m }, new[] { D(r["Mnozstvi"]), D(r["CenaCelkem"]) });

            Pos.Answer(Pos.CloseMessage);
            // A zero quantity is refused with one message and no line.
            Zadat(main, "0*5");
            Assert.Single(Pos.Messages);
            Assert.Single(Radky(main));
            main.Dispose();
        }

        [Fact]
        public void VatChoiceIsOnlyForAVatPayerEnteringPricesAndANonPayerSellsAtZeroVat()
        {
            Form1 main = Start();
            BarCheckItem dphS = Pos.Get<BarCheckItem>(main, "barCheckItemDPHS");
            // The VAT choice is enabled for a VAT payer in price mode and disabled in EAN mode.
            Assert.True(dphS.Enabled && Pos.Get<CheckButton>(main, "kcbDPHS").Enabled);
            Pos.Get<BarCheckItem>(main, "barCheckItemInputEan").PerformClick();
            Assert.False(dphS.Enabled || Pos.Get<CheckButton>(main, "kcbDPHS").Enabled);
            main.Dispose();

            // For a non-payer the DPHZ item is disabled, and a typed price is sold at rate 0.
            main = Start(false);
            Assert.False(Pos.Get<BarCheckItem>(main, "barCheckItemDPHZ").Enabled);
            Zadat(main, "100");
            Assert.Equal(0m, D(Radky(main).Single()["SazbaDPH"]));
            main.Dispose();
        }

        [Fact]
        public void PricesEnteredWithoutVatGetTheVatAdded()
        {
            Form1 main = Start();
            // With prices entered without VAT, 100 at the default rate gets 21 % added and is
            // stored as a line price of 121.
            Pos.Get<BarButtonItem>(main, "btnSettingsZadavatBezDPH").PerformClick();
            Assert.True(main.SettingsZadavatBezDPH);
            Zadat(main, "100");
            Assert.Equal(121m, D(Radky(main).Single()["Cena"]));
            main.Dispose();
        }

        [Fact]
        public void LineTotalsAreRoundedHalfAwayFromZeroToHundredths()
        {
            Form1 main = Start();
            // PridejRadekUctenky adds a line directly; the arguments here are code, name, rate,
            // quantity, price and, in the second call, 15 acting as a percentage discount. 3 ×
            // 3.335 = 10.005 rounds up to 10.01.
            main.PridejRadekUctenky("", "A", 21m, 3m, 3.335m);
            // 99.99 less 15 % = 84.9915, which rounds to 84.99.
            main.PridejRadekUctenky("", "B", 21m, 1m, 99.99m, 15m);
            // -1 × 0.125 = -0.125 rounds away from zero to -0.13; rounding half to even would have
            // given 10.00 and -0.12 instead.
            main.PridejRadekUctenky("", "C", 21m, -1m, 0.125m);
            Assert.Equal(new[] { 10.01m, 84.99m, -0.13m }, Radky(main).Select(r => D(r["CenaCelkem"])));
            // 10.01 + 84.99 − 0.13 = 94.87.
            Assert.Equal("94.87", Celkem(main));
            main.Dispose();
        }
    }
}
