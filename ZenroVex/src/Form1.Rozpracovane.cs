/*
 * Parks receipts and keeps table accounts for the cash register. The current receipt lives in the
 * uctenka table. Its rows are moved as a whole, inside one transaction, into nakupRozpracPolozky
 * (a parked receipt) or stolyPolozky (a table's account), and later back. Rows can only move back
 * into an empty uctenka, which PokladnaPrazdna checks, and can only move out when there is at
 * least one row, which UctenkaMaPolozky checks. Every change ends in ObnovRozpracAStoly. The table
 * map is painted with SkiaSharp from a cached DataTable, and dragging edits the cached row until
 * the mouse is released and the row is written to stoly.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using SkiaSharp;

namespace ZenroVex
{
    // Rozpracované účtenky a stoly.
    public partial class Form1
    {
        // Sloupce položky účtenky v tabulkách uctenka, nakupRozpracPolozky a stolyPolozky.
        private const string SloupcePolozky = "Kod, EAN, PLU, Nazev, MJ, Skupina, Cena, CenaNakup, SazbaDPH, Mnozstvi, Sleva, CenaCelkem, EETSpec";
        // Velikost úchytu pro změnu velikosti stolu a nejmenší strana stolu na mapě.
        private const int UchytStolu = 12, NejmensiStul = 30;

        // Řádky uctenka, do kterých se otevřela rozpracovaná účtenka RozpracID: dokud některý zůstává, odložení ponechá její název.
        private long rozpracRadekOd, rozpracRadekDo;

        // Mapa stolů (stoly s místem, velikostí a tvarem), rozmisťování a právě tažený stůl.
        private DataTable mapaStolu;
        /// <summary>
        /// Switched by laRozmistitStoly. When true, a left click on the map starts a move or
        /// resize. When false, the same click opens the table's account.
        /// </summary>
        private bool rozmistovaniStolu;
        /// <summary>
        /// None means no drag is in progress, so MouseMove and MouseUp return at once. MouseDown
        /// sets it to Move or Resize, and MouseUp sets it back to None.
        /// </summary>
        private Tool nastrojStolu = Tool.None;
        private DataRow tazenyStul;
        /// <summary>
        /// Mouse position and table rectangle taken at MouseDown. Each MouseMove works from these
        /// starting values plus the total mouse offset, not from the previous step, so rounding
        /// never builds up during a drag.
        /// </summary>
        private Point tazeniOd;
        private Rectangle tazenyStulPuvodne;

        private void btnSaveRozprac_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.OdlozitUctenku();
        }

        private void kbtOdlozit_Click(object sender, EventArgs e)
        {
            this.OdlozitUctenku();
        }

        private void btnSaveStul_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The menu is rebuilt before every show so that newly added, renamed or deleted tables
            // appear. An empty collection means the stoly table has no rows.
            this.NaplnMenuStolu(this.popupMenu1.ItemLinks);
            if (this.popupMenu1.ItemLinks.Count == 0)
            {
                MessageBox.Show("Nejdříve přidejte stůl v panelu Stoly.", "Přidat na stůl", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.popupMenu1.ShowPopup(Cursor.Position);
        }

        private void barSaveStul_GetItemData(object sender, EventArgs e)
        {
            // Fills the dropdown just before it opens, so it always lists the current stoly rows.
            this.NaplnMenuStolu(this.barSaveStul.ItemLinks);
        }

        private void gcRozprac_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+F nebo šipka nahoru na prvním řádku vrací do hledání.
            if (e.KeyData == (Keys.Control | Keys.Alt | Keys.F) || e.KeyCode == Keys.Up && this.gvRozprac.FocusedRowHandle <= 0)
            {
                // Gives the keyboard back to the search box that sits above the grid.
                this.scRozpracovane.Focus();
                e.Handled = true;
            }
        }

        private void gcRozprac_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Enter, Backspace and Escape stay with the grid's own key
            // handling.
            if (char.IsControl(e.KeyChar))
            {
                return;
            }
            this.scRozpracovane.Focus();
            // A printed character typed in the grid becomes a new search text, replacing the old
            // text. The caret is put after that one character so the user can keep typing.
            this.scRozpracovane.Text = e.KeyChar.ToString();
            this.scRozpracovane.SelectionStart = 1;
            e.Handled = true;
        }

        private void gvRozprac_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.OtevritRozprac(e.RowHandle);
            }
        }

        private void gvRozprac_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.Menu == null || !e.HitInfo.InRow)
            {
                return;
            }
            if (this.rozpracMenuItems == null)
            {
                // The menu items are created once and reused on every right click. Their actions
                // read FocusedRowHandle when they are clicked, not when they were created.
                this.rozpracMenuItems = new DXMenuItem[]
                {
                    new DXMenuItem("Otevřít", (s, a) => this.OtevritRozprac(this.gvRozprac.FocusedRowHandle)),
                    new DXMenuItem("Přejmenovat", (s, a) => this.PrejmenovatRozprac(this.gvRozprac.FocusedRowHandle)),
                    new DXMenuItem("Smazat", (s, a) => this.SmazatRozprac(this.gvRozprac.FocusedRowHandle))
                };
            }
            // Items are added only when the right click hits a row, because the guard above
            // returns for clicks elsewhere in the grid.
            e.Menu.Items.AddRange(this.rozpracMenuItems);
        }

        private void gvRozprac_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.OtevritRozprac(this.gvRozprac.FocusedRowHandle);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                this.SmazatRozprac(this.gvRozprac.FocusedRowHandle);
                e.Handled = true;
            }
        }

        private void scRozpracovane_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter && e.KeyCode != Keys.Down)
            {
                return;
            }
            this.gcRozprac.Focus();
            if (this.gvRozprac.FocusedRowHandle < 0)
            {
                // With no focused row (handle below 0), the first row is focused so that Enter or
                // Delete in the grid has a row to act on.
                this.gvRozprac.FocusedRowHandle = 0;
            }
            e.Handled = true;
        }

        private void gvStoly_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            object id = this.gvStoly.GetRowCellValue(e.RowHandle, "ID");
            // Group rows and empty space give no usable ID, so a click there does nothing.
            if (e.Button == MouseButtons.Left && id != null && !(id is DBNull))
            {
                this.OtevritStul(Convert.ToInt32(id));
            }
        }

        private void gvStoly_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.Menu == null)
            {
                return;
            }
            if (this.stolyMenuItems == null)
            {
                // Both arrays are built together under a single null check on stolyMenuItems. The
                // short array, with only Přidat stůl, is used for clicks outside a row.
                this.gridStolyMenuItems = new DXMenuItem[] { new DXMenuItem("Přidat stůl", (s, a) => this.PridatStul()) };
                this.stolyMenuItems = new DXMenuItem[]
                {
                    new DXMenuItem("Otevřít účet stolu", (s, a) => this.OtevritStul(this.FocusedStul())),
                    new DXMenuItem("Ukončit účtenku stolu", (s, a) => this.UkoncitUctenkuStolu(this.FocusedStul())),
                    new DXMenuItem("Přejmenovat", (s, a) => this.PrejmenovatStul(this.FocusedStul())) { BeginGroup = true },
                    new DXMenuItem("Změnit tvar (obdélník / kruh)", (s, a) => this.ZmenitTvarStolu(this.FocusedStul())),
                    new DXMenuItem("Smazat", (s, a) => this.SmazatStul(this.FocusedStul())),
                    new DXMenuItem("Přidat stůl", (s, a) => this.PridatStul()) { BeginGroup = true }
                };
            }
            e.Menu.Items.AddRange(e.HitInfo.InRow ? this.stolyMenuItems : this.gridStolyMenuItems);
        }

        private void laRozmistitStoly_Click(object sender, EventArgs e)
        {
            this.rozmistovaniStolu = !this.rozmistovaniStolu;
            this.nastrojStolu = Tool.None;
            this.laRozmistitStoly.Text = this.rozmistovaniStolu ? "Konec rozmístění" : "Změnit rozmístění";
            // Both handlers are removed first and only added back when arranging, so repeated
            // toggling never attaches them twice.
            this.skControlTables.MouseMove -= this.skControlTables_MouseMove;
            this.skControlTables.MouseUp -= this.skControlTables_MouseUp;
            if (this.rozmistovaniStolu)
            {
                this.skControlTables.MouseMove += this.skControlTables_MouseMove;
                this.skControlTables.MouseUp += this.skControlTables_MouseUp;
            }
            this.skControlTables.Cursor = this.rozmistovaniStolu ? Cursors.SizeAll : Cursors.Default;
            this.skControlTables.Invalidate();
        }

        private void skControlTables_PaintSurface(object sender, SkiaSharp.Views.Desktop.SKPaintSurfaceEventArgs e)
        {
            SKCanvas canvas = e.Surface.Canvas;
            canvas.Clear(new SKColor(240, 240, 240));
            // A closed or missing connection leaves only the grey background, because MapaStolu
            // would have to query the database.
            if (this.sqlConn == null || this.sqlConn.State != ConnectionState.Open)
            {
                return;
            }
            using (SKPaint vypln = new SKPaint { IsAntialias = true, Style = SKPaintStyle.Fill })
            using (SKPaint obrys = new SKPaint { IsAntialias = true, Style = SKPaintStyle.Stroke, StrokeWidth = 2, Color = SKColors.DimGray })
            using (SKPaint text = new SKPaint { IsAntialias = true, Color = SKColors.Black, TextSize = 13, TextAlign = SKTextAlign.Center })
            {
                foreach (DataRow stul in this.MapaStolu().Rows)
                {
                    Rectangle misto = MistoStolu(stul);
                    SKRect r = new SKRect(misto.Left, misto.Top, misto.Right, misto.Bottom);
                    // Cena holds the total of the table's stored items: PridatNaStul recomputes
                    // it, and OtevritStul sets it to 0.
                    decimal cena = DbDecimal(stul["Cena"]);
                    // Obsazený stůl (s účtem) je oranžový, volný zelený.
                    vypln.Color = cena != 0 ? new SKColor(255, 200, 120) : new SKColor(200, 230, 200);
                    if (TvarStolu(stul) == TableShape.Circle)
                    {
                        canvas.DrawOval(r, vypln);
                        canvas.DrawOval(r, obrys);
                    }
                    else
                    {
                        canvas.DrawRoundRect(r, 6, 6, vypln);
                        canvas.DrawRoundRect(r, 6, 6, obrys);
                    }
                    // The name is drawn 3 px above the centre and the price 13 px below it, so the
                    // two lines sit one on each side of the middle.
                    canvas.DrawText(Convert.ToString(stul["Nazev"]), r.MidX, r.MidY - 3, text);
                    canvas.DrawText(cena.ToString("0.00") + " Kč", r.MidX, r.MidY + 13, text);
                    if (this.rozmistovaniStolu)
                    {
                        // The resize handle is the UchytStolu-sized square in the bottom-right
                        // corner; StulNaMiste tests for this same square.
                        canvas.DrawRect(misto.Right - UchytStolu, misto.Bottom - UchytStolu, UchytStolu, UchytStolu, obrys);
                    }
                }
            }
        }

        private void skControlTables_MouseDown(object sender, MouseEventArgs e)
        {
            Tool nastroj;
            // Hit testing runs before the button check so that the out variable is always
            // assigned.
            DataRow stul = this.StulNaMiste(e.Location, out nastroj);
            if (e.Button != MouseButtons.Left || stul == null)
            {
                return;
            }
            if (!this.rozmistovaniStolu)
            {
                // Outside arranging mode a click opens the table's account in the register.
                // OtevritStul refuses if the register is not empty or the table has no items.
                this.OtevritStul(Convert.ToInt32(stul["ID"]));
                return;
            }
            this.nastrojStolu = nastroj;
            this.tazenyStul = stul;
            this.tazeniOd = e.Location;
            this.tazenyStulPuvodne = MistoStolu(stul);
        }

        private void skControlTables_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.nastrojStolu == Tool.None)
            {
                return;
            }
            Rectangle r = this.tazenyStulPuvodne;
            int dx = e.X - this.tazeniOd.X, dy = e.Y - this.tazeniOd.Y;
            if (this.nastrojStolu == Tool.Move)
            {
                // Position is clamped at 0. For example, X 100 dragged by −150 gives max(0, −50) =
                // 0, so a table cannot leave the map to the left or top.
                this.tazenyStul["X"] = Math.Max(0, r.X + dx);
                this.tazenyStul["Y"] = Math.Max(0, r.Y + dy);
            }
            else
            {
                // Size is clamped at NejmensiStul. For example, width 50 dragged by −40 gives
                // max(30, 10) = 30.
                this.tazenyStul["Sirka"] = Math.Max(NejmensiStul, r.Width + dx);
                this.tazenyStul["Vyska"] = Math.Max(NejmensiStul, r.Height + dy);
            }
            this.skControlTables.Invalidate();
        }

        private void skControlTables_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.nastrojStolu == Tool.None)
            {
                return;
            }
            // The final mouse position is applied first, in case it differs from the last
            // MouseMove.
            this.skControlTables_MouseMove(sender, e);
            // The tool is cleared before saving, so that a later MouseMove with no button held
            // does nothing.
            this.nastrojStolu = Tool.None;
            Rectangle r = MistoStolu(this.tazenyStul);
            // Only the cached row was changed during the drag. This UPDATE is what stores the new
            // place and size in stoly.
            this.DbExec("UPDATE stoly SET X = @p0, Y = @p1, Sirka = @p2, Vyska = @p3 WHERE ID = @p4", r.X, r.Y, r.Width, r.Height, this.tazenyStul["ID"]);
        }

        /// <summary>
        /// Podle nastavení "Používat stoly" ukáže panel Stoly a nabídku Přidat na stůl.
        /// </summary>
        public void NastavStoly()
        {
            // The panel, the bar item and the popup menu all follow the same setting.
            this.dpStoly.Visibility = this.SettingsPouzivatStoly ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.barSaveStul.Visibility = this.SettingsPouzivatStoly ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.NaplnMenuStolu(this.popupMenu1.ItemLinks);
        }

        /// <summary>
        /// Uloží účtenku mezi rozpracované pod zadaným názvem a začne novou. Znovu otevřená rozpracovaná účtenka
        /// si ponechá svůj název i ID.
        /// </summary>
        public void OdlozitUctenku()
        {
            if (!this.UctenkaMaPolozky("Odložit rozpracovanou"))
            {
                return;
            }
            // The receipt counts as reopened only when RozpracID is set and at least one row
            // copied in by OtevritRozprac is still in uctenka. If those rows were all removed, the
            // name is asked for again.
            bool znovu = !string.IsNullOrEmpty(this.RozpracID)
                && Convert.ToInt64(this.DbScalar("SELECT COUNT(*) FROM uctenka WHERE ID BETWEEN @p0 AND @p1", this.rozpracRadekOd, this.rozpracRadekDo)) > 0;
            // A null name means the dialog was cancelled, and nothing is stored.
            string nazev = znovu ? this.RozpracNazev : this.ZadejNazev("Odložit rozpracovanou", "Název rozpracované účtenky:", "");
            if (nazev == null)
            {
                return;
            }
            using (SQLiteTransaction tr = this.sqlConn.BeginTransaction())
            {
                // A reopened receipt is inserted again with its old ID, which OtevritRozprac
                // deleted. A new receipt passes null here. Cena is the sum of CenaCelkem over the
                // rows in uctenka, or 0 when the sum is NULL.
                this.DbExec("INSERT INTO nakupRozprac (ID, Nazev, Cena) VALUES (@p0, @p1, (SELECT COALESCE(SUM(CenaCelkem), 0) FROM uctenka))", znovu ? this.RozpracID : null, nazev);
                // This reads the rowid of the header row just inserted, which is either the reused
                // ID or the newly assigned one. It ties the copied items to that header.
                object id = this.DbScalar("SELECT last_insert_rowid()");
                // The same column list is used in the INSERT and the SELECT, so the values line
                // up. Ordering by ID keeps the items in the order they were entered.
                this.DbExec("INSERT INTO nakupRozpracPolozky (RozpracID, " + SloupcePolozky + ") SELECT @p0, " + SloupcePolozky + " FROM uctenka ORDER BY ID", id);
                this.DbExec("DELETE FROM uctenka");
                tr.Commit();
            }
            // Clearing these makes the next receipt count as new.
            this.RozpracID = null;
            this.RozpracNazev = null;
            this.ObnovRozpracAStoly();
        }

        // Otevře rozpracovanou účtenku do prázdné pokladny; odložená kopie se smaže.
        private void OtevritRozprac(int rowHandle)
        {
            object id = this.gvRozprac.GetRowCellValue(rowHandle, "ID");
            // The receipt is copied into an empty uctenka only. Otherwise the saved rows would mix
            // with the current ones, and the ID range below would not cover just them.
            if (id == null || id is DBNull || !this.PokladnaPrazdna("Otevřít rozpracovanou"))
            {
                return;
            }
            string nazev = Convert.ToString(this.gvRozprac.GetRowCellValue(rowHandle, "Nazev"));
            using (SQLiteTransaction tr = this.sqlConn.BeginTransaction())
            {
                this.DbExec("INSERT INTO uctenka (" + SloupcePolozky + ") SELECT " + SloupcePolozky + " FROM nakupRozpracPolozky WHERE RozpracID = @p0 ORDER BY ID", id);
                // Because uctenka was empty before the insert, its MIN and MAX ID are exactly the
                // rows that were just copied. OdlozitUctenku later checks this range. With no rows
                // copied, both values are 0.
                this.rozpracRadekOd = Convert.ToInt64(this.DbScalar("SELECT COALESCE(MIN(ID), 0) FROM uctenka"));
                this.rozpracRadekDo = Convert.ToInt64(this.DbScalar("SELECT COALESCE(MAX(ID), 0) FROM uctenka"));
                // The items are deleted before the header. The parked copy is gone now, and the
                // receipt exists only in uctenka until it is parked again.
                this.DbExec("DELETE FROM nakupRozpracPolozky WHERE RozpracID = @p0", id);
                this.DbExec("DELETE FROM nakupRozprac WHERE ID = @p0", id);
                tr.Commit();
            }
            this.RozpracID = Convert.ToString(id);
            this.RozpracNazev = nazev;
            this.ObnovRozpracAStoly();
        }

        private void PrejmenovatRozprac(int rowHandle)
        {
            object id = this.gvRozprac.GetRowCellValue(rowHandle, "ID");
            string nazev = this.ZadejNazev("Přejmenovat rozpracovanou", "Název rozpracované účtenky:", Convert.ToString(this.gvRozprac.GetRowCellValue(rowHandle, "Nazev")));
            // Nothing is written when the dialog is cancelled or the row has no ID.
            if (id != null && nazev != null)
            {
                this.DbExec("UPDATE nakupRozprac SET Nazev = @p0 WHERE ID = @p1", nazev, id);
                this.ObnovRozpracAStoly();
            }
        }

        private void SmazatRozprac(int rowHandle)
        {
            object id = this.gvRozprac.GetRowCellValue(rowHandle, "ID");
            if (id == null || MessageBox.Show("Smazat rozpracovanou účtenku \"" + this.gvRozprac.GetRowCellValue(rowHandle, "Nazev") + "\"?", "Smazat rozpracovanou",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // Items go first, then the header, so no items are left pointing to a deleted header.
            this.DbExec("DELETE FROM nakupRozpracPolozky WHERE RozpracID = @p0", id);
            this.DbExec("DELETE FROM nakupRozprac WHERE ID = @p0", id);
            this.ObnovRozpracAStoly();
        }

        /// <summary>
        /// Přidá položky účtenky na účet stolu a vyprázdní pokladnu.
        /// </summary>
        public void PridatNaStul(int stulID)
        {
            if (!this.UctenkaMaPolozky("Přidat na stůl"))
            {
                return;
            }
            using (SQLiteTransaction tr = this.sqlConn.BeginTransaction())
            {
                // The rows are added to the items the table already has, so its account grows.
                this.DbExec("INSERT INTO stolyPolozky (StulID, " + SloupcePolozky + ") SELECT @p0, " + SloupcePolozky + " FROM uctenka ORDER BY ID", stulID);
                this.DbExec("DELETE FROM uctenka");
                // The table's total is recomputed from all of its items. For example, 120.00
                // already on the table plus an 80.00 receipt gives Cena 200.00.
                this.DbExec("UPDATE stoly SET Cena = (SELECT COALESCE(SUM(CenaCelkem), 0) FROM stolyPolozky WHERE StulID = @p0) WHERE ID = @p0", stulID);
                tr.Commit();
            }
            this.ObnovRozpracAStoly();
        }

        /// <summary>
        /// Přesune účet stolu do prázdné pokladny, kde se na něj dá přidávat nebo ho ukončit; stůl je pak volný.
        /// </summary>
        public bool OtevritStul(int stulID)
        {
            // An ID of 0 comes from FocusedStul when no table is focused. The false result tells
            // UkoncitUctenkuStolu that nothing was opened.
            if (stulID <= 0 || !this.PokladnaPrazdna("Otevřít stůl"))
            {
                return false;
            }
            // A table without items has nothing to move, and the user is told so.
            if (Convert.ToInt64(this.DbScalar("SELECT COUNT(*) FROM stolyPolozky WHERE StulID = @p0", stulID)) == 0)
            {
                MessageBox.Show("Stůl " + this.DbScalar("SELECT Nazev FROM stoly WHERE ID = @p0", stulID) + " nemá otevřený účet.", "Otevřít stůl", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            using (SQLiteTransaction tr = this.sqlConn.BeginTransaction())
            {
                this.DbExec("INSERT INTO uctenka (" + SloupcePolozky + ") SELECT " + SloupcePolozky + " FROM stolyPolozky WHERE StulID = @p0 ORDER BY ID", stulID);
                this.DbExec("DELETE FROM stolyPolozky WHERE StulID = @p0", stulID);
                // The table shows as free (green on the map) until items are added to it again.
                this.DbExec("UPDATE stoly SET Cena = 0 WHERE ID = @p0", stulID);
                tr.Commit();
            }
            this.ObnovRozpracAStoly();
            return true;
        }

        // Otevře účet stolu a ukončí ho; neukončený účet se vrátí na stůl.
        private void UkoncitUctenkuStolu(int stulID)
        {
            if (!this.OtevritStul(stulID))
            {
                return;
            }
            // If UkoncitUctenku leaves rows in uctenka, for example because the completion did not
            // go through, the check below moves them back to the same table.
            this.UkoncitUctenku();
            if (Convert.ToInt64(this.DbScalar("SELECT COUNT(*) FROM uctenka")) > 0)
            {
                this.PridatNaStul(stulID);
            }
        }

        private void PridatStul()
        {
            // The default name and the grid position both come from the current number of tables,
            // starting from 0.
            long pocet = Convert.ToInt64(this.DbScalar("SELECT COUNT(*) FROM stoly"));
            string nazev = this.ZadejNazev("Přidat stůl", "Název stolu:", "Stůl " + (pocet + 1));
            if (nazev != null)
            {
                // Nový stůl dostane místo v mřížce pěti stolů na řádek.
                this.DbExec("INSERT INTO stoly (Nazev, Cena, X, Y) VALUES (@p0, 0, @p1, @p2)", nazev, 10 + pocet % 5 * 110, 10 + pocet / 5 * 80);
                this.ObnovRozpracAStoly();
            }
        }

        private void PrejmenovatStul(int stulID)
        {
            string nazev = this.ZadejNazev("Přejmenovat stůl", "Název stolu:", Convert.ToString(this.DbScalar("SELECT Nazev FROM stoly WHERE ID = @p0", stulID)));
            if (nazev != null)
            {
                this.DbExec("UPDATE stoly SET Nazev = @p0 WHERE ID = @p1", nazev, stulID);
                this.ObnovRozpracAStoly();
            }
        }

        private void ZmenitTvarStolu(int stulID)
        {
            // Subtracting from the Circle value swaps Circle and 0. A Circle becomes 0, which
            // TvarStolu reads as a rectangle, and a 0 becomes Circle.
            this.DbExec("UPDATE stoly SET Tvar = @p0 - Tvar WHERE ID = @p1", (int)TableShape.Circle, stulID);
            this.ObnovRozpracAStoly();
        }

        private void SmazatStul(int stulID)
        {
            // A table can be deleted only when it has no open items.
            if (Convert.ToInt64(this.DbScalar("SELECT COUNT(*) FROM stolyPolozky WHERE StulID = @p0", stulID)) > 0)
            {
                MessageBox.Show("Stůl má otevřený účet. Nejdříve ho ukončete.", "Smazat stůl", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Smazat stůl \"" + this.DbScalar("SELECT Nazev FROM stoly WHERE ID = @p0", stulID) + "\"?", "Smazat stůl", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.DbExec("DELETE FROM stoly WHERE ID = @p0", stulID);
                this.ObnovRozpracAStoly();
            }
        }

        private int FocusedStul()
        {
            object id = this.gvStoly.GetFocusedRowCellValue("ID");
            // 0 stands for "no table". OtevritStul rejects it, and the other actions find no row
            // with that ID.
            return id == null || id is DBNull ? 0 : Convert.ToInt32(id);
        }

        // Nabídka stolů pro Přidat na stůl (podnabídka barSaveStul nebo popupMenu1 tlačítka btnSaveStul).
        private void NaplnMenuStolu(DevExpress.XtraBars.BarItemLinkCollection odkazy)
        {
            foreach (DevExpress.XtraBars.BarItemLink odkaz in odkazy)
            {
                // The old items are disposed before the links are cleared, so each rebuild does
                // not leave bar items behind.
                odkaz.Item.Dispose();
            }
            odkazy.Clear();
            foreach (DataRow stul in this.DbTable("SELECT ID, Nazev FROM stoly ORDER BY ID").Rows)
            {
                // The ID is copied into a local variable for each loop pass, so each lambda adds
                // to its own table.
                int id = Convert.ToInt32(stul["ID"]);
                DevExpress.XtraBars.BarButtonItem polozka = new DevExpress.XtraBars.BarButtonItem { Caption = Convert.ToString(stul["Nazev"]) };
                polozka.ItemClick += (s, a) => this.PridatNaStul(id);
                odkazy.Add(polozka);
            }
        }

        private DataTable MapaStolu()
        {
            // The table is loaded once and kept until ObnovRozpracAStoly sets it to null. Drags
            // edit this cached copy directly.
            if (this.mapaStolu == null)
            {
                this.mapaStolu = this.DbTable("SELECT ID, Nazev, Cena, X, Y, Sirka, Vyska, Tvar FROM stoly ORDER BY ID");
            }
            return this.mapaStolu;
        }

        private static Rectangle MistoStolu(DataRow stul)
        {
            return new Rectangle(Convert.ToInt32(stul["X"]), Convert.ToInt32(stul["Y"]), Convert.ToInt32(stul["Sirka"]), Convert.ToInt32(stul["Vyska"]));
        }

        private static TableShape TvarStolu(DataRow stul)
        {
            // Any stored value other than Circle is treated as a rectangle.
            return Convert.ToInt32(stul["Tvar"]) == (int)TableShape.Circle ? TableShape.Circle : TableShape.Rectangle;
        }

        /// <summary>
        /// Stůl na bodu mapy (navrchu ležící) a co s ním tažení udělá: úchyt v pravém dolním rohu (při rozmisťování)
        /// mění velikost, jinak se stůl posouvá. Null, když tam žádný stůl není.
        /// </summary>
        private DataRow StulNaMiste(Point bod, out Tool nastroj)
        {
            DataRowCollection stoly = this.MapaStolu().Rows;
            // The loop runs from the last row to the first. Rows are painted in the same order, so
            // the table drawn on top wins where tables overlap.
            for (int i = stoly.Count - 1; i >= 0; i--)
            {
                Rectangle r = MistoStolu(stoly[i]);
                // The out value is set before each return, so the caller always gets the tool that
                // matches the row returned.
                nastroj = Tool.Resize;
                if (this.rozmistovaniStolu && new Rectangle(r.Right - UchytStolu, r.Bottom - UchytStolu, UchytStolu, UchytStolu).Contains(bod))
                {
                    return stoly[i];
                }
                nastroj = Tool.Move;
                // The point is scaled so that the ellipse becomes a unit circle. For a table at
                // (0,0) sized 100×60, the point (90,30) gives x = 0.8, y = 0 and 0.64 ≤ 1, so it
                // hits. The point (90,55) gives 0.64 + 0.69 > 1, so it misses.
                double x = (bod.X - r.X - r.Width / 2.0) / (r.Width / 2.0), y = (bod.Y - r.Y - r.Height / 2.0) / (r.Height / 2.0);
                if (TvarStolu(stoly[i]) == TableShape.Circle ? x * x + y * y <= 1 : r.Contains(bod))
                {
                    return stoly[i];
                }
            }
            nastroj = Tool.None;
            return null;
        }

        private void ObnovRozpracAStoly()
        {
            this.ObnovUctenku();
            // The cache is dropped so the next paint or hit test reloads the stoly rows, with
            // their new totals and names.
            this.mapaStolu = null;
            this.skControlTables.Invalidate();
            this.NaplnMenuStolu(this.popupMenu1.ItemLinks);
        }

        // Název z PopupDialogu (prázdný odmítne sám dialog); null po zrušení.
        private string ZadejNazev(string titulek, string text, string vychozi)
        {
            using (PopupDialog dialog = new PopupDialog(this, titulek, text, vychozi))
            {
                // GetValue is read before the dialog is disposed at the end of the using block.
                return dialog.ShowDialog(this) == DialogResult.OK ? dialog.GetValue : null;
            }
        }

        private bool UctenkaMaPolozky(string titulek)
        {
            // Used before moving rows out of uctenka. An empty receipt shows a message and stops
            // the action.
            if (Convert.ToInt64(this.DbScalar("SELECT COUNT(*) FROM uctenka")) > 0)
            {
                return true;
            }
            MessageBox.Show("Účtenka je prázdná.", titulek, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        private bool PokladnaPrazdna(string titulek)
        {
            // The opposite check, used before moving rows into uctenka, so that the current
            // receipt is never mixed with a stored one.
            if (Convert.ToInt64(this.DbScalar("SELECT COUNT(*) FROM uctenka")) == 0)
            {
                return true;
            }
            MessageBox.Show("Na pokladně je rozpracovaná účtenka. Nejdříve ji ukončete, odložte nebo přidejte na stůl.", titulek, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
    }
}
