/*
 * Tests parked receipts and table bills in the main form by raising grid, bar, button and mouse
 * events directly instead of through user input. Udalost invokes an event's private delegate
 * field. Klik, Klavesa and Nabidka build DevExpress grid arguments for row clicks, key presses and
 * context menus, and Mys calls the protected mouse handlers of the table map. Each test checks the
 * results in the uctenka, nakupRozprac, stoly and archive tables and in the grid views.
 * StartSeStoly restarts the program so the tables setting is read at startup.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Xunit;
using ZenroVex;

namespace Tests
{
    public class ParkingTests
    {
        /// <summary>
        /// Private instance members, used to reach event backing fields and protected handlers.
        /// </summary>
        private const BindingFlags Skryte = BindingFlags.NonPublic | BindingFlags.Instance;

        // Raises an event of a stand-in (its backing field), as the control does when the user acts.
        private static void Udalost(object zdroj, string udalost, EventArgs args)
        {
            FieldInfo f = null;
            // Walks from the runtime type up through its base classes, because a field-like
            // event's backing field has the event's name and is declared only on the class that
            // declares the event. The loop stops at the first match.
            for (Type t = zdroj.GetType(); f == null && t != null; t = t.BaseType) f = t.GetField(udalost, Skryte);
            ((Delegate)f.GetValue(zdroj)).DynamicInvoke(zdroj, args);
        }

        private static GridHitInfo Radek(int radek)
        {
            GridHitInfo hit = new GridHitInfo();
            // A hit info with only RowHandle set, written through reflection on a new instance.
            typeof(GridHitInfo).GetProperty("RowHandle").SetValue(hit, radek);
            return hit;
        }

        private static void Klik(GridView view, int radek)
        {
            Udalost(view, "RowClick", new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), Radek(radek)));
        }

        private static void Klavesa(GridView view, Keys klavesa)
        {
            // RaiseKeyDown is nonpublic on BaseView, so it is invoked directly with the key, as a
            // key press in the grid would be.
            typeof(DevExpress.XtraGrid.Views.Base.BaseView).GetMethod("RaiseKeyDown", Skryte).Invoke(view, new object[] { new KeyEventArgs(klavesa) });
        }

        private static DXMenuItem Nabidka(GridView view, int radek, string polozka)
        {
            // A row index gives the row menu, and −1 gives the user menu for a click on empty
            // space. A given row is focused first so the menu's commands act on it. Single
            // requires exactly one item whose caption starts with the text.
            PopupMenuShowingEventArgs e = new PopupMenuShowingEventArgs(radek >= 0 ? DevExpress.XtraGrid.Menu.GridMenuType.Row : DevExpress.XtraGrid.Menu.GridMenuType.User,
                new DevExpress.XtraGrid.Menu.GridViewMenu(), Radek(radek));
            if (radek >= 0) view.FocusedRowHandle = radek;
            Udalost(view, "PopupMenuShowing", e);
            return e.Menu.Items.Single(i => i.Caption.StartsWith(polozka));
        }

        // Mouse on the map as the control raises it.
        private static void Mys(Control mapa, string udalost, int x, int y)
        {
            // "On" plus the event name resolves to protected Control methods such as OnMouseDown.
            // Each is called with a left-button press at x, y.
            typeof(Control).GetMethod("On" + udalost, Skryte).Invoke(mapa, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        // The program on a new data folder with "Používat stoly" on.
        private static Form1 StartSeStoly(string folder)
        {
            // The first start creates the data folder and its settings.ini. That program is
            // disposed before the flag is written, and the program is started again so it reads
            // the setting at startup.
            Pos.Start(folder).Dispose();
            new Ini.IniFile(System.IO.Path.Combine(folder, "data", "settings.ini")).IniWriteValue("SettingsGlobal", "boolPouzivatStoly", "1");
            return Pos.Start(folder);
        }

        private static long Pocet(Form1 main, string sql, params object[] p)
        {
            // Convert.ToInt64 accepts whatever numeric type the scalar comes back as.
            return Convert.ToInt64(main.DbScalar(sql, p));
        }

        private static int RadekNazvu(GridView view, string nazev)
        {
            // Single requires exactly one visible row to carry that name.
            return Enumerable.Range(0, view.RowCount).Single(i => Equals(view.GetRowCellValue(i, "Nazev"), nazev));
        }

        [Fact]
        public void ReceiptsAreParkedUnderNamesReopenedRenamedSearchedAndDeleted()
        {
            Form1 main = Pos.Start(Pos.NewDataFolder());
            GridView rozprac = Pos.Get<GridView>(main, "gvRozprac");
            main.PridejRadekUctenky("K1", "Káva", 21m, 2m, 35m);
            Pos.Messages.Clear();
            // an empty name is refused by the dialog itself, then the name is given
            Pos.Answer(Pos.Type("teValue", "", "btnSubmit"), Pos.CloseMessage, Pos.Type("teValue", "Jan", "btnSubmit"));
            Pos.Get<DevExpress.XtraBars.BarButtonItem>(main, "btnSaveRozprac").PerformClick();
            Assert.Single(Pos.Messages, m => m.Contains("Hodnota musí být zadaná"));
            Assert.Equal(0, Pocet(main, "SELECT COUNT(*) FROM uctenka"));
            main.PridejRadekUctenky("K2", "Čaj", 12m, 1m, 25m);
            Pos.Answer(Pos.Type("teValue", "Eva", "btnSubmit"));
            // The kbtOdlozit button parks the second receipt under a second name through its
            // protected OnClick.
            typeof(Control).GetMethod("OnClick", Skryte).Invoke(Pos.Get<Control>(main, "kbtOdlozit"), new object[] { EventArgs.Empty });
            Assert.Equal(2, rozprac.RowCount);
            // The first receipt is 2 × 35 = 70.
            Assert.Equal(70m, Convert.ToDecimal(rozprac.GetRowCellValue(RadekNazvu(rozprac, "Jan"), "Cena")));
            long jan = Pocet(main, "SELECT ID FROM nakupRozprac WHERE Nazev = 'Jan'");

            // Clicking that row reopens the receipt into the till with 70 and removes it from the
            // list, leaving only the second receipt.
            Klik(rozprac, RadekNazvu(rozprac, "Jan"));
            Assert.Equal(70m, main.CelkemUctenky());
            Assert.Equal(1, rozprac.RowCount);
            // parked again it keeps its name and ID without asking
            main.PridejRadekUctenky("K3", "Voda", 12m, 1m, 20m);
            bool dotaz = false;
            // A UI-thread timer ticks every 200 ms while the click runs. It cancels any
            // PopupDialog it finds and records that a name was asked for.
            Timer hlidac = new Timer { Interval = 200 };
            hlidac.Tick += (s, a) => Application.OpenForms.OfType<PopupDialog>().ToList().ForEach(f => { dotaz = true; f.DialogResult = DialogResult.Cancel; });
            hlidac.Start();
            Pos.Get<DevExpress.XtraBars.BarButtonItem>(main, "btnSaveRozprac").PerformClick();
            hlidac.Stop();
            Assert.False(dotaz);
            // The row keeps its ID and now holds 70 + 20 = 90 in two items.
            Assert.Equal(90m, Convert.ToDecimal(main.DbScalar("SELECT Cena FROM nakupRozprac WHERE ID = @p0 AND Nazev = 'Jan'", jan)));
            Assert.Equal(2, Pocet(main, "SELECT COUNT(*) FROM nakupRozpracPolozky WHERE RozpracID = @p0", jan));

            // The row is renamed through its menu. Filtering by "nov" then shows only the renamed
            // row.
            Pos.Answer(Pos.Type("teValue", "Jan Novák", "btnSubmit"));
            Pos.Klik(Nabidka(rozprac, RadekNazvu(rozprac, "Jan"), "Přejmenovat"));
            Pos.Get<DevExpress.XtraEditors.SearchControl>(main, "scRozpracovane").Text = "nov";
            Assert.Equal(1, rozprac.RowCount);
            Assert.Equal("Jan Novák", rozprac.GetRowCellValue(0, "Nazev"));
            rozprac.FocusedRowHandle = 0;
            // Delete, with the question answered Yes, removes the row and its items. With the
            // filter cleared, only the second receipt is left.
            Pos.Answer(Pos.Ano);
            Klavesa(rozprac, Keys.Delete);
            Pos.Get<DevExpress.XtraEditors.SearchControl>(main, "scRozpracovane").Text = "";
            Assert.Equal(1, rozprac.RowCount);
            Assert.Equal(0, Pocet(main, "SELECT COUNT(*) FROM nakupRozpracPolozky WHERE RozpracID = @p0", jan));
            main.Dispose();
        }

        [Fact]
        public void ATableBillGrowsOverTwoRoundsIsOpenedFromListAndMapAndFinished()
        {
            Form1 main = StartSeStoly(Pos.NewDataFolder());
            main.SettingsNahledPredTiskem = true;
            GridView stoly = Pos.Get<GridView>(main, "gvStoly");
            Pos.Answer(Pos.Type("teValue", "Terasa", "btnSubmit"));
            // Adds the table Terasa from the menu for empty grid space.
            Pos.Klik(Nabidka(stoly, -1, "Přidat stůl"));
            DevExpress.XtraBars.BarSubItem naStul = Pos.Get<DevExpress.XtraBars.BarSubItem>(main, "barSaveStul");
            // Two rounds of 2 beers, at 45 and then at 30, go onto the same table: 90 + 60 = 150.
            // Each round empties the till.
            foreach (decimal cena in new[] { 45m, 30m })
            {
                main.PridejRadekUctenky("", "Pivo", 21m, 2m, cena);
                // GetItemData is raised so that the submenu lists the tables before the Terasa
                // link is clicked.
                Udalost(naStul, "GetItemData", EventArgs.Empty);
                naStul.ItemLinks.Single(l => l.Item.Caption == "Terasa").Item.PerformClick();
                Assert.Equal(0, Pocet(main, "SELECT COUNT(*) FROM uctenka"));
            }
            Assert.Equal(150m, Convert.ToDecimal(stoly.GetRowCellValue(0, "Cena")));

            // Opening the table moves its bill into the till, so the table shows 0. The first
            // popupMenu1 item puts the bill back, and the table shows 150 again.
            Klik(stoly, 0);
            Assert.Equal(150m, main.CelkemUctenky());
            Assert.Equal(0m, Convert.ToDecimal(stoly.GetRowCellValue(0, "Cena")));
            Pos.Get<DevExpress.XtraBars.PopupMenu>(main, "popupMenu1").ItemLinks.First().Item.PerformClick();
            Assert.Equal(150m, Convert.ToDecimal(stoly.GetRowCellValue(0, "Cena")));

            // A press at (50, 40) on the map hits Terasa and opens its two lines again.
            Mys(Pos.Get<Control>(main, "skControlTables"), "MouseDown", 50, 40);
            Assert.Equal(2, Pocet(main, "SELECT COUNT(*) FROM uctenka"));
            // The finish dialog is submitted. The sale of 150 is archived, the till and the
            // table's items end up empty, and any form titled SestavaUctenka is closed.
            Pos.Answer(f => ((IButtonControl)f.Controls.Find("btnSubmit", true)[0]).PerformClick());
            Pos.Get<DevExpress.XtraBars.BarButtonItem>(main, "barButtonItemReceiptFinish").PerformClick();
            Application.OpenForms.Cast<Form>().Where(f => f.Text == "SestavaUctenka").ToList().ForEach(f => f.Close());
            Assert.Equal(150m, Convert.ToDecimal(main.DbScalar("SELECT Cena FROM prodejArchiv")));
            Assert.Equal(0, Pocet(main, "SELECT COUNT(*) FROM uctenka") + Pocet(main, "SELECT COUNT(*) FROM stolyPolozky"));
            Assert.Equal(0m, Convert.ToDecimal(stoly.GetRowCellValue(0, "Cena")));
            main.Dispose();
        }

        [Fact]
        public void MapHitsTablesByShapeAndKeepsMovedAndResizedPlacesOverARestart()
        {
            string folder = Pos.NewDataFolder();
            StartSeStoly(folder).Dispose();
            // Table 1 is a 60 × 40 rectangle at (10, 10). Table 2 is round with diameter 60 at
            // (100, 10), so its centre is (130, 40) and its radius 30; it holds a bill of 20.
            Pos.Sql(folder, "INSERT INTO stoly (ID, Nazev, Cena, X, Y, Sirka, Vyska, Tvar) VALUES (1, 'Okno', 0, 10, 10, 60, 40, 0), (2, 'Kulatý', 20, 100, 10, 60, 60, 1)");
            Pos.Sql(folder, "INSERT INTO stolyPolozky (StulID, Nazev, Cena, SazbaDPH, Mnozstvi, Sleva, CenaCelkem) VALUES (2, 'Víno', 20, 21, 1, 0, 20)");
            Form1 main = Pos.Start(folder);
            Control mapa = Pos.Get<Control>(main, "skControlTables");
            // the corner of the round table's square is outside the table
            Mys(mapa, "MouseDown", 103, 13);
            Assert.Equal(0, Pocet(main, "SELECT COUNT(*) FROM uctenka"));
            Mys(mapa, "MouseDown", 130, 40);
            Assert.Equal(20m, main.CelkemUctenky());

            Control rozmistit = Pos.Get<Control>(main, "laRozmistitStoly");
            // Clicking the label enters layout mode. Dragging from (20, 20) to (50, 70) shifts
            // table 1 by (30, 50) to (40, 60). Pressing at (98, 88) near its new right edge and
            // releasing at (118, 98) grows it by 20 × 10, to 80 × 50.
            typeof(Control).GetMethod("OnClick", Skryte).Invoke(rozmistit, new object[] { EventArgs.Empty });
            Mys(mapa, "MouseDown", 20, 20);
            Mys(mapa, "MouseMove", 50, 70);
            Mys(mapa, "MouseUp", 50, 70);
            Mys(mapa, "MouseDown", 98, 88);
            Mys(mapa, "MouseUp", 118, 98);
            // A second click leaves layout mode and restores the label text.
            typeof(Control).GetMethod("OnClick", Skryte).Invoke(rozmistit, new object[] { EventArgs.Empty });
            Assert.Equal("Změnit rozmístění", rozmistit.Text);
            main.Dispose();

            main = Pos.Start(folder);
            // After a restart the stored place is X 40, Y 60, width 80 and height 50.
            DataRow stul = main.DbTable("SELECT X, Y, Sirka, Vyska FROM stoly WHERE ID = 1").Rows[0];
            Assert.Equal(new[] { 40L, 60L, 80L, 50L }, stul.ItemArray.Select(Convert.ToInt64));
            // drawn at its new place: the table's colour there, the background where it stood
            mapa = Pos.Get<Control>(main, "skControlTables");
            // The map is sized before drawing so both sample points fall inside it. (48, 85) lies
            // only in the new rectangle, and (18, 30) lies only in the old one.
            mapa.Size = new Size(300, 200);
            using (Bitmap obraz = new Bitmap(300, 200))
            {
                mapa.DrawToBitmap(obraz, new Rectangle(0, 0, 300, 200));
                Assert.Equal(Color.FromArgb(200, 230, 200).ToArgb(), obraz.GetPixel(48, 85).ToArgb());
                Assert.Equal(Color.FromArgb(240, 240, 240).ToArgb(), obraz.GetPixel(18, 30).ToArgb());
            }
            main.Dispose();
        }

        [Fact]
        public void AReopenedReceiptThatWasFinishedLendsNoNameAndAFilledCheckoutIsNotOverwritten()
        {
            Form1 main = Pos.Start(Pos.NewDataFolder());
            GridView rozprac = Pos.Get<GridView>(main, "gvRozprac");
            main.PridejRadekUctenky("", "Káva", 21m, 1m, 35m);
            Pos.Answer(Pos.Type("teValue", "Jan", "btnSubmit"));
            // The first receipt is parked, reopened with Enter and then finished. The next receipt
            // therefore has no parked name to reuse, is asked for a name, and is parked under it
            // in row 0.
            main.OdlozitUctenku();
            rozprac.FocusedRowHandle = 0;
            Klavesa(rozprac, Keys.Enter);
            main.ZaarchivujUctenku("Hotovost", 35m, 0m);
            main.PridejRadekUctenky("", "Čaj", 12m, 1m, 25m);
            Pos.Answer(Pos.Type("teValue", "Petr", "btnSubmit"));
            main.OdlozitUctenku();
            Assert.Equal("Petr", rozprac.GetRowCellValue(0, "Nazev"));

            // With Voda in the till, clicking the parked row is refused with a message to finish
            // the current receipt first. The till keeps 20 and the row stays listed.
            main.PridejRadekUctenky("", "Voda", 12m, 1m, 20m);
            Pos.Messages.Clear();
            Pos.Answer(Pos.CloseMessage);
            Klik(rozprac, 0);
            Assert.Single(Pos.Messages, m => m.Contains("Nejdříve ji ukončete"));
            Assert.Equal(20m, main.CelkemUctenky());
            Assert.Equal(1, rozprac.RowCount);
            main.Dispose();
        }

        [Fact]
        public void AnUnfinishedTableBillGoesBackToTheTableWhichCannotBeDeletedWhileItHasABill()
        {
            Form1 main = StartSeStoly(Pos.NewDataFolder());
            GridView stoly = Pos.Get<GridView>(main, "gvStoly");
            Pos.Answer(Pos.Type("teValue", "Bar", "btnSubmit"));
            Pos.Klik(Nabidka(stoly, -1, "Přidat stůl"));
            main.PridejRadekUctenky("", "Pivo", 21m, 1m, 45m);
            // The 45 bill goes onto table Bar. Finishing it from the menu is cancelled in its
            // dialog, which leaves the till empty and returns the bill to the table.
            main.PridatNaStul(Convert.ToInt32(stoly.GetRowCellValue(0, "ID")));
            Pos.Answer(f => f.DialogResult = DialogResult.Cancel);
            Pos.Klik(Nabidka(stoly, 0, "Ukončit účtenku stolu"));
            Assert.Equal(0, Pocet(main, "SELECT COUNT(*) FROM uctenka"));
            Assert.Equal(45m, Convert.ToDecimal(stoly.GetRowCellValue(0, "Cena")));
            Pos.Messages.Clear();
            Pos.Answer(Pos.CloseMessage);
            // Deleting a table with an open bill is refused with a message, and the table stays
            // listed.
            Pos.Klik(Nabidka(stoly, 0, "Smazat"));
            Assert.Single(Pos.Messages, m => m.Contains("otevřený účet"));
            Assert.Equal(1, stoly.RowCount);
            main.Dispose();
        }
    }
}
