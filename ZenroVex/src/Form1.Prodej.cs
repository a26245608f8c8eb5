/*
 * Turns what the cashier types, scans or taps into rows of the uctenka table in the SQLite
 * database and keeps the sales screen in step with them. Keyboard entry goes through
 * teCheckoutByKod_KeyDown and ZpracujZadani, while tiles and the price-list grid go through
 * PridejZRadku. Both paths look the item up in cenik and end in PridejRadekUctenky, which inserts
 * the row and records its ID in CheckoutID. PoZmeneUctenky then reloads the grid, refocuses and
 * blinks that row, and ZobrazCelkem refreshes the total, the finish buttons and the customer
 * display. The entry-mode check items, CheckoutDiscount and CheckoutID are the state these paths
 * share, and PripravProdej must run once the data is loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ZenroVex
{
    // Prodej na pokladně: zadávání položek, DPH, slevy, klávesnice, dlaždice, ceník, funkce účtenky.
    public partial class Form1
    {
        /// <summary>
        /// Rows carrying this code are left out of the base in ZlevnitUctenku, so a second
        /// whole-receipt discount is computed only from goods and not from earlier discount rows.
        /// </summary>
        private const string KodSlevy = "SLEVA";        // Kód řádku slevy z celé účtenky
        /// <summary>
        /// Counts consecutive keys that each came under 50 ms after the previous one; any slower
        /// key resets it to 0, and every Enter resets it too.
        /// </summary>
        private int rychleKlavesy;                      // Klávesy zadání, které přišly rychlostí čtečky
        /// <summary>
        /// Design-time bounds of every keyboard control, captured once in PripravProdej and null
        /// until then; pcKeyboard_SizeChanged always scales from these originals rather than from
        /// the current bounds, so repeated resizes do not accumulate rounding.
        /// </summary>
        private Dictionary<Control, Rectangle> klavesniceRozmery;

        /// <summary>
        /// Připraví prodej po načtení dat: menu, sazby DPH, režim zadávání, celkovou částku.
        /// </summary>
        private void PripravProdej()
        {
            // Built once and shared: the checkout grid's context menu and the FunkceUctenky popup
            // both add these same items, and each item calls ZmenRadek with a column name it
            // recognizes.
            this.checkoutMenuItems = new DevExpress.Utils.Menu.DXMenuItem[]
            {
                new DevExpress.Utils.Menu.DXMenuItem("Změnit množství", (s, e) => this.ZmenRadek("Mnozstvi")),
                new DevExpress.Utils.Menu.DXMenuItem("Změnit cenu", (s, e) => this.ZmenRadek("Cena")),
                new DevExpress.Utils.Menu.DXMenuItem("Změnit slevu", (s, e) => this.ZmenRadek("Sleva")),
                new DevExpress.Utils.Menu.DXMenuItem("Změnit sazbu DPH", (s, e) => this.ZmenRadek("SazbaDPH")),
                new DevExpress.Utils.Menu.DXMenuItem("Smazat položku", (s, e) => this.ZmenRadek("Smazat")) { BeginGroup = true }
            };
            // The first item inserts the focused price-list row the same way a double click or
            // Enter does; the second just clicks the existing edit button.
            this.priceListMenuItems = new DevExpress.Utils.Menu.DXMenuItem[]
            {
                new DevExpress.Utils.Menu.DXMenuItem("Vložit do účtenky", (s, e) => this.PridejZRadku(this.gvPriceList, this.gvPriceList.FocusedRowHandle)),
                new DevExpress.Utils.Menu.DXMenuItem("Upravit ceník", (s, e) => this.btnPriceListEdit.PerformClick()) { BeginGroup = true }
            };
            // Dlaždice mají vlastní řazení a filtr skupiny, nezávislé na tabulce ceníku.
            this.gcTilesItems.BindingContext = new BindingContext();
            // Enter on a price-list row adds that row like a tile click, and the key is marked
            // handled so the grid does not process it further.
            this.gvPriceList.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { this.PridejZRadku(this.gvPriceList, this.gvPriceList.FocusedRowHandle); e.Handled = true; }
            };
            // The toolbar item and the touch button show the same rate, formatted "0.##": a rate
            // of 21 gives "21%", 12.5 gives "12.5%", and a rate that is not loaded shows "0%".
            this.barCheckItemDPHZ.Caption = this.kcbDPHZ.Text = this.SazbaDPH("Z").ToString("0.##") + "%";
            this.barCheckItemDPHS.Caption = this.kcbDPHS.Text = this.SazbaDPH("S").ToString("0.##") + "%";
            this.barCheckItemDPHT.Caption = this.kcbDPHT.Text = this.SazbaDPH("T").ToString("0.##") + "%";
            this.barCheckItemDPH0.Caption = this.kcbDPH0.Text = this.SazbaDPH("0").ToString("0.##") + "%";
            // Each blink tick lasts 150 ms, so with the six ticks set in PoZmeneUctenky a changed
            // cell flashes for about 0.9 s.
            this.timerColBlink.Interval = 150;
            // Bounds are snapshotted here, before any scaling, because the resize handler
            // multiplies these stored values; a snapshot taken after a resize would make the
            // scaled size the new baseline.
            this.klavesniceRozmery = this.pcKeyboard.Controls.Cast<Control>().ToDictionary(c => c, c => c.Bounds);
            // The mode is set first, so the label and the VAT buttons match the checked items.
            // Then comes the total, which ZobrazCelkem skips while the connection is not open.
            this.NastavZadavani();
            this.ZobrazCelkem();
        }

        #region Přidání řádku do účtenky

        /// <summary>
        /// Cena řádku: množství × cena snížená o slevu v % (záporná sleva je přirážka), na haléře.
        /// </summary>
        public static decimal CenaRadku(decimal mnozstvi, decimal cena, decimal sleva)
        {
            // Example: 3 × 19.99 with a 10 % discount gives 3 × 19.99 × 90 / 100 = 53.973, rounded
            // to 53.97. With −10, a surcharge, 3 × 10 × 110 / 100 gives 33.00. A discount of 100
            // yields 0. Midpoints round away from zero, so 0.125 becomes 0.13 and −0.125 becomes
            // −0.13.
            return Math.Round(mnozstvi * cena * (100m - sleva) / 100m, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// This is the single insertion point for every receipt row, discount rows from
        /// ZlevnitUctenku included. CenaCelkem is computed with the same CenaRadku that ZmenRadek
        /// uses, so stored totals always follow one formula. The Checkout* fields afterwards hold
        /// the values of the row just inserted.
        /// </summary>
        public void PridejRadekUctenky(string kod, string nazev, decimal sazbaDPH, decimal mnozstvi, decimal cena, decimal sleva = 0m, string plu = "", string ean = "", string skupina = "",
            string mj = "", decimal cenaNakup = 0m, string eetSpec = "")
        {
            this.DbExec("INSERT INTO uctenka (Kod, EAN, PLU, Nazev, MJ, Skupina, Cena, CenaNakup, SazbaDPH, Mnozstvi, Sleva, CenaCelkem, EETSpec) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12)",
                kod, ean, plu, nazev, mj, skupina, cena, cenaNakup, sazbaDPH, mnozstvi, sleva, CenaRadku(mnozstvi, cena, sleva), eetSpec);
            // last_insert_rowid returns the ID of the latest insert on this connection, so it has
            // to be read right after the INSERT, before anything else inserts; PoZmeneUctenky then
            // finds the new row by this ID.
            this.CheckoutID = Convert.ToInt32(this.DbScalar("SELECT last_insert_rowid()"));
            this.CheckoutKod = kod;
            this.CheckoutNazev = nazev;
            this.CheckoutItemCena = cena;
            this.CheckoutItemDPH = sazbaDPH;
            this.CheckoutMnozstvi = mnozstvi;
            // For a newly added row, the line-total column is the one that blinks.
            this.PoZmeneUctenky(this.gcCheckoutCenaCelkem);
        }

        /// <summary>
        /// Položka ceníku do účtenky; množství z "n*" v zadání, sleva podle "Vkládat automaticky".
        /// </summary>
        private void PridejPolozku(DataRow r, decimal mnozstvi)
        {
            // Columns are read by name from a full cenik row, and Convert.ToString turns DBNull
            // text columns into empty strings. The discount comes from AutomatickaSleva, so it is
            // CheckoutDiscount only while automatic insertion is checked.
            this.PridejRadekUctenky(Convert.ToString(r["Kod"]), Convert.ToString(r["Nazev"]), DbDecimal(r["SazbaDPH"]), mnozstvi, DbDecimal(r["Cena"]), this.AutomatickaSleva(),
                Convert.ToString(r["PLU"]), Convert.ToString(r["EAN"]), Convert.ToString(r["Skupina"]), Convert.ToString(r["MJ"]), DbDecimal(r["CenaNakup"]), Convert.ToString(r["EETSpec"]));
        }

        /// <summary>
        /// Položka z dlaždice nebo z ceníku (řádek zobrazení "cenik"), dohledaná v ceníku databáze.
        /// </summary>
        private void PridejZRadku(DevExpress.XtraGrid.Views.Base.ColumnView view, int radek)
        {
            // A negative handle means no row is focused, so there is nothing to add.
            if (radek < 0)
            {
                return;
            }
            // The view row is matched back to cenik on code, name, PLU and EAN together. IFNULL
            // makes a NULL column equal the empty string that Convert.ToString gives for a null
            // cell, so items with no PLU or EAN still match. Because the item is read from the
            // database again, the price and VAT inserted are the stored ones, not the values the
            // grid shows.
            DataTable t = this.DbTable("SELECT * FROM cenik WHERE IFNULL(Kod, '') = @p0 AND Nazev = @p1 AND IFNULL(PLU, '') = @p2 AND IFNULL(EAN, '') = @p3 LIMIT 1",
                Convert.ToString(view.GetRowCellValue(radek, "Kod")), Convert.ToString(view.GetRowCellValue(radek, "Nazev")),
                Convert.ToString(view.GetRowCellValue(radek, "PLU")), Convert.ToString(view.GetRowCellValue(radek, "EAN")));
            // The tile or grid can still show an item that has since been removed from cenik.
            if (t.Rows.Count == 0)
            {
                this.Odmitnout("Položka už v ceníku není.");
                return;
            }
            // The "n*" prefix is parsed only after the item is known to exist, so a failed lookup
            // leaves the typed multiplier in the entry box.
            decimal? mnozstvi = this.MnozstviZeZadani();
            if (mnozstvi == null)
            {
                return;
            }
            this.PridejPolozku(t.Rows[0], mnozstvi.Value);
            // Focus returns to the entry box so typing or scanning continues without another
            // click.
            this.teCheckoutByKod.Focus();
        }

        /// <summary>
        /// Násobek "n*" napsaný v zadání před kliknutím na položku; bez něj 1, chybný vrací null.
        /// </summary>
        private decimal? MnozstviZeZadani()
        {
            string text = this.teCheckoutByKod.Text.Trim();
            if (text == "")
            {
                return 1m;
            }
            decimal mnozstvi;
            // The whole entry must end with a star: "3*" gives 3 and "1,5*" gives 1.5. Entries
            // such as "3" or "3*101" fail the match and are rejected, because the item here comes
            // from the click, not from the text.
            Match m = Regex.Match(text, @"^(.+)\*$");
            // Zero is rejected, while a negative multiplier such as "-1*" passes and produces a
            // negative line.
            if (!m.Success || !TryCislo(m.Groups[1].Value, out mnozstvi) || mnozstvi == 0)
            {
                this.Odmitnout("Před položku lze zadat jen množství, např. 3*.");
                return null;
            }
            // The box is cleared only on success, so a rejected entry stays there for Odmitnout to
            // select.
            this.teCheckoutByKod.Text = "";
            return mnozstvi;
        }

        /// <summary>
        /// Gives the per-item discount for new rows: CheckoutDiscount while
        /// barCheckItemDiscountItem is checked, otherwise 0. Rows already on the receipt are not
        /// touched.
        /// </summary>
        private decimal AutomatickaSleva()
        {
            return this.barCheckItemDiscountItem.Checked ? this.CheckoutDiscount : 0m;
        }

        /// <summary>
        /// Accepts both a decimal comma and a decimal point by turning commas into points before
        /// parsing with the invariant culture: "1,5" and "1.5" both give 1.5, and "-2" gives −2.
        /// Null is treated as empty, which fails, and spaces inside the number and exponents are
        /// not accepted.
        /// </summary>
        private static bool TryCislo(string text, out decimal cislo)
        {
            return decimal.TryParse((text ?? "").Trim().Replace(',', '.'), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out cislo);
        }

        /// <summary>
        /// Looks up the rate by its label (Z, S, T or 0) in priceListDPH. With no list loaded, or
        /// no matching label, it returns 0 instead of failing.
        /// </summary>
        private decimal SazbaDPH(string oznaceni)
        {
            PriceListDPH dph = this.priceListDPH?.FirstOrDefault(d => d.Oznaceni == oznaceni);
            return dph == null ? 0m : dph.Sazba;
        }

        /// <summary>
        /// Sazba pro zadání cenou: zvolená sazba u plátce DPH, jinak 0.
        /// </summary>
        private decimal ZvolenaSazbaDPH()
        {
            // A non-payer always sells at 0 %, whatever rate button is checked.
            if (!this.SettingsPlatceDPH) return 0m;
            // The checks are tried in the order S, T, 0, and if none of them is checked the Z rate
            // is used.
            return this.SazbaDPH(this.barCheckItemDPHS.Checked ? "S" : this.barCheckItemDPHT.Checked ? "T" : this.barCheckItemDPH0.Checked ? "0" : "Z");
        }

        /// <summary>
        /// Zadaná cena s DPH; při zadávání bez DPH se k ceně DPH přičte.
        /// </summary>
        private decimal CenaSDPH(decimal cena, decimal sazba)
        {
            // Example: 100 typed without VAT at a rate of 21 gives 100 × 121 / 100 = 121.00. When
            // prices are typed with VAT, the value passes through unchanged, so prices typed on
            // this screen are stored including VAT.
            return this.SettingsZadavatBezDPH ? Math.Round(cena * (100m + sazba) / 100m, 2, MidpointRounding.AwayFromZero) : cena;
        }

        /// <summary>
        /// Common rejection path: error sound, a modal warning, then focus and select-all in the
        /// entry box, so the next keystroke or scan replaces the rejected text.
        /// </summary>
        private void Odmitnout(string zprava)
        {
            this.PlaySound("Error");
            MessageBox.Show(zprava, "Prodej", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            this.teCheckoutByKod.Focus();
            this.teCheckoutByKod.SelectAll();
        }

        #endregion

        #region Zadání položky

        /// <summary>
        /// Command keys are handled before anything reaches the text: Enter runs ZpracujZadani, F8
        /// opens the keyboard menu under the box and F11 parks the receipt. Every other key updates
        /// the scanner timing that ZpracujZadani reads later.
        /// </summary>
        private void teCheckoutByKod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // SuppressKeyPress also stops the Enter character from reaching KeyPress and the
                // editor.
                e.Handled = e.SuppressKeyPress = true;
                this.ZpracujZadani();
                return;
            }
            if (e.KeyCode == Keys.F8)
            {
                this.popupMenuKeyboard.ShowPopup(this.teCheckoutByKod.PointToScreen(new Point(0, this.teCheckoutByKod.Height)));
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.F11)
            {
                // F11 odloží účtenku mezi rozpracované (nápověda tlačítek "Odložit rozpracovanou").
                this.btnSaveRozprac.PerformClick();
                e.Handled = true;
                return;
            }
            // Čtečka posílá znaky v rozestupech pod 50 ms, člověk pomaleji.
            DateTime ted = DateTime.Now;
            // Example: keys arriving 20, 20 and then 60 ms apart raise the counter to 1 and 2, and
            // the 60 ms gap resets it to 0.
            this.rychleKlavesy = (ted - this.lastKeyTimestamp).TotalMilliseconds < 50 ? this.rychleKlavesy + 1 : 0;
            this.lastKey = e.KeyCode;
            this.lastKeyTimestamp = ted;
            // Horní řada české klávesnice dává "+ěščřžýáíé"; číselná zadání a čtečka ji berou jako číslice.
            if (!this.ExNoEANEncoding && e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 && !e.Control && !e.Alt && (!this.barCheckItemInputKod.Checked || this.rychleKlavesy > 0))
            {
                // The digit comes from the physical key code, not from the layout character, so
                // the D1 key inserts "1" even where the layout would type "+". This applies in
                // PLU, EAN and price modes; in code mode it applies only to keys at scanner speed,
                // so codes typed by hand keep the layout characters. SuppressKeyPress keeps the
                // layout character from being inserted as well.
                this.teCheckoutByKod.SelectedText = ((int)(e.KeyCode - Keys.D0)).ToString();
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// In price mode, only digits, comma, point, minus, star (the quantity prefix) and slash
        /// (finish) get through. Control characters such as Backspace always pass, and any other
        /// character is swallowed with the error sound.
        /// </summary>
        private void teCheckoutByKod_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (this.barCheckItemInputPrice.Checked && !char.IsControl(e.KeyChar) && "0123456789,.-*/".IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
                this.PlaySound("Error");
            }
        }

        /// <summary>
        /// Enter v zadání: "/" ukončí účtenku, jinak "[n*]cena" nebo "[n*]kód" podle režimu zadávání.
        /// </summary>
        private void ZpracujZadani()
        {
            // Input counts as a scan when at least six keys in a row came within 50 ms of each
            // other and Enter itself follows within 100 ms. For example, a 13-digit code sent at
            // 20 ms per key leaves a count of 12. A scan overrides the entry mode and is looked up
            // by EAN, even in price mode.
            bool ctecka = this.rychleKlavesy >= 6 && (DateTime.Now - this.lastKeyTimestamp).TotalMilliseconds < 100;
            // Resetting here makes the next entry's timing start from zero.
            this.rychleKlavesy = 0;
            string text = this.teCheckoutByKod.Text.Trim();
            // A lone "/" finishes the receipt, but only when the receipt has rows; the box is
            // cleared either way.
            if (text == "/")
            {
                this.teCheckoutByKod.Text = "";
                if (this.gvCheckout.RowCount == 0)
                {
                    this.Odmitnout("Účtenka je prázdná.");
                    return;
                }
                this.UkoncitUctenku();
                return;
            }
            if (text == "")
            {
                this.Odmitnout(this.barCheckItemInputPrice.Checked ? "Zadejte cenu položky." : "Zadejte kód položky.");
                return;
            }
            decimal mnozstvi = 1m;
            // Splits at the first star: "3*25" gives quantity 3 and text "25", and "2,5*101" gives
            // 2.5 and "101". Input without a star keeps quantity 1 and the whole text.
            Match m = Regex.Match(text, @"^([^*]+)\*(.*)$");
            if (m.Success)
            {
                // Rejects a non-numeric or zero quantity and an empty part after the star, as in
                // "3*".
                if (!TryCislo(m.Groups[1].Value, out mnozstvi) || mnozstvi == 0 || m.Groups[2].Value.Trim() == "")
                {
                    this.Odmitnout("Množství zadejte před hvězdičkou a za ni " + (this.barCheckItemInputPrice.Checked ? "cenu" : "kód") + ", např. 3*" + (this.barCheckItemInputPrice.Checked ? "25" : "101") + ".");
                    return;
                }
                text = m.Groups[2].Value.Trim();
            }

            if (this.barCheckItemInputPrice.Checked && !ctecka)
            {
                decimal cena;
                if (!TryCislo(text, out cena))
                {
                    this.Odmitnout("Cena \"" + text + "\" není číslo.");
                    return;
                }
                // With this setting, the price and the parsed quantity are offered again in a
                // two-field dialog and both are read back from it. Cancelling adds nothing and
                // keeps the entry text.
                if (this.SettingsZadavatCenuMnozstvi)
                {
                    using (PopupDialog dialog = new PopupDialog(this, "Zadání položky", "Zadejte cenu a množství:", text, DevExpress.XtraEditors.Mask.MaskType.Numeric, "two-edit second-numeric", false, false, mnozstvi.ToString(CultureInfo.InvariantCulture), "Cena", "Množství"))
                    {
                        if (dialog.ShowDialog(this) != DialogResult.OK)
                        {
                            return;
                        }
                        // The dialog values go through the same rules as typed entry: numeric
                        // price, numeric non-zero quantity.
                        if (!TryCislo(dialog.GetValue, out cena) || !TryCislo(dialog.GetValue2, out mnozstvi) || mnozstvi == 0)
                        {
                            this.Odmitnout("Cena a množství musí být čísla, množství nenulové.");
                            return;
                        }
                    }
                }
                decimal sazba = this.ZvolenaSazbaDPH();
                // Rows added by price have no code and take the configured default name, or
                // "Položka" when none is set.
                string nazev = string.IsNullOrWhiteSpace(this.SettingsDefaultNazevPolozky) ? "Položka" : this.SettingsDefaultNazevPolozky;
                // The rate is chosen before the price is converted, so CenaSDPH adds the same rate
                // that is stored on the row.
                this.PridejRadekUctenky("", nazev, sazba, mnozstvi, this.CenaSDPH(cena, sazba), this.AutomatickaSleva());
            }
            else
            {
                // A scan or EAN mode searches the EAN column, PLU mode searches PLU, and
                // everything else searches Kod. The column name is always one of these three
                // literals, and only the value is passed as a parameter.
                string sloupec = ctecka || this.barCheckItemInputEan.Checked ? "EAN" : this.barCheckItemInputPlu.Checked ? "PLU" : "Kod";
                if (sloupec == "EAN" && !this.ExNoEANEncoding)
                {
                    // Layout characters left in an EAN are mapped by position to digits: "+"
                    // becomes "1", "ě" becomes "2", and so on to "é", which becomes "0". So "+ěš"
                    // reads as "123", and other characters stay as they are. ExNoEANEncoding turns
                    // this mapping off.
                    text = string.Concat(text.Select(c => "+ěščřžýáíé".IndexOf(c) is int i && i >= 0 ? "1234567890"[i] : c));
                }
                // If several items share the value, the one with the lowest ID is used.
                DataTable t = this.DbTable("SELECT * FROM cenik WHERE " + sloupec + " = @p0 ORDER BY ID LIMIT 1", text);
                if (t.Rows.Count == 0)
                {
                    this.Odmitnout("Položka s " + (sloupec == "Kod" ? "kódem" : sloupec) + " \"" + text + "\" není v ceníku.");
                    return;
                }
                this.PridejPolozku(t.Rows[0], mnozstvi);
            }
            // Only a successful add clears the box; every rejection returns earlier and leaves its
            // text selected.
            this.teCheckoutByKod.Text = "";
            this.teCheckoutByKod.Focus();
        }

        /// <summary>
        /// Režim zadávání: popisek, dotyková tlačítka a volba DPH (jen plátce DPH při zadávání cenou).
        /// </summary>
        private void NastavZadavani()
        {
            bool cena = this.barCheckItemInputPrice.Checked;
            this.laZadavat.Text = cena ? (this.SettingsZadavatBezDPH ? "Zadejte cenu bez DPH" : "Zadejte cenu")
                : this.barCheckItemInputKod.Checked ? "Zadejte kód" : this.barCheckItemInputPlu.Checked ? "Zadejte PLU" : "Zadejte EAN";
            // The VAT choice matters only when a VAT payer types a price. In code modes the rate
            // comes from cenik, so the buttons are disabled.
            bool dph = cena && this.SettingsPlatceDPH;
            this.barDPH.Enabled = this.barCheckItemDPHZ.Enabled = this.barCheckItemDPHS.Enabled = this.barCheckItemDPHT.Enabled = this.barCheckItemDPH0.Enabled = dph;
            this.kcbDPHZ.Enabled = this.kcbDPHS.Enabled = this.kcbDPHT.Enabled = this.kcbDPH0.Enabled = dph;
            this.teCheckoutByKod.Focus();
        }

        /// <summary>
        /// Runs when a bar item changes: it mirrors the change onto the touch button and refreshes
        /// the mode. It acts only when the item becomes checked, so the item losing its check does
        /// nothing and the two sides do not keep calling each other.
        /// </summary>
        private void RezimZadavani(DevExpress.XtraBars.BarCheckItem polozka, DevExpress.XtraEditors.CheckButton tlacitko)
        {
            if (polozka.Checked)
            {
                tlacitko.Checked = true;
                this.NastavZadavani();
            }
        }

        /// <summary>
        /// Runs when a touch button changes: it checks the matching bar item. Setting Checked
        /// raises that item's CheckedChanged handler, which syncs back (a no-op, since the button
        /// is already checked) and calls NastavZadavani.
        /// </summary>
        private void RezimZadavani(DevExpress.XtraEditors.CheckButton tlacitko, DevExpress.XtraBars.BarCheckItem polozka)
        {
            if (tlacitko.Checked)
            {
                polozka.Checked = true;
            }
        }

        private void barCheckItemInputKod_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { this.RezimZadavani(this.barCheckItemInputKod, this.kcbKod); }
        private void barCheckItemInputPlu_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { this.RezimZadavani(this.barCheckItemInputPlu, this.kcbPLU); }
        private void barCheckItemInputEan_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { this.RezimZadavani(this.barCheckItemInputEan, this.kcbEAN); }
        private void barCheckItemInputPrice_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { this.RezimZadavani(this.barCheckItemInputPrice, this.kcbCena); }
        private void kcbCena_CheckedChanged(object sender, EventArgs e) { this.RezimZadavani(this.kcbCena, this.barCheckItemInputPrice); }
        private void kcbEAN_CheckedChanged(object sender, EventArgs e) { this.RezimZadavani(this.kcbEAN, this.barCheckItemInputEan); }
        private void kcbPLU_CheckedChanged(object sender, EventArgs e) { this.RezimZadavani(this.kcbPLU, this.barCheckItemInputPlu); }
        private void kcbKod_CheckedChanged(object sender, EventArgs e) { this.RezimZadavani(this.kcbKod, this.barCheckItemInputKod); }

        /// <summary>
        /// VAT rate buttons use the same pairing, so picking a rate also refreshes the label and
        /// enabled state through NastavZadavani.
        /// </summary>
        private void barCheckItemDPHZ_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { this.RezimZadavani(this.barCheckItemDPHZ, this.kcbDPHZ); }
        private void barCheckItemDPHS_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { this.RezimZadavani(this.barCheckItemDPHS, this.kcbDPHS); }
        private void barCheckItemDPHT_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { this.RezimZadavani(this.barCheckItemDPHT, this.kcbDPHT); }
        private void barCheckItemDPH0_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { this.RezimZadavani(this.barCheckItemDPH0, this.kcbDPH0); }
        private void kcbDPHZ_CheckedChanged(object sender, EventArgs e) { this.RezimZadavani(this.kcbDPHZ, this.barCheckItemDPHZ); }
        private void kcbDPH0_CheckedChanged(object sender, EventArgs e) { this.RezimZadavani(this.kcbDPH0, this.barCheckItemDPH0); }
        private void kcbDPHT_CheckedChanged(object sender, EventArgs e) { this.RezimZadavani(this.kcbDPHT, this.barCheckItemDPHT); }
        private void kcbDPHS_CheckedChanged(object sender, EventArgs e) { this.RezimZadavani(this.kcbDPHS, this.barCheckItemDPHS); }

        private void btnSettingsZadavatBezDPH_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Changing the setting updates the entry label, and the info panel states the new mode
            // for the default 10 s.
            this.SettingsZadavatBezDPH = !this.SettingsZadavatBezDPH;
            this.NastavZadavani();
            this.ZobrazInfo(this.SettingsZadavatBezDPH ? "Ceny se zadávají <b>bez DPH</b>, DPH se k nim připočte." : "Ceny se zadávají <b>s DPH</b>.");
        }

        #endregion

        #region Klávesnice

        /// <summary>
        /// Touch digit keys insert their caption at the caret and replace any selection. Focus
        /// comes first so that SelectedText applies to the entry box.
        /// </summary>
        private void kbtNum_Click(object sender, EventArgs e)
        {
            this.teCheckoutByKod.Focus();
            this.teCheckoutByKod.SelectedText = ((Control)sender).Text;
            this.PlaySound("Keyboard");
        }

        /// <summary>
        /// Emulates Backspace: with no selection, the character before the caret is selected and
        /// then deleted; an existing selection is deleted as it is; at position 0 with no selection
        /// nothing changes.
        /// </summary>
        private void kbtZpet_Click(object sender, EventArgs e)
        {
            this.teCheckoutByKod.Focus();
            int i = this.teCheckoutByKod.SelectionStart;
            if (this.teCheckoutByKod.SelectionLength == 0 && i > 0)
            {
                this.teCheckoutByKod.SelectionStart = i - 1;
                this.teCheckoutByKod.SelectionLength = 1;
            }
            this.teCheckoutByKod.SelectedText = "";
            this.PlaySound("Keyboard");
        }

        private void kbtEnter_Click(object sender, EventArgs e)
        {
            this.PlaySound("Keyboard");
            // Goes through the same path as the Enter key. Touch taps are slower than 50 ms, so
            // they do not count as a scan.
            this.ZpracujZadani();
        }

        /// <summary>
        /// Klávesy se zvětšují a zmenšují s panelem; návrh klávesnice má 422 × 275 bodů.
        /// </summary>
        private void pcKeyboard_SizeChanged(object sender, EventArgs e)
        {
            // Resize events can arrive before PripravProdej has captured the design bounds.
            if (this.klavesniceRozmery == null) return;
            // The smaller of the two ratios keeps keys in proportion and fitting both ways, but
            // never below half size. Example: a 633 × 550 panel gives min(1.5, 2.0) = 1.5, so a
            // key designed at (10, 20) with size 50 × 40 moves to (15, 30) and becomes 75 × 60.
            // Positions are truncated and sizes rounded up, so rounding does not open gaps between
            // neighbouring keys.
            float k = Math.Max(0.5f, Math.Min(this.pcKeyboard.ClientSize.Width / 422f, this.pcKeyboard.ClientSize.Height / 275f));
            foreach (KeyValuePair<Control, Rectangle> c in this.klavesniceRozmery)
            {
                c.Key.Bounds = new Rectangle((int)(c.Value.X * k), (int)(c.Value.Y * k), (int)Math.Ceiling(c.Value.Width * k), (int)Math.Ceiling(c.Value.Height * k));
            }
        }

        /// <summary>
        /// Both size events route to the same scaling.
        /// </summary>
        private void pcKeyboard_Resize(object sender, EventArgs e) { this.pcKeyboard_SizeChanged(sender, e); }

        /// <summary>
        /// Opens the menu just below the button's left edge, in screen coordinates.
        /// </summary>
        private void UkazMenu(Control tlacitko, DevExpress.XtraBars.PopupMenu menu)
        {
            menu.ShowPopup(tlacitko.PointToScreen(new Point(0, tlacitko.Height)));
        }

        private void kbtMenu_Click(object sender, EventArgs e) { this.UkazMenu(this.kbtMenu, this.popupMenuKeyboard); }
        private void btnTouchMenu_Click(object sender, EventArgs e) { this.UkazMenu(this.btnTouchMenu, this.popupMenuKeyboard); }
        /// <summary>
        /// A bar item has no control to anchor to, so the menu opens at the mouse position.
        /// </summary>
        private void barButtonItemMenu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { this.popupMenuKeyboard.ShowPopup(Cursor.Position); }

        #endregion

        #region Slevy

        /// <summary>
        /// Anything non-numeric or above 100 is rejected, and the field reverts to the current
        /// CheckoutDiscount. Negative values are allowed and mean a surcharge: −5 adds 5 %.
        /// </summary>
        private void barEditItemDiscountPerc_EditValueChanged(object sender, EventArgs e)
        {
            decimal sleva;
            if (!TryCislo(Convert.ToString(this.barEditItemDiscountPerc.EditValue, CultureInfo.InvariantCulture), out sleva) || sleva > 100m)
            {
                this.PlaySound("Error");
                MessageBox.Show("Sleva může být nejvýše 100 %. Přirážku zadejte zápornou hodnotou.", "Sleva", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.barEditItemDiscountPerc.EditValue = this.CheckoutDiscount;
                return;
            }
            this.CheckoutDiscount = sleva;
        }

        /// <summary>
        /// Only informs the cashier. AutomatickaSleva reads the check as each row is added, so rows
        /// already on the receipt keep their discount.
        /// </summary>
        private void barCheckItemDiscountItem_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ZobrazInfo(this.barCheckItemDiscountItem.Checked ? "Sleva " + this.CheckoutDiscount.ToString("0.##") + " % se vkládá do každé položky účtenky." : "Sleva se do položek nevkládá.");
        }

        /// <summary>
        /// Acts as a push button: it unchecks itself at once and applies the receipt discount. The
        /// unchecking raises this handler again with Checked false, which does nothing.
        /// </summary>
        private void barCheckItem1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.barCheckItem1.Checked)
            {
                this.barCheckItem1.Checked = false;
                this.ZlevnitUctenku();
            }
        }

        private void barButtonDiscountAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { this.ZlevnitUctenku(); }

        /// <summary>
        /// Vloží řádek slevy (přirážky) z celkové částky, pro každou sazbu DPH zvlášť.
        /// </summary>
        private void ZlevnitUctenku()
        {
            // Without a percentage there is nothing to compute, so the cashier is asked to enter
            // one first.
            if (this.CheckoutDiscount == 0m)
            {
                this.Odmitnout("Nejdříve zadejte slevu v % (Sleva %).");
                return;
            }
            // Line totals are summed per VAT rate, highest rate first, leaving out earlier
            // discount rows. Example: goods of 200 at 21 % and 50 at 12 % form two groups.
            DataTable sazby = this.DbTable("SELECT SazbaDPH, SUM(CenaCelkem) AS Celkem FROM uctenka WHERE IFNULL(Kod, '') <> @p0 GROUP BY SazbaDPH ORDER BY SazbaDPH DESC", KodSlevy);
            if (sazby.Rows.Count == 0)
            {
                this.Odmitnout("Účtenka je prázdná.");
                return;
            }
            // The sign picks the wording and the absolute value is shown: −5 gives "Přirážka 5 %".
            string nazev = (this.CheckoutDiscount > 0 ? "Sleva " : "Přirážka ") + Math.Abs(this.CheckoutDiscount).ToString("0.##") + " %";
            foreach (DataRow r in sazby.Rows)
            {
                decimal sazba = DbDecimal(r["SazbaDPH"]);
                // CenaRadku with a discount of 100 − d returns d % of the group total, which is
                // then negated. For 200 and 10 % it computes 200 × 10 / 100 = 20, so −20 is
                // inserted; for a −5 % surcharge on 200 it gives −10, negated to +10. A separate
                // row per group lowers each rate's base on its own.
                decimal castka = -CenaRadku(1m, DbDecimal(r["Celkem"]), 100m - this.CheckoutDiscount);
                // Discount rows take the group's rate, quantity 1 and no per-item discount. The
                // rate is added to the name only when there are several groups.
                this.PridejRadekUctenky(KodSlevy, sazby.Rows.Count > 1 ? nazev + " (DPH " + sazba.ToString("0.##") + " %)" : nazev, sazba, 1m, castka);
            }
        }

        #endregion

        #region Řádky účtenky

        /// <summary>
        /// Po změně účtenky: znovu načte řádky, zaměří řádek CheckoutID, rozbliká změněnou buňku a ukáže součet.
        /// </summary>
        private void PoZmeneUctenky(DevExpress.XtraGrid.Columns.GridColumn sloupec)
        {
            this.ObnovUctenku();
            // Searches the reloaded grid for the row whose ID equals CheckoutID and focuses it.
            for (int i = 0; i < this.gvCheckout.RowCount; i++)
            {
                if (Convert.ToInt32(this.gvCheckout.GetRowCellValue(i, "ID")) == this.CheckoutID)
                {
                    this.gvCheckout.FocusedRowHandle = i;
                    // Null, as passed after a delete, skips the blink; the deleted row is no
                    // longer in the grid anyway.
                    if (sloupec != null)
                    {
                        this.colToBlink = sloupec;
                        this.rowToBlink = i;
                        // Six ticks: RowCellStyle paints orange on even counts, so the cell shows
                        // at 6, 4 and 2 and is plain at 5, 3 and 1, which makes three flashes.
                        this.colToBlinkRemaining = 6;
                        this.timerColBlink.Start();
                    }
                }
            }
            this.ZobrazCelkem();
        }

        /// <summary>
        /// Celková částka účtenky, ukončení jen s položkami, zákaznický displej.
        /// </summary>
        private void ZobrazCelkem()
        {
            // Called from PripravProdej and from RowCountChanged, which can run before the
            // connection is open; nothing is shown until it is.
            if (this.sqlConn == null || this.sqlConn.State != ConnectionState.Open) return;
            decimal celkem = this.CelkemUctenky();
            bool polozky = this.gvCheckout.RowCount > 0;
            this.teCheckoutPrice.EditValue = celkem.ToString("#,0.00");
            // Finishing is offered only when the receipt has at least one row, matching the check
            // on "/".
            this.barButtonItemReceiptFinish.Enabled = this.kbtClose.Enabled = this.btnTouchSaveCheckout.Enabled = polozky;
            if (this.display != null && !this.display.IsDisposed)
            {
                // Shows the row inserted last (highest ID), not the focused one, as "name  2 x
                // 3.50" next to the total. An empty receipt clears the text.
                DataTable t = this.DbTable("SELECT Nazev, Mnozstvi, Cena FROM uctenka ORDER BY ID DESC LIMIT 1");
                this.display.SetText(t.Rows.Count == 0 ? "" : t.Rows[0]["Nazev"] + "  " + DbDecimal(t.Rows[0]["Mnozstvi"]).ToString("0.###") + " x " + DbDecimal(t.Rows[0]["Cena"]).ToString("#,0.00"), celkem);
            }
        }

        private void gvCheckout_RowCountChanged(object sender, EventArgs e) { this.ZobrazCelkem(); }

        private void gvCheckout_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // The blinking cell is orange during even counts, and HighPriority lets it win over
            // other appearance settings. Otherwise negative line totals, such as discount rows,
            // are drawn in red.
            if (e.Column == this.colToBlink && e.RowHandle == this.rowToBlink && this.colToBlinkRemaining % 2 == 0)
            {
                e.Appearance.BackColor = Color.Orange;
                e.Appearance.Options.HighPriority = true;
            }
            else if (DbDecimal(this.gvCheckout.GetRowCellValue(e.RowHandle, "CenaCelkem")) < 0)
            {
                e.Appearance.ForeColor = Color.Red;
            }
        }

        private void timerColBlink_Tick(object sender, EventArgs e)
        {
            // Pre-decrement: after six ticks the count reaches 0, the timer stops and the column
            // is cleared, so no cell matches any more. The invalidate repaints the grid so each
            // tick's state shows.
            if (--this.colToBlinkRemaining <= 0)
            {
                this.timerColBlink.Stop();
                this.colToBlink = null;
            }
            this.gcCheckoutList.Invalidate(true);
        }

        private void gvCheckout_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Only right-clicks on a row get the item functions, from the same array FunkceUctenky
            // uses.
            if (e.HitInfo.InRow)
            {
                e.Menu.Items.AddRange(this.checkoutMenuItems);
            }
        }

        /// <summary>
        /// Touch version of the row menu. It refuses when no row is focused; otherwise it opens a
        /// new popup under the button with the shared items, which all act on the focused row
        /// through ZmenRadek.
        /// </summary>
        private void FunkceUctenky(Control tlacitko)
        {
            if (this.gvCheckout.FocusedRowHandle < 0)
            {
                this.Odmitnout("Účtenka je prázdná.");
                return;
            }
            DevExpress.Utils.Menu.DXPopupMenu menu = new DevExpress.Utils.Menu.DXPopupMenu();
            menu.Items.AddRange(this.checkoutMenuItems);
            menu.ShowPopup(tlacitko, new Point(0, tlacitko.Height));
        }

        private void kbtFunkceUctenky_Click(object sender, EventArgs e) { this.FunkceUctenky(this.kbtFunkceUctenky); }
        private void btnTouchFunkceUctenky_Click(object sender, EventArgs e) { this.FunkceUctenky(this.btnTouchFunkceUctenky); }

        /// <summary>
        /// Funkce účtenky na zaměřeném řádku: změna Mnozstvi, Cena, Sleva, SazbaDPH, nebo Smazat.
        /// </summary>
        private void ZmenRadek(string co)
        {
            DataRow r = this.gvCheckout.GetDataRow(this.gvCheckout.FocusedRowHandle);
            if (r == null)
            {
                this.Odmitnout("Vyberte položku účtenky.");
                return;
            }
            // Stored in CheckoutID so that PoZmeneUctenky focuses this same row again after the
            // reload.
            this.CheckoutID = Convert.ToInt32(r["ID"]);
            if (co == "Smazat")
            {
                this.DbExec("DELETE FROM uctenka WHERE ID = @p0", this.CheckoutID);
                this.PoZmeneUctenky(null);
                return;
            }
            decimal mnozstvi = DbDecimal(r["Mnozstvi"]), cena = DbDecimal(r["Cena"]), sleva = DbDecimal(r["Sleva"]), sazba = DbDecimal(r["SazbaDPH"]);
            // Checked before the dialog, so a non-payer is not asked for a value that would be
            // refused.
            if (co == "SazbaDPH" && !this.SettingsPlatceDPH)
            {
                this.Odmitnout("Sazbu DPH lze měnit jen plátci DPH.");
                return;
            }
            // The prompt and the prefilled value are chosen by column name, and any other name
            // falls into the VAT-rate case.
            string popis = co == "Mnozstvi" ? "množství" : co == "Cena" ? (this.SettingsZadavatBezDPH ? "cenu bez DPH" : "cenu") : co == "Sleva" ? "slevu v %" : "sazbu DPH v %";
            decimal puvodni = co == "Mnozstvi" ? mnozstvi : co == "Cena" ? cena : co == "Sleva" ? sleva : sazba;
            decimal hodnota;
            // The current value is prefilled in invariant "0.###" form: 2.5 shows as "2.5" and 3
            // as "3".
            using (PopupDialog dialog = new PopupDialog(this, "Funkce účtenky", "Zadejte " + popis + " položky " + r["Nazev"] + ":", puvodni.ToString("0.###", CultureInfo.InvariantCulture), DevExpress.XtraEditors.Mask.MaskType.Numeric, co == "SazbaDPH" ? "DPH" : ""))
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // The quantity must be non-zero and a discount at most 100, where a negative
                // discount is a surcharge. Price and rate are taken as entered once they parse.
                if (!TryCislo(dialog.GetValue, out hodnota) || (co == "Mnozstvi" && hodnota == 0) || (co == "Sleva" && hodnota > 100m))
                {
                    this.Odmitnout(co == "Sleva" ? "Sleva může být nejvýše 100 %." : "Zadejte nenulové číslo.");
                    return;
                }
            }
            if (co == "Mnozstvi") mnozstvi = hodnota;
            // A new price goes through CenaSDPH with the row's stored rate. Changing the rate
            // later leaves Cena as it is and only recomputes CenaCelkem.
            if (co == "Cena") cena = this.CenaSDPH(hodnota, sazba);
            if (co == "Sleva") sleva = hodnota;
            if (co == "SazbaDPH") sazba = hodnota;
            // All four inputs are written back together with a recomputed CenaCelkem, so the
            // stored total matches whatever changed.
            this.DbExec("UPDATE uctenka SET Mnozstvi = @p0, Cena = @p1, Sleva = @p2, SazbaDPH = @p3, CenaCelkem = @p4 WHERE ID = @p5",
                mnozstvi, cena, sleva, sazba, CenaRadku(mnozstvi, cena, sleva), this.CheckoutID);
            this.CheckoutMnozstvi = mnozstvi;
            this.CheckoutItemCena = cena;
            this.CheckoutItemDPH = sazba;
            // Blinks the edited column; any other name blinks the VAT-rate column.
            this.PoZmeneUctenky(co == "Mnozstvi" ? this.gcCheckoutMnozstvi : co == "Cena" ? this.gcCheckoutCena : co == "Sleva" ? this.gcCheckoutSleva : this.gcChecoutSazbaDph);
        }

        #endregion

        #region Informace a zákaznický displej

        /// <summary>
        /// Zpráva v panelu Informace (HTML, odkazy &lt;href=...&gt;); po zadané době zmizí.
        /// </summary>
        public void ZobrazInfo(string text, int sekund = 10)
        {
            this.laInfoPanelText.Text = text;
            this.timerInfoPanel.Stop();
            // The interval is given in seconds, 10 by default. Stopping and restarting the timer
            // gives a new message its full time, even if an earlier one was still showing.
            this.timerInfoPanel.Interval = sekund * 1000;
            this.timerInfoPanel.Start();
        }

        /// <summary>
        /// Odkaz zprávy: webová adresa se otevře, jméno položky menu (např. btnResendEET) ji spustí.
        /// </summary>
        private void laInfoPanelText_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            // A link equal to a ribbon item's Name runs that item. Only when no item matches is
            // the link treated as an address, and only http, https and mailto links are opened;
            // any other link does nothing.
            DevExpress.XtraBars.BarItem polozka = this.ribbonControl3.Items.Cast<DevExpress.XtraBars.BarItem>().FirstOrDefault(i => i.Name == e.Link);
            if (polozka != null)
            {
                polozka.PerformClick();
            }
            else if (Regex.IsMatch(e.Link ?? "", "^(https?|mailto):", RegexOptions.IgnoreCase))
            {
                System.Diagnostics.Process.Start(e.Link);
            }
        }

        private void TimerInfoPanel_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer stops on its first tick and the message disappears.
            this.timerInfoPanel.Stop();
            this.laInfoPanelText.Text = "";
        }

        private void btnDisplay_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.btnDisplay.Checked && (this.display == null || this.display.IsDisposed))
            {
                this.display = new Display();
                // However the display window closes, this clears the field and unchecks the
                // button. The unchecking raises the handler again, which then finds display null
                // and does nothing.
                this.display.FormClosed += (s, a) => { this.display = null; this.btnDisplay.Checked = false; };
                this.display.Show();
                // Fills the new display right away instead of waiting for the next receipt change.
                this.ZobrazCelkem();
            }
            else if (!this.btnDisplay.Checked && this.display != null)
            {
                // Closing raises FormClosed, which clears the field.
                this.display.Close();
            }
        }

        #endregion

        #region Dlaždice a ceník

        private void FiltrSkupiny(int radek)
        {
            string skupina = Convert.ToString(this.tvGroups.GetRowCellValue(radek, "Skupina"));
            if (radek < 0 || skupina == "") return;
            // Single quotes are doubled for the filter expression: a group named Jo's becomes
            // [Skupina] = 'Jo''s'.
            this.tvItems.ActiveFilterString = "[Skupina] = '" + skupina.Replace("'", "''") + "'";
            // This label text is also the marker that tvGroups_ItemCustomize compares against to
            // highlight the selected group, so the two strings must stay identical.
            this.laFilter.Text = "Skupina: " + skupina;
            this.panelControl2.Visible = true;
            // Repainting the group tiles moves the highlight to the new group.
            this.gcTilesGroups.Invalidate(true);
        }

        private void ZrusFiltr()
        {
            // An empty filter shows all items. Hiding panelControl2 also ends the highlight, since
            // the highlight requires that panel to be visible.
            this.tvItems.ActiveFilterString = "";
            this.laFilter.Text = "Všechny skupiny";
            this.panelControl2.Visible = false;
            this.gcTilesGroups.Invalidate(true);
        }

        private void tvGroups_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e) { this.FiltrSkupiny(e.Item.RowHandle); }
        private void tvGroups_ItemPress(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e) { this.PlaySound("Keyboard"); }
        /// <summary>
        /// A click outside a tile returns focus to the entry box.
        /// </summary>
        private void tvGroups_Click(object sender, EventArgs e) { this.teCheckoutByKod.Focus(); }
        private void tvItems_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e) { this.PridejZRadku(this.tvItems, e.Item.RowHandle); }
        private void tvItems_ItemPress(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e) { this.PlaySound("Keyboard"); }
        private void tvItems_Click(object sender, EventArgs e) { this.teCheckoutByKod.Focus(); }
        private void btnNoFilter_Click(object sender, EventArgs e) { this.ZrusFiltr(); }
        private void barCancelFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { this.ZrusFiltr(); }
        private void tvGroups_ItemRightClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e) { this.popupMenuTileGroups.ShowPopup(Cursor.Position); }
        private void tvItems_ItemRightClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e) { this.popupMenuTileItems.ShowPopup(Cursor.Position); }

        // Skupinu vybranou klávesnicí (šipkami) hned ukáže; výběr při načtení dlaždic filtr nemění.
        private void tvGroups_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (this.gcTilesGroups.ContainsFocus) this.FiltrSkupiny(e.FocusedRowHandle);
        }

        /// <summary>
        /// The group panel is hidden while there are no groups.
        /// </summary>
        private void tvGroups_RowCountChanged(object sender, EventArgs e) { this.panelControl3.Visible = this.tvGroups.RowCount > 0; }

        /// <summary>
        /// Enter applies the focused group's filter and Esc shows all groups again.
        /// </summary>
        private void gcTilesGroups_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) this.FiltrSkupiny(this.tvGroups.FocusedRowHandle);
            if (e.KeyCode == Keys.Escape) this.ZrusFiltr();
        }

        /// <summary>
        /// Enter adds the focused tile's item and Esc returns to the entry box.
        /// </summary>
        private void gcTilesItems_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) this.PridejZRadku(this.tvItems, this.tvItems.FocusedRowHandle);
            if (e.KeyCode == Keys.Escape) this.teCheckoutByKod.Focus();
        }

        private void tvGroups_ItemCustomize(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventArgs e)
        {
            // A group is highlighted only while the filter panel is visible and the label names
            // exactly this group.
            if (this.panelControl2.Visible && this.laFilter.Text == "Skupina: " + this.tvGroups.GetRowCellValue(e.RowHandle, "Skupina"))
            {
                e.Item.AppearanceItem.Normal.BackColor = Color.SteelBlue;
                e.Item.AppearanceItem.Normal.ForeColor = Color.White;
            }
            this.VelikostPisma(e.Item, this.ScaleTilesSkupinyFontSize);
        }

        private void tvItems_ItemCustomize(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventArgs e)
        {
            // The price element is replaced by the price formatted "#,0.00" plus " Kč"; the group
            // separator and decimal mark follow the current culture.
            foreach (DevExpress.XtraGrid.Views.Tile.TileViewItemElement prvek in e.Item.Elements.Where(p => p.Column != null && p.Column.FieldName == "Cena"))
            {
                prvek.Text = DbDecimal(this.tvItems.GetRowCellValue(e.RowHandle, "Cena")).ToString("#,0.00") + " Kč";
            }
            // All item tiles get the same fixed background.
            e.Item.AppearanceItem.Normal.BackColor = Color.FromArgb(235, 243, 250);
            this.VelikostPisma(e.Item, this.ScaleTilesItemsFontSize);
        }

        private void VelikostPisma(DevExpress.XtraGrid.Views.Tile.TileViewItem dlazdice, float velikost)
        {
            // Scaling applies only when SettingsScaleTilesText is on and the size is positive. The
            // name element, or the only element of a one-element tile, gets the full size and the
            // others get 80 %: a size of 15 gives 12 for the price. A new Tahoma font is created
            // for each element on every customize call.
            if (!this.SettingsScaleTilesText || velikost <= 0) return;
            foreach (DevExpress.XtraGrid.Views.Tile.TileViewItemElement prvek in dlazdice.Elements)
            {
                prvek.Appearance.Normal.Font = new Font("Tahoma", prvek.Column != null && prvek.Column.FieldName == "Nazev" || dlazdice.Elements.Count == 1 ? velikost : velikost * 0.8f);
            }
        }

        private void Seradit(DevExpress.XtraGrid.Views.Base.ColumnView view, string sloupec)
        {
            // Clearing first makes only one column sort at a time. Null leaves the view in its
            // data order.
            view.ClearSorting();
            if (sloupec != null) view.Columns.First(c => c.FieldName == sloupec).SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        }

        private void barTileGroupsSeraditNazev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { this.Seradit(this.tvGroups, "Skupina"); }
        private void barTileGroupsSeraditZrusit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { this.Seradit(this.tvGroups, null); }
        private void barTileItemsSeraditNazev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { this.Seradit(this.tvItems, "Nazev"); }
        private void barTileItemsSeraditKod_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { this.Seradit(this.tvItems, "Kod"); }
        private void barTileItemsSeraditPLU_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { this.Seradit(this.tvItems, "PLU"); }
        private void barTileItemsSeraditCena_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { this.Seradit(this.tvItems, "Cena"); }
        private void barTileItemsSeraditZrusit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { this.Seradit(this.tvItems, null); }

        /// <summary>
        /// Hledání v ceníku: Enter přidá jedinou nalezenou položku, jinak (i šipkou dolů) přejde do tabulky.
        /// </summary>
        private void scPriceList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Other keys pass through to the search box untouched.
            if (e.KeyCode != Keys.Enter && e.KeyCode != Keys.Down) return;
            e.Handled = e.SuppressKeyPress = true;
            // Enter with exactly one match adds it and clears the search. Enter with several
            // matches, or Down, moves focus to the first grid row. With no matches the key is
            // swallowed and nothing happens.
            if (e.KeyCode == Keys.Enter && this.gvPriceList.RowCount == 1)
            {
                this.PridejZRadku(this.gvPriceList, 0);
                this.scPriceList.Text = "";
            }
            else if (this.gvPriceList.RowCount > 0)
            {
                this.gvPriceList.FocusedRowHandle = 0;
                this.gcPriceList.Focus();
            }
        }

        private void gvPriceList_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                // Adds the price-list items only when the right-click lands on a row.
                e.Menu.Items.AddRange(this.priceListMenuItems);
            }
        }

        private void gvPriceList_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Adding on a double click needs the setting to be on; single clicks and the right
            // button are ignored.
            if (this.SettingsCenikDoubleClick && e.Clicks == 2 && e.Button == MouseButtons.Left)
            {
                this.PridejZRadku(this.gvPriceList, e.RowHandle);
            }
        }

        #endregion
    }
}
