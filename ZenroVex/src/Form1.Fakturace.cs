/*
 * Drives the invoice section of the main window: the invoice list, the header editors, the item
 * grid, totals, conversions between document types, the customer address book, ARES lookup and
 * payments. Header editors are mapped by name to properties of Faktura through reflection, so
 * values move both ways through ZobrazFakturu and CtiFakturu. The state fields focusedFaktura,
 * fakturaEditace, fakturaZmenena and fakturaNacitani decide whether grid and editor events count
 * as user changes, and most actions go through OpustitFakturu before they replace the current
 * invoice. An invoice can also have its items on the cash-register receipt (fakturaZUctenky).
 * While that is so, its items are edited and totalled from the uctenka table, and saving moves
 * them back into the invoice. Database work and totals are delegated to FakturaLogika, and the
 * list is reloaded through ObnovFaktury after each stored change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace ZenroVex
{
    // Faktury v hlavním okně: seznam, hlavička, položky, součty, typy, odběratelé, úhrady.
    public partial class Form1
    {
        // Stand-in ARES na tomto počítači (stubs/Ares), když nastavení strAresUrl chybí.
        private const string AresVychoziAdresa = "http://127.0.0.1:8095/ekonomicke-subjekty-v-be/rest";
        /// <summary>
        /// Created on first use by FakturyLogika with this form as its owner.
        /// </summary>
        private FakturaLogika fakturyLogika;
        /// <summary>
        /// Cached property-to-editor map, built once by EditoryFaktury.
        /// </summary>
        private Dictionary<string, BaseEdit> editoryFaktury;
        /// <summary>
        /// Also set directly by NactiFakturu, NovaFaktura and UlozFakturu without going through
        /// NastavEditaci, which is what applies ReadOnly to the editors.
        /// </summary>
        private bool fakturaEditace;      // hlavička je otevřená k úpravám
        /// <summary>
        /// Checked by OpustitFakturu, gvFaktury_BeforeLeaveRow and gvFaktury_FocusedRowChanged to
        /// stop the user from leaving an invoice without being asked.
        /// </summary>
        private bool fakturaZmenena;      // neuložené změny hlavičky (i nová faktura)
        /// <summary>
        /// While true, control_EditValueChanged and gvFaktury_FocusedRowChanged ignore their
        /// events, because editor values and grid focus are changing through code, not through the
        /// user.
        /// </summary>
        private bool fakturaNacitani;     // editory se plní z focusedFaktura, nejde o změnu
        /// <summary>
        /// True while the item editors are writable. VyplnPolozku, teFaPolozky_EditValueChanged and
        /// the item save button only act then.
        /// </summary>
        private bool polozkaEditace;
        /// <summary>
        /// Tells btnFakturyPolozkySave whether to insert (id 0) or update the focused item row, and
        /// tells the item delete button that there is nothing stored to delete.
        /// </summary>
        private bool polozkaNova;
        private Faktura fakturaZUctenky;  // faktura, jejíž položky jsou na účtence pokladny; "Uložit fakturu" je převezme

        /// <summary>
        /// Lazy accessor: every use in this file goes through it, so the logic object exists before
        /// the first call.
        /// </summary>
        public FakturaLogika FakturyLogika
        {
            get { return this.fakturyLogika ?? (this.fakturyLogika = new FakturaLogika(this)); }
        }

        // Editory hlavičky podle vlastností (sloupců) faktury.
        private Dictionary<string, BaseEdit> EditoryFaktury
        {
            // Each key must be the exact name of a Faktura property, because ZobrazFakturu and
            // CtiFakturu look it up with GetProperty. An unknown key yields a null PropertyInfo
            // and the loop throws.
            get
            {
                return this.editoryFaktury ?? (this.editoryFaktury = new Dictionary<string, BaseEdit>
                {
                    { "typDokladu", this.comboFaTypFaktury }, { "prefix", this.teFaPrefix }, { "cisloDokladu", this.teFaCisloDokladu }, { "varSym", this.teFaVarSym },
                    { "konSym", this.teFaKonSym }, { "cisloObjednavky", this.teFaCisloObjednavky }, { "datumVystaveni", this.deFaDatumVystaveni },
                    { "datumSplatnosti", this.deFaDatumSplatnosti }, { "datumUskutecneni", this.deFaDatumUskutecneni },
                    { "odbNazev", this.teFaOdbNazev }, { "odbJmeno", this.teFaOdbJmeno }, { "odbUlice", this.teFaOdbUlice }, { "odbPSC", this.teFaOdbPSC },
                    { "odbMisto", this.teFaOdbMisto }, { "odbIC", this.teFaOdbIC }, { "odbDIC", this.teFaOdbDIC },
                    { "prijNazev", this.teFaPrijNazev }, { "prijJmeno", this.teFaPrijJmeno }, { "prijUlice", this.teFaPrijUlice }, { "prijPSC", this.teFaPrijPSC }, { "prijMisto", this.teFaPrijMisto },
                    { "dodNazev", this.teFaDodNazev }, { "dodUlice", this.teFaDodUlice }, { "dodPSC", this.teFaDodPSC }, { "dodMisto", this.teFaDodMisto },
                    { "dodIC", this.teFaDodIC }, { "dodDIC", this.teFaDodDIC }, { "vystavil", this.teFaVystavil }, { "dodPlatceDPH", this.checkFaDodPlatceDPH },
                    { "dodBanUcet", this.teFaDodBanUcet }, { "zpusobUhrady", this.comboFaZpusobUhrady }, { "castkaZalohy", this.teFaCastkaZalohy },
                    { "textPod", this.memoFaTextPod }, { "poznamka", this.memoFaPoznamka }, { "preneseniDPH", this.cbPreneseniDPH }, { "kodPlneni", this.comboFaKodPlneni }
                });
            }
        }

        /// <summary>
        /// A new array is built on each call. The order here is only used for clearing and toggling
        /// ReadOnly.
        /// </summary>
        private BaseEdit[] EditoryPolozky
        {
            get { return new BaseEdit[] { this.teFaPolozkyKod, this.teFaPolozkyEAN, this.teFaPolozkyNazev, this.teFaPolozkyDPH, this.teFaPolozkyMnozstvi, this.teFaPolozkyCena, this.teFaPolozkySleva }; }
        }

        /// <summary>
        /// Binding manager of the item grid's data member "uctenkaArchiv". Its Current row is the
        /// one the item editors show and the one NovaPolozka adds.
        /// </summary>
        private CurrencyManager PolozkyManager
        {
            get { return (CurrencyManager)this.BindingContext[this.dsSqlFakturyPolozky, "uctenkaArchiv"]; }
        }

        /// <summary>
        /// Volá se po načtení dat při startu: klíče faktur a položek do dotazů, počet záznamů, první faktura do hlavičky.
        /// </summary>
        private void PripravFaktury()
        {
            // ID and UctenkaID are used as keys later: IdFaktury reads ID from the list, and item
            // rows are filtered and attached by UctenkaID.
            FakturaLogika.PridejSloupec(this.dsSqlFaktury, "ID");
            FakturaLogika.PridejSloupec(this.dsSqlFaktury, "UctenkaID");
            FakturaLogika.PridejSloupec(this.dsSqlFakturyPolozky, "UctenkaID");
            // Keeps the record counter in step with grid filtering and refreshes. The direct
            // assignment below covers the count that already exists before the handler ever fires.
            this.gvFaktury.RowCountChanged += (s, e) => this.laPocetZaznamu.Text = "Počet záznamů: " + this.gvFaktury.RowCount;
            // The receipt "Uložit fakturu" button stays hidden until an invoice is tied to the
            // receipt.
            this.btnSaveFaktura.Visibility = BarItemVisibility.Never;
            this.NastavEditaciPolozky(false);
            // Id 0 makes ObnovFaktury load whatever row the grid focuses after filling.
            this.ObnovFaktury(0);
            this.laPocetZaznamu.Text = "Počet záznamů: " + this.gvFaktury.RowCount;
        }

        private int IdFaktury(int radek)
        {
            // The cell value is converted with FakturaLogika.Castka and truncated to int, so the
            // invoice id can be read from any row handle the grid returns.
            return (int)FakturaLogika.Castka(this.gvFaktury.GetRowCellValue(radek, "ID"));
        }

        /// <summary>
        /// Načte fakturu do hlavičky a položek a nastaví na ni seznam faktur (id 0 = žádná).
        /// </summary>
        public void NactiFakturu(int id)
        {
            // A non-positive id means no invoice. ZobrazFakturu then shows an empty Faktura, and
            // the edit and delete buttons are disabled.
            this.focusedFaktura = id > 0 ? this.FakturyLogika.Nacti(id) : null;
            this.fakturaEditace = this.fakturaZmenena = false;
            // Runs only when the invoice was found. It moves grid focus to the matching row, and
            // leaves focus unchanged if no row has that ID.
            for (int i = 0; this.focusedFaktura != null && i < this.gvFaktury.RowCount; i++)
            {
                if (this.IdFaktury(i) == id)
                {
                    this.gvFaktury.FocusedRowHandle = i;
                    break;
                }
            }
            this.ZobrazFakturu();
        }

        private void ObnovFaktury(int id)
        {
            // Refilling both datasets moves grid focus. The flag makes gvFaktury_FocusedRowChanged
            // skip those moves, and the finally block clears it even if Fill throws.
            this.fakturaNacitani = true;
            try
            {
                this.dsSqlFaktury.Fill();
                this.dsSqlFakturyPolozky.Fill();
            }
            finally
            {
                this.fakturaNacitani = false;
            }
            // For id 0 the invoice under the grid's focused row after the refill is loaded
            // instead, for example the first row after a delete.
            this.NactiFakturu(id > 0 ? id : this.IdFaktury(this.gvFaktury.FocusedRowHandle));
        }

        private void ZobrazFakturu()
        {
            // With no invoice focused, an empty Faktura supplies default values, so every editor
            // is still reset.
            Faktura f = this.focusedFaktura ?? new Faktura();
            this.fakturaNacitani = true;
            foreach (KeyValuePair<string, BaseEdit> p in this.EditoryFaktury)
            {
                object v = typeof(Faktura).GetProperty(p.Key).GetValue(f);
                // DateTime.MinValue is shown as an empty date editor, and a TypFaktury value is
                // passed as its name for the type combo. Everything else is assigned unchanged.
                p.Value.EditValue = v is DateTime d ? (d == DateTime.MinValue ? null : (object)d) : v is TypFaktury ? v.ToString() : v;
            }
            this.fakturaNacitani = false;
            // Item grid shows only rows of this invoice, e.g. UctenkaID 42 gives the filter
            // "[UctenkaID] = 42".
            this.gvPolozky.ActiveFilterString = "[UctenkaID] = " + f.UctenkaID;
            // With no bound item rows, stale values from a previous invoice are cleared from the
            // item editors.
            if (this.PolozkyManager.Count == 0)
            {
                foreach (BaseEdit editor in this.EditoryPolozky) editor.EditValue = null;
            }
            this.ZobrazSoucty(f);
            // Reapplies ReadOnly and button states for the current edit mode after the new values
            // are shown.
            this.NastavEditaci(this.fakturaEditace);
        }

        private void ZobrazSoucty(Faktura f)
        {
            // Flag set so the checkbox and visibility changes below are not taken as header edits
            // by control_EditValueChanged.
            this.fakturaNacitani = true;
            this.teFaCastkaCelkem.EditValue = f.castkaCelkem;
            // The two checkboxes are kept as opposites, one for rounding to whole Kč and one for
            // no rounding.
            this.cbZaokrouhlitNaKc.Checked = f.zaokrouhlitNaKc;
            this.cbZaokrouhlitNaKc_Off.Checked = !f.zaokrouhlitNaKc;
            // Info label is shown only for proforma invoices, and the performance-code combo only
            // when reverse charge (preneseniDPH) is set.
            this.laFakturaInfo.Visible = f.typDokladu == TypFaktury.Proforma;
            this.comboFaKodPlneni.Visible = this.laKodPlneni.Visible = f.preneseniDPH;
            this.fakturaNacitani = false;
        }

        private void CtiFakturu()
        {
            foreach (KeyValuePair<string, BaseEdit> p in this.EditoryFaktury)
            {
                PropertyInfo vlastnost = typeof(Faktura).GetProperty(p.Key);
                // A null editor value is passed as DBNull, and FakturaLogika.Hodnota converts it
                // to the property's type before assignment.
                vlastnost.SetValue(this.focusedFaktura, FakturaLogika.Hodnota(p.Value.EditValue ?? DBNull.Value, vlastnost.PropertyType));
            }
        }

        // Položky pro součty: u faktury z pokladny řádky účtenky, jinak uložené položky.
        private void PrepocitejFakturu()
        {
            Faktura f = this.focusedFaktura;
            // An invoice whose items are on the receipt is totalled from the live uctenka rows
            // (VAT rate and line total). Any other invoice uses its stored items.
            this.FakturyLogika.Prepocitej(f, f == this.fakturaZUctenky ? this.DbTable("SELECT SazbaDPH, CenaCelkem FROM uctenka") : this.FakturyLogika.Polozky(f.UctenkaID));
            this.ZobrazSoucty(f);
        }

        private void NastavEditaci(bool edit)
        {
            this.fakturaEditace = edit;
            foreach (BaseEdit editor in this.EditoryFaktury.Values)
            {
                editor.Properties.ReadOnly = !edit;
            }
            Faktura f = this.focusedFaktura;
            bool ulozena = f != null && f.ID > 0;
            // Save stays available for a receipt invoice even without header changes, because
            // saving is what moves the receipt items into it.
            this.btnFakturySave.Enabled = this.fakturaZmenena || this.fakturaZUctenky != null;
            this.btnFakturyCancel.Enabled = edit || this.fakturaZUctenky != null;
            this.btnFakturyEdit.Enabled = f != null && !edit;
            this.btnFakturyDelete.Enabled = f != null;
            // Items of the receipt invoice can't be added here, since they are edited on the
            // receipt.
            this.btnFakturyPolozkyNew.Enabled = this.btnAddFakturaPolozka.Enabled = f != null && f != this.fakturaZUctenky;
            // Payments need a stored invoice (ID above 0), because they are recorded against it.
            this.btnFakturyZaevidovatUhradu.Enabled = this.btnFakturyUhraditHotove.Enabled = ulozena;
        }

        private void NastavEditaciPolozky(bool edit)
        {
            this.polozkaEditace = edit;
            foreach (BaseEdit editor in this.EditoryPolozky)
            {
                editor.Properties.ReadOnly = !edit;
            }
            this.btnFakturyPolozkySave.Enabled = this.btnFakturyPolozkyCancel.Enabled = edit;
        }

        private void NovaFaktura(bool zUctenky)
        {
            // The user may cancel at the unsaved-changes prompt, in which case no new invoice is
            // created.
            if (!this.OpustitFakturu(true)) return;
            Faktura f = this.FakturyLogika.Nova();
            if (zUctenky)
            {
                this.fakturaZUctenky = f;
                this.btnSaveFaktura.Visibility = BarItemVisibility.Always;
                this.ribbonControl3.SelectedPage = this.ribbonPageFaktury;
            }
            this.focusedFaktura = f;
            // A new invoice counts as changed from the start, so leaving it before saving triggers
            // the prompt.
            this.fakturaEditace = this.fakturaZmenena = true;
            this.ZobrazFakturu();
            // For a receipt invoice the first totals therefore come straight from the receipt
            // rows.
            this.PrepocitejFakturu();
            this.xtraTabFakturyOdbPrijDod.SelectedTabPage = this.tabPageOdberatel;
            this.teFaOdbNazev.Focus();
        }

        /// <summary>
        /// Uloží hlavičku (u faktury z pokladny i položky z účtenky, která se tím vyprázdní) a přepočítá součty.
        /// </summary>
        private bool UlozFakturu(bool obnovit)
        {
            Faktura f = this.focusedFaktura;
            if (f == null) return false;
            // Outside edit mode the editors are read-only and the object already holds the values,
            // so they are not read back.
            if (this.fakturaEditace) this.CtiFakturu();
            // FakturaLogika.ChybaCisla returns a message when the document number is not
            // acceptable, or null when it is, and nothing is stored in the first case.
            string chyba = this.FakturyLogika.ChybaCisla(f);
            if (chyba != null)
            {
                MessageBox.Show(this, chyba, "Uložit fakturu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The header is stored before the receipt items are moved under its UctenkaID.
            this.FakturyLogika.Uloz(f);
            if (this.fakturaZUctenky == f)
            {
                // Receipt rows are copied into the invoice items, then the receipt is emptied and
                // redrawn, and the link to the receipt is dropped.
                this.FakturyLogika.PolozkyZUctenky(f.UctenkaID);
                this.DbExec("DELETE FROM uctenka");
                this.ObnovUctenku();
                this.fakturaZUctenky = null;
                this.btnSaveFaktura.Visibility = BarItemVisibility.Never;
            }
            // Totals are recomputed from the stored items and saved a second time, so the stored
            // header matches its items.
            this.FakturyLogika.Prepocitej(f, this.FakturyLogika.Polozky(f.UctenkaID));
            this.FakturyLogika.Uloz(f);
            this.fakturaZmenena = this.fakturaEditace = false;
            // Callers that go on to switch invoices pass false, so the list is not refreshed
            // twice.
            if (obnovit) this.ObnovFaktury(f.ID);
            return true;
        }

        private void ZrusitZmeny(bool obnovit)
        {
            // A pending receipt invoice is dropped from the receipt link. The receipt rows
            // themselves stay in uctenka.
            if (this.fakturaZUctenky != null && this.fakturaZUctenky == this.focusedFaktura)
            {
                this.fakturaZUctenky = null;
                this.btnSaveFaktura.Visibility = BarItemVisibility.Never;
            }
            this.fakturaZmenena = this.fakturaEditace = false;
            // The stored invoice is reloaded to discard edits. A new unsaved invoice (ID 0) is
            // replaced by the invoice under the focused grid row.
            if (obnovit) this.NactiFakturu(this.focusedFaktura != null && this.focusedFaktura.ID > 0 ? this.focusedFaktura.ID : this.IdFaktury(this.gvFaktury.FocusedRowHandle));
        }

        // Neuložené změny: uložit, zahodit, nebo zůstat (false).
        private bool OpustitFakturu(bool obnovit)
        {
            // Nothing to ask when there are no unsaved changes.
            if (!this.fakturaZmenena) return true;
            switch (MessageBox.Show(this, "Faktura obsahuje neuložené změny. Chcete je uložit?", "Faktury", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    // If saving fails, e.g. the number is rejected, false is returned and the
                    // caller stays on the invoice.
                    return this.UlozFakturu(obnovit);
                case DialogResult.No:
                    this.ZrusitZmeny(obnovit);
                    return true;
                default:
                    // Cancel or closing the box keeps the current invoice and its changes.
                    return false;
            }
        }

        // Uložená faktura bez neuložených změn (změny se nejdřív uloží), nebo null.
        private Faktura UlozenaFaktura()
        {
            // && binds tighter than ||. Null is returned when there is no invoice, or when saving
            // is needed (changes or ID 0) and fails.
            if (this.focusedFaktura == null || (this.fakturaZmenena || this.focusedFaktura.ID == 0) && !this.UlozFakturu(true)) return null;
            return this.focusedFaktura;
        }

        private bool UctenkaPrazdna()
        {
            // Only an empty receipt may be used, so its rows are never mixed with invoice items.
            if (Convert.ToInt32(this.DbScalar("SELECT COUNT(*) FROM uctenka")) == 0) return true;
            MessageBox.Show(this, "Účtenka v pokladně není prázdná. Nejdříve ji ukončete nebo odložte.", "Faktury", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>
        /// Přenese položky faktury na účtenku pokladny k úpravám; "Uložit fakturu" je vrátí do faktury.
        /// </summary>
        public bool UpravitPolozkyVPokladne(int id)
        {
            // The receipt check comes first, so a full receipt stops the call before the user is
            // asked about unsaved changes.
            if (!this.UctenkaPrazdna() || !this.OpustitFakturu(true)) return false;
            this.NactiFakturu(id);
            if (this.focusedFaktura == null) return false;
            // Items are copied onto the receipt by UctenkaID, and the invoice becomes the receipt
            // invoice until it is saved or cancelled.
            this.FakturyLogika.PolozkyDoUctenky(this.focusedFaktura.UctenkaID);
            this.fakturaZUctenky = this.focusedFaktura;
            this.btnSaveFaktura.Visibility = BarItemVisibility.Always;
            this.ObnovUctenku();
            this.ribbonControl3.SelectedPage = this.ribbonPagePokladna;
            // Header turns read-only while its items are being changed on the receipt.
            this.NastavEditaci(false);
            return true;
        }

        private void VyplnOdberatele(Subjekt s)
        {
            // Filling editors requires edit mode, so it is switched on first.
            if (!this.fakturaEditace) this.NastavEditaci(true);
            this.xtraTabFakturyOdbPrijDod.SelectedTabPage = this.tabPageOdberatel;
            string[] hodnoty = { s.Nazev, s.Jmeno, s.Ulice, s.PSC, s.Misto, s.IC, s.DIC };
            BaseEdit[] editory = { this.teFaOdbNazev, this.teFaOdbJmeno, this.teFaOdbUlice, this.teFaOdbPSC, this.teFaOdbMisto, this.teFaOdbIC, this.teFaOdbDIC };
            for (int i = 0; i < editory.Length; i++)
            {
                // Null values keep what the editor already holds, while empty strings overwrite
                // it.
                if (hodnoty[i] != null) editory[i].EditValue = hodnoty[i];
            }
        }

        /// <summary>
        /// A null typ keeps the source type, which is a plain duplicate. A null zdroj skips the
        /// check of the source document type.
        /// </summary>
        private void PrevestFakturu(TypFaktury? typ, TypFaktury? zdroj)
        {
            // Conversion works on the stored state, so unsaved changes are saved first and a
            // failed save aborts.
            Faktura f = this.UlozenaFaktura();
            if (f == null) return;
            if (zdroj != null && f.typDokladu != zdroj)
            {
                MessageBox.Show(this, "Doklad " + f.prefix + f.cisloDokladu + " není " + (zdroj == TypFaktury.Proforma ? "proforma faktura." : "faktura."), "Faktury", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // FakturaLogika.Prevod returns the new document, and the list is reloaded with it
            // focused.
            this.ObnovFaktury(this.FakturyLogika.Prevod(f.ID, typ ?? f.typDokladu).ID);
        }

        private void NovaPolozka()
        {
            // May save the header first. It returns false for the receipt invoice or when the save
            // fails.
            if (!this.PripravitPolozky()) return;
            CurrencyManager cm = this.PolozkyManager;
            // The added binding row is only a preview. The item is stored later by UlozPolozku,
            // and KonecEditacePolozky cancels this row.
            cm.AddNew();
            ((DataRowView)cm.Current)["UctenkaID"] = this.focusedFaktura.UctenkaID;
            this.polozkaNova = true;
            this.NastavEditaciPolozky(true);
            PriceListDPH zakladni = this.priceListDPH?.FirstOrDefault(d => d.Oznaceni == "Z");
            // The price-list rate marked "Z" is used only when the supplier is a VAT payer and
            // that rate exists, otherwise the VAT rate is 0.
            this.teFaPolozkyDPH.EditValue = this.focusedFaktura.dodPlatceDPH && zakladni != null ? zakladni.Sazba : 0m;
            this.teFaPolozkyMnozstvi.EditValue = 1m;
            this.teFaPolozkySleva.EditValue = 0m;
            (this.btnFakturyPolozkyZadavatEAN.Checked ? this.teFaPolozkyEAN : this.teFaPolozkyKod).Focus();
        }

        // Položky se upravují u uložené faktury: neuložená hlavička se nejdřív uloží.
        private bool PripravitPolozky()
        {
            if (this.focusedFaktura == null) return false;
            if (this.focusedFaktura == this.fakturaZUctenky)
            {
                MessageBox.Show(this, "Položky této faktury se upravují na účtence pokladny (Uložit fakturu).", "Faktury", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Same precedence as in UlozenaFaktura: a stored invoice without changes passes as it
            // is, otherwise it must save successfully.
            return !this.fakturaZmenena && this.focusedFaktura.ID > 0 || this.UlozFakturu(true);
        }

        private void KonecEditacePolozky()
        {
            // Discards the uncommitted preview row or edits on the bound row. Stored items change
            // only through FakturaLogika.
            this.PolozkyManager.CancelCurrentEdit();
            this.NastavEditaciPolozky(false);
        }

        private void PrepocitejAUlozFakturu()
        {
            Faktura f = this.focusedFaktura;
            // Totals are recalculated from stored items after every item change, saved, and the
            // list is reloaded with this invoice focused.
            this.FakturyLogika.Prepocitej(f, this.FakturyLogika.Polozky(f.UctenkaID));
            this.FakturyLogika.Uloz(f);
            this.ObnovFaktury(f.ID);
        }

        private void VyplnPolozku(PriceListItem p)
        {
            // A price-list match fills the editors only while an item is being edited, and a
            // missing match leaves them untouched.
            if (p == null || !this.polozkaEditace) return;
            this.teFaPolozkyKod.EditValue = p.Kod;
            this.teFaPolozkyEAN.EditValue = p.EAN;
            this.teFaPolozkyNazev.EditValue = p.Nazev;
            this.teFaPolozkyCena.EditValue = p.Cena;
            this.teFaPolozkyDPH.EditValue = p.SazbaDPH;
        }

        private void DalsiPole(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next tab stop, nested controls included, wrapping at the
            // end. The key is then swallowed so it does not reach the editor.
            if (e.KeyCode != Keys.Enter) return;
            this.SelectNextControl((Control)sender, true, true, true, true);
            e.Handled = e.SuppressKeyPress = true;
        }

        private void teFaPolozky_EditValueChanged(object sender, EventArgs e)
        {
            // Only the row being edited gets a live line total.
            DataRowView radek = this.polozkaEditace ? this.PolozkyManager.Current as DataRowView : null;
            if (radek == null) return;
            // The line total is computed by FakturaLogika.CenaCelkem from quantity, unit price and
            // discount, each converted with Castka.
            radek["CenaCelkem"] = FakturaLogika.CenaCelkem(FakturaLogika.Castka(this.teFaPolozkyMnozstvi.EditValue), FakturaLogika.Castka(this.teFaPolozkyCena.EditValue), FakturaLogika.Castka(this.teFaPolozkySleva.EditValue));
            this.gcPolozky.Refresh();
        }

        private void teFaPolozkySleva_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter in the discount field, the last item editor, saves the item instead of moving
            // on.
            if (e.KeyCode != Keys.Enter || !this.polozkaEditace) return;
            e.Handled = e.SuppressKeyPress = true;
            this.btnFakturyPolozkySave.PerformClick();
        }

        private void teFaPolozkyKod_Validated(object sender, EventArgs e)
        {
            string kod = this.teFaPolozkyKod.Text.Trim();
            // Codes match ignoring case, and an empty code looks nothing up.
            this.VyplnPolozku(kod.Length == 0 ? null : this.priceList?.FirstOrDefault(p => string.Equals(p.Kod, kod, StringComparison.OrdinalIgnoreCase)));
        }

        private void teFaPolozkyEAN_Validated(object sender, EventArgs e)
        {
            string ean = this.teFaPolozkyEAN.Text.Trim();
            // EAN must match exactly after trimming.
            this.VyplnPolozku(ean.Length == 0 ? null : this.priceList?.FirstOrDefault(p => p.EAN == ean));
        }

        private void control_EditValueChanged(object sender, EventArgs e)
        {
            // Ignored while values are loaded by code, outside edit mode, or with no invoice.
            if (this.fakturaNacitani || !this.fakturaEditace || this.focusedFaktura == null) return;
            this.fakturaZmenena = true;
            // The whole header is read back on each change, so the totals below always use current
            // values such as rounding or document type.
            this.CtiFakturu();
            this.PrepocitejFakturu();
            // Re-enabling edit mode refreshes button states now that fakturaZmenena is set.
            this.NastavEditaci(true);
        }

        private void laKodPlneni_Click(object sender, EventArgs e)
        {
            // The help text lists every entry of the performance-code combo, one per line.
            MessageBox.Show(this, "Při přenesení daňové povinnosti (§ 92a zákona o DPH) daň přizná a odvede odběratel; faktura uvádí jen základ daně a kód předmětu plnění:\r\n\r\n"
                + string.Join("\r\n", this.comboFaKodPlneni.Properties.Items.Cast<object>()), "Kód plnění", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void cbPreneseniDPH_CheckedChanged(object sender, EventArgs e)
        {
            this.comboFaKodPlneni.Visible = this.laKodPlneni.Visible = this.cbPreneseniDPH.Checked;
        }

        private void btnFakturyPolozkyEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Focus is checked again after PripravitPolozky, because saving the header reloads
            // both grids and can leave no focused item row.
            if (this.gvPolozky.FocusedRowHandle < 0 || !this.PripravitPolozky() || this.gvPolozky.FocusedRowHandle < 0) return;
            this.polozkaNova = false;
            this.NastavEditaciPolozky(true);
            this.teFaPolozkyNazev.Focus();
        }

        private void popBtnDuplicate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Duplicates the invoice with its own type and no source check.
            this.PrevestFakturu(null, null);
        }

        private void popBtnFakturaFromProforma_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Allowed only from a proforma. The result is a regular invoice.
            this.PrevestFakturu(TypFaktury.Faktura, TypFaktury.Proforma);
        }

        private void popBtnDobropisFromFaktura_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Credit note may be made only from a regular invoice.
            this.PrevestFakturu(TypFaktury.Dobropis, TypFaktury.Faktura);
        }

        private void btnPridatDoAdresare_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.focusedFaktura == null) return;
            // Current editor values are used, even if they are not saved yet.
            if (this.fakturaEditace) this.CtiFakturu();
            Faktura f = this.focusedFaktura;
            // A name or a personal name is required, and the other address fields may be empty.
            if (string.IsNullOrWhiteSpace(f.odbNazev) && string.IsNullOrWhiteSpace(f.odbJmeno))
            {
                MessageBox.Show(this, "Zadejte název nebo jméno odběratele.", "Adresář", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.FakturyLogika.UlozDoAdresare(new Subjekt { Nazev = f.odbNazev, Jmeno = f.odbJmeno, Ulice = f.odbUlice, PSC = f.odbPSC, Misto = f.odbMisto, IC = f.odbIC, DIC = f.odbDIC });
            MessageBox.Show(this, "Odběratel " + (f.odbNazev + " " + f.odbJmeno).Trim() + " je uložen v adresáři.", "Adresář", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void xtraTabFakturyOdbPrijDod_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Outside edit mode the tab change leaves focus alone. In edit mode focus goes to the
            // name field of the chosen party.
            if (!this.fakturaEditace) return;
            (e.Page == this.tabPagePrijemce ? this.teFaPrijNazev : e.Page == this.tabPageDodavatel ? this.teFaDodNazev : this.teFaOdbNazev).Focus();
        }

        private void btnFaktury_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (Faktury okno = new Faktury())
            {
                okno.ShowDialog(this);
            }
            // The dialog may change invoices, so the list is refilled and the same invoice, if
            // any, is focused again.
            this.ObnovFaktury(this.focusedFaktura == null ? 0 : this.focusedFaktura.ID);
        }

        private void btnVytvoritFakturu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An invoice from the receipt needs at least one receipt row.
            if (Convert.ToInt32(this.DbScalar("SELECT COUNT(*) FROM uctenka")) == 0)
            {
                MessageBox.Show(this, "Účtenka neobsahuje žádné položky.", "Vytvořit fakturu", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.NovaFaktura(true);
        }

        private void barSaveFaktura_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.fakturaZUctenky == null) return;
            // When another invoice is shown, it is left first (saving or discarding without
            // reloading), and the receipt invoice becomes current.
            if (this.focusedFaktura != this.fakturaZUctenky)
            {
                if (!this.OpustitFakturu(false)) return;
                this.focusedFaktura = this.fakturaZUctenky;
                // Edit mode is cleared so UlozFakturu does not read the other invoice's editor
                // values into the receipt invoice.
                this.fakturaEditace = false;
            }
            this.UlozFakturu(true);
        }

        private void btnOdberatele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (Adresar adresar = new Adresar(this.FakturyLogika, false))
            {
                adresar.ShowDialog(this);
            }
        }

        private void btnFakturySave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.UlozFakturu(true);
        }

        private void btnFakturyPolozkySave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!this.polozkaEditace || this.focusedFaktura == null) return;
            if (string.IsNullOrWhiteSpace(this.teFaPolozkyNazev.Text))
            {
                MessageBox.Show(this, "Zadejte název položky.", "Položka faktury", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Id 0 makes UlozPolozku insert, otherwise the focused stored row is updated.
            int id = this.polozkaNova ? 0 : (int)FakturaLogika.Castka(this.gvPolozky.GetFocusedRowCellValue("ID"));
            this.FakturyLogika.UlozPolozku(this.focusedFaktura.UctenkaID, id, this.teFaPolozkyKod.Text.Trim(), this.teFaPolozkyEAN.Text.Trim(), this.teFaPolozkyNazev.Text.Trim(),
                FakturaLogika.Castka(this.teFaPolozkyDPH.EditValue), FakturaLogika.Castka(this.teFaPolozkyMnozstvi.EditValue), FakturaLogika.Castka(this.teFaPolozkyCena.EditValue), FakturaLogika.Castka(this.teFaPolozkySleva.EditValue));
            // The preview row is cancelled before the reload, so the grid shows only stored rows.
            this.KonecEditacePolozky();
            this.PrepocitejAUlozFakturu();
        }

        private void btnFakturyAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.NovaFaktura(false);
        }

        private void btnFakturyDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Faktura f = this.focusedFaktura;
            if (f == null) return;
            // Unsaved new invoice has nothing in the database, so it is just discarded.
            if (f.ID == 0)
            {
                this.ZrusitZmeny(true);
                return;
            }
            if (MessageBox.Show(this, "Opravdu chcete smazat doklad " + f.prefix + f.cisloDokladu + " včetně jeho položek?", "Smazat fakturu", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Deleting the receipt invoice first drops its receipt link. The receipt rows are left
            // as they are.
            if (this.fakturaZUctenky == f) this.ZrusitZmeny(false);
            this.FakturyLogika.Smaz(f.ID);
            // Cleared so the refresh below does not prompt about the deleted invoice.
            this.fakturaZmenena = false;
            this.ObnovFaktury(0);
        }

        private void btnFakturyCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ZrusitZmeny(true);
        }

        private void btnFakturyNacistZAres_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.focusedFaktura == null) return;
            // IČ is taken from the editor as typed. Validation and error messages are handled by
            // NactiOdberateleZAres.
            Subjekt s = this.NactiOdberateleZAres(this.teFaOdbIC.Text);
            if (s != null) this.VyplnOdberatele(s);
        }

        /// <summary>
        /// Načte odběratele podle IČ z ARES (adresa strAresUrl); při chybě to oznámí a vrátí null. Volá i okno Faktury.
        /// </summary>
        public Subjekt NactiOdberateleZAres(string icText)
        {
            // Whitespace is removed, then 1 to 8 digits are required, e.g. "123 45" becomes
            // "12345", which passes.
            string ic = Regex.Replace(icText ?? "", @"\s", "");
            if (!Regex.IsMatch(ic, "^[0-9]{1,8}$"))
            {
                MessageBox.Show(this, "Zadejte IČ odběratele (nejvýše 8 číslic).", "ARES", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            // Address comes from the strAresUrl key in section SettingsGlobal. An empty or missing
            // value falls back to AresVychoziAdresa.
            string adresa = (this.iniSettings.IniReadValue("SettingsGlobal", "strAresUrl") ?? "").Trim();
            Subjekt s;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // IČ is padded to 8 digits, e.g. "12345" becomes "00012345".
                s = FakturaLogika.NactiZAres(adresa.Length > 0 ? adresa : AresVychoziAdresa, ic.PadLeft(8, '0'));
            }
            catch (Exception ex) when (ex is WebException || ex is Newtonsoft.Json.JsonException || ex is UriFormatException || ex is NotSupportedException)
            {
                MessageBox.Show(this, "Údaje z ARES se nepodařilo načíst: " + ex.Message, "ARES", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            // A null result without an exception means no subject was found, and the user is told
            // so.
            if (s == null)
            {
                MessageBox.Show(this, "Subjekt s IČ " + ic + " nebyl v ARES nalezen.", "ARES", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return s;
        }

        private void btnFakturyPrevzitZArdresare_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.focusedFaktura == null) return;
            using (Adresar adresar = new Adresar(this.FakturyLogika, true))
            {
                // Customer fields are filled only when the address book is confirmed with a
                // selected entry.
                if (adresar.ShowDialog(this) == DialogResult.OK && adresar.Vybrany != null) this.VyplnOdberatele(adresar.Vybrany);
            }
        }

        private void btnFakturyPolozkyNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.NovaPolozka();
        }

        private void btnFakturyPolozkyDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A new preview row has nothing stored, so cancelling it ends the delete. An edited
            // stored row is cancelled and then deleted.
            if (this.polozkaEditace)
            {
                this.KonecEditacePolozky();
                if (this.polozkaNova) return;
            }
            int id = (int)FakturaLogika.Castka(this.gvPolozky.GetFocusedRowCellValue("ID"));
            // A missing or non-positive id stops the delete, as does a receipt invoice or a failed
            // header save.
            if (id <= 0 || !this.PripravitPolozky()) return;
            this.FakturyLogika.SmazPolozku(id);
            this.PrepocitejAUlozFakturu();
        }

        private void btnFakturyZaevidovatUhradu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Faktura f = this.UlozenaFaktura();
            if (f == null) return;
            // Dialog is prefilled with the remaining amount in invariant format, e.g. 1234.5
            // becomes "1234.50".
            using (PopupDialog dialog = new PopupDialog(this, "Zaevidovat úhradu", "Uhrazená částka dokladu " + f.prefix + f.cisloDokladu + " (Kč):",
                FakturaLogika.Zbyva(f).ToString("0.00", CultureInfo.InvariantCulture), DevExpress.XtraEditors.Mask.MaskType.Numeric))
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                // The entered amount is recorded as it is, and need not equal the remaining
                // amount.
                this.FakturyLogika.ZaevidujUhradu(f, FakturaLogika.Castka(dialog.GetValue));
            }
            this.ObnovFaktury(f.ID);
        }

        private void btnFakturyUhraditHotove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Faktura f = this.UlozenaFaktura();
            if (f != null && this.UhraditHotovePokladnou(f.ID)) this.ObnovFaktury(f.ID);
        }

        /// <summary>
        /// Uhradí zbytek dokladu účtenkou v pokladně; true, když byla účtenka ukončena a úhrada zapsána. Volá i okno Faktury.
        /// </summary>
        public bool UhraditHotovePokladnou(int id)
        {
            // Invoice is reloaded from the database, because the Faktury window calls this with
            // its own id.
            Faktura f = this.FakturyLogika.Nacti(id);
            if (f == null) return false;
            decimal zbyva = FakturaLogika.Zbyva(f);
            // A fully paid flag or a zero remainder ends here, and the receipt is not touched.
            if (f.uhrazenoVse || zbyva == 0m)
            {
                MessageBox.Show(this, "Doklad " + f.prefix + f.cisloDokladu + " je uhrazen.", "Uhradit hotově", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (!this.UctenkaPrazdna()) return false;
            // The receipt gets a single row for the remaining amount, labelled with the document
            // number.
            this.PridejRadekUctenky("", "Úhrada dokladu " + f.prefix + f.cisloDokladu, 0m, 1m, zbyva);
            this.UkoncitUctenku();
            // Rows still on the receipt mean UkoncitUctenku did not complete it. No payment is
            // recorded in that case.
            if (Convert.ToInt32(this.DbScalar("SELECT COUNT(*) FROM uctenka")) > 0)
            {
                // Účtenka nebyla ukončena: řádek úhrady se z ní zase odebere.
                this.DbExec("DELETE FROM uctenka");
                this.ObnovUctenku();
                return false;
            }
            // Payment is recorded only after the receipt was completed, with the same remaining
            // amount.
            this.FakturyLogika.ZaevidujUhradu(f, zbyva);
            return true;
        }

        private void btnFakturyPolozkyCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.KonecEditacePolozky();
        }

        private void btnFakturyPolozkyZadavatEAN_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Toggles the EAN editor and its label together with the button. NovaPolozka also
            // reads this state to choose the first field.
            this.teFaPolozkyEAN.Visible = this.laFakturyPolozkyEAN.Visible = this.btnFakturyPolozkyZadavatEAN.Checked;
        }

        private void btnFakturyEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.focusedFaktura == null) return;
            // Edit mode changes ReadOnly and buttons only. fakturaZmenena is set by the first real
            // edit.
            this.NastavEditaci(true);
            this.xtraTabFakturyOdbPrijDod.SelectedTabPage = this.tabPageOdberatel;
            this.teFaOdbNazev.Focus();
        }

        private void teFaCastkaZalohy_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.DalsiPole(sender, e);
        }

        private void teFaCisloObjednavky_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.DalsiPole(sender, e);
        }

        // Neuhrazené faktury modře, po splatnosti červeně.
        private void gvFaktury_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative handles are not data rows and keep their default style.
            if (e.RowHandle < 0) return;
            Color barva = FakturaLogika.BarvaFaktury(this.gvFaktury.GetRowCellValue(e.RowHandle, "uhrazenoVse"), this.gvFaktury.GetRowCellValue(e.RowHandle, "datumSplatnosti"));
            // FakturaLogika.BarvaFaktury returns an empty colour when the default text colour
            // should stay.
            if (!barva.IsEmpty) e.Appearance.ForeColor = barva;
        }

        private void gvFaktury_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Menu opens only over a data row with an invoice loaded, and conversions are enabled
            // by its document type.
            if (e.HitInfo == null || !e.HitInfo.InRow || this.focusedFaktura == null) return;
            this.popBtnFakturaFromProforma.Enabled = this.focusedFaktura.typDokladu == TypFaktury.Proforma;
            this.popBtnDobropisFromFaktura.Enabled = this.focusedFaktura.typDokladu == TypFaktury.Faktura;
            this.popupMenuFaktury.ShowPopup(Control.MousePosition);
        }

        private void gvFaktury_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Focus moves made by code (fakturaNacitani) and moves while changes are pending are
            // ignored. The second case is handled by gvFaktury_BeforeLeaveRow.
            if (this.fakturaNacitani || this.fakturaZmenena) return;
            int id = this.IdFaktury(e.FocusedRowHandle);
            // The invoice is reloaded only when the row holds a different ID, so refocusing the
            // same invoice keeps its state.
            if (id != (this.focusedFaktura == null ? 0 : this.focusedFaktura.ID)) this.NactiFakturu(id);
        }

        private void gvFaktury_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            if (!this.fakturaZmenena) return;
            // Cancel at the prompt keeps the grid on the current row.
            e.Allow = this.OpustitFakturu(false);
            // Seznam se obnoví až po přechodu na nový řádek.
            if (e.Allow) this.BeginInvoke(new Action(() => this.ObnovFaktury(this.IdFaktury(this.gvFaktury.FocusedRowHandle))));
        }

        private void searchControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies the search text as the grid's find filter, so the record counter updates
            // through RowCountChanged.
            this.gcFaktury.ApplyFindFilter(this.searchControl1.Text);
        }

        private void btnAddFakturaPolozka_Click(object sender, EventArgs e)
        {
            this.NovaPolozka();
        }
    }
}
