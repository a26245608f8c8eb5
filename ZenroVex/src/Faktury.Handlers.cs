/*
 * Runs the invoice window: a grid of invoices, header editors bound to the same list position, and
 * a second grid of items filtered to the current invoice. The flags editace, zmeneno and nacitani,
 * together with novaFaktura, decide whether editors are writable, whether leaving a row, closing,
 * importing or creating a record first asks about unsaved changes, and whether editor events count
 * as edits. Saving, deleting and payments go through the main window's FakturaLogika and end in
 * Obnov, which refills both tables and re-focuses the invoice by ID. Reports, printing and XML go
 * through FakturaVystupy on a short-lived SQLite connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZenroVex
{
    // Okno Faktury nad tabulkami faktur hlavního okna: editory hlavičky jsou vázané na řádek seznamu (dsSqlFaktury), práci dělají
    // FakturaLogika, FakturaVystupy a hlavní okno, které okno otevřelo (Owner).
    public partial class Faktury
    {
        /// <summary>
        /// Set in Load from Owner; every save, delete, payment and import goes through it.
        /// </summary>
        private Form1 main;
        private Faktura novaFaktura;   // nová faktura, dosud neuložená (řádek přidaný do seznamu)
        private bool editace;          // editory hlavičky jsou otevřené k úpravám
        private bool zmeneno;          // neuložené změny hlavičky (i nová faktura)
        private bool nacitani;         // editory se plní ze seznamu, nejde o změnu
        private Timer insert;          // druhé Insert do intervalu dvojkliku = nový záznam, jinak editace

        private CurrencyManager Seznam
        {
            // This is the same CurrencyManager the header editors use, because they are bound to
            // "faktury.*" on dsSqlFaktury in this form's BindingContext, so moving the grid also
            // moves the editors.
            get { return (CurrencyManager)this.BindingContext[this.dsSqlFaktury, "faktury"]; }
        }

        private DataRowView Radek
        {
            // Null when the list is empty or has no current position; callers use this as "no
            // invoice selected".
            get { return this.Seznam.Count > 0 && this.Seznam.Position >= 0 ? (DataRowView)this.Seznam.Current : null; }
        }

        private int IdFaktury
        {
            // Returns 0 when no row is selected; a row added by the New handler has ID set to
            // DBNull.
            get { return this.Radek == null ? 0 : (int)FakturaLogika.Castka(this.Radek["ID"]); }
        }

        // Editory hlavičky vázané na sloupce faktury (zaokrouhlení jen ukazuje výsledek výpočtu).
        private List<BaseEdit> Editory
        {
            // Recomputed on each call, so editors added to the panel later are picked up as long
            // as they have a binding.
            get { return Vazane(this.xtraScrollableControl1).Where(e => e != this.cbZaokrouhlitNaKc).ToList(); }
        }

        private static IEnumerable<BaseEdit> Vazane(Control c)
        {
            // Walks the whole control tree, including tab pages, and yields only editors with at
            // least one data binding; unbound editors and labels are skipped.
            return c.Controls.Cast<Control>().SelectMany(k => (k is BaseEdit e && e.DataBindings.Count > 0 ? new[] { e } : new BaseEdit[0]).Concat(Vazane(k)));
        }

        private static string Sloupec(BaseEdit editor)
        {
            // Uses only the first binding; for a binding to "faktury.prefix" this returns
            // "prefix", which Ulozit then looks up as a Faktura property.
            return editor.DataBindings[0].BindingMemberInfo.BindingField;
        }

        private void Faktury_Load(object sender, EventArgs e)
        {
            // The form must be opened with Form1 as its Owner; every later use of this.main
            // depends on this cast.
            this.main = (Form1)this.Owner;
            // These run before Obnov(0), whose reads of ID and UctenkaID need these columns in the
            // tables.
            FakturaLogika.PridejSloupec(this.dsSqlFaktury, "ID");
            FakturaLogika.PridejSloupec(this.dsSqlFaktury, "UctenkaID");
            FakturaLogika.PridejSloupec(this.dsSqlFakturyPolozky, "UctenkaID");
            // Every change of position re-filters the items grid to the newly selected invoice.
            this.Seznam.PositionChanged += (s, a) => this.ZobrazPolozky();
            this.gvFaktury.RowCountChanged += (s, a) => this.laPocetZaznamu.Text = "Počet záznamů: " + this.gvFaktury.RowCount;
            this.gvFaktury.BeforeLeaveRow += this.gvFaktury_BeforeLeaveRow;
            this.Obnov(0);
        }

        private void Faktury_Shown(object sender, EventArgs e)
        {
            this.gcFaktury.Focus();
        }

        private void Faktury_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Closing is cancelled when the unsaved-changes prompt is answered Cancel or the save
            // fails validation.
            e.Cancel = !this.Opustit(false);
        }

        // Znovu načte seznam i položky z databáze a nastaví seznam na fakturu id (0 = první).
        private void Obnov(int id)
        {
            // Suppresses control_EditValueChanged while bound editors repaint from the refilled
            // rows, so a reload is never taken for an edit.
            this.nacitani = true;
            try
            {
                // Drops any pending edit on the current row, including a row added by AddNew,
                // before the tables are refilled.
                this.Seznam.CancelCurrentEdit();
                this.dsSqlFaktury.Fill();
                this.dsSqlFakturyPolozky.Fill();
                // Visible row handles follow the grid's sort and search, so the loop finds the
                // invoice wherever it now appears; with id 0 the loop does not run.
                for (int i = 0; id > 0 && i < this.gvFaktury.RowCount; i++)
                {
                    if ((int)FakturaLogika.Castka(this.gvFaktury.GetRowCellValue(i, "ID")) == id) this.gvFaktury.FocusedRowHandle = i;
                }
            }
            finally
            {
                this.nacitani = false;
            }
            // A reload always discards the unsaved new record and the change flag, and leaves the
            // editors read-only.
            this.novaFaktura = null;
            this.zmeneno = false;
            this.laPocetZaznamu.Text = "Počet záznamů: " + this.gvFaktury.RowCount;
            this.NastavEditaci(false);
            this.ZobrazPolozky();
        }

        private void ZobrazPolozky()
        {
            // For an invoice with UctenkaID 42 the filter is "[UctenkaID] = 42"; with no row it
            // becomes "[UctenkaID] = 0".
            this.gvPolozky.ActiveFilterString = "[UctenkaID] = " + (this.Radek == null ? 0 : (int)FakturaLogika.Castka(this.Radek["UctenkaID"]));
        }

        private void NastavEditaci(bool edit)
        {
            this.editace = edit;
            foreach (BaseEdit editor in this.Editory)
            {
                editor.Properties.ReadOnly = !edit;
            }
            // Save and Cancel are usable only while editing; Edit needs a row and no edit in
            // progress; Delete works on any row, including an unsaved new one.
            this.barButtonItemRecordSave.Enabled = this.barButtonItemRecordCancel.Enabled = edit;
            this.barButtonItemRecordEdit.Enabled = !edit && this.Radek != null;
            this.barButtonRecordDelete.Enabled = this.Radek != null;
        }

        /// <summary>
        /// Uloží hlavičku z editorů a přepočítá součty z položek (FakturaLogika jako v hlavním okně).
        /// </summary>
        private bool Ulozit(bool obnovit)
        {
            if (this.Radek == null) return false;
            FakturaLogika logika = this.main.FakturyLogika;
            // An existing invoice is reloaded from the database, so Faktura fields without a bound
            // editor keep their stored values; a new one uses the object built in the New handler.
            Faktura f = this.IdFaktury > 0 ? logika.Nacti(this.IdFaktury) : this.novaFaktura;
            foreach (BaseEdit editor in this.Editory)
            {
                // Each bound column name must match a Faktura property name, otherwise p is null
                // and SetValue throws.
                PropertyInfo p = typeof(Faktura).GetProperty(Sloupec(editor));
                // A null EditValue is passed on as DBNull.Value, so Hodnota receives a
                // database-style empty value.
                p.SetValue(f, FakturaLogika.Hodnota(editor.EditValue ?? DBNull.Value, p.PropertyType));
            }
            // If ChybaCisla reports a problem, nothing is written and zmeneno stays true, so the
            // user can correct the value and save again.
            string chyba = logika.ChybaCisla(f);
            if (chyba != null)
            {
                MessageBox.Show(this, chyba, "Uložit fakturu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The invoice is stored, its totals are recalculated from the items for f.UctenkaID
            // read after that first store, and then it is stored again with the new totals.
            logika.Uloz(f);
            logika.Prepocitej(f, logika.Polozky(f.UctenkaID));
            logika.Uloz(f);
            this.zmeneno = false;
            // Re-focuses the saved invoice by its ID, so after the reload the list stays on the
            // same invoice.
            if (obnovit) this.Obnov(f.ID);
            return true;
        }

        // Neuložené změny: uložit, zahodit, nebo zůstat (false).
        private bool Opustit(bool obnovit)
        {
            // Yes returns the save result, so a failed validation keeps the user where they are;
            // No discards the edits and, when obnovit is set, reloads the list; Cancel or closing
            // the box returns false.
            if (!this.zmeneno) return true;
            switch (MessageBox.Show(this, "Faktura obsahuje neuložené změny. Chcete je uložit?", "Faktury", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    return this.Ulozit(obnovit);
                case DialogResult.No:
                    this.zmeneno = false;
                    if (obnovit) this.Obnov(this.IdFaktury);
                    return true;
                default:
                    return false;
            }
        }

        // ID uložené faktury na řádku seznamu (neuložené změny se nejdřív uloží), nebo 0.
        private int UlozenaFaktura()
        {
            // When saving fails, 0 is returned without the selection message, because the save
            // already showed its warning; a successful save reloads the list before IdFaktury is
            // read.
            if (this.zmeneno && !this.Ulozit(true)) return 0;
            if (this.IdFaktury == 0) MessageBox.Show(this, "Vyberte v seznamu fakturu.", "Faktury", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return this.IdFaktury;
        }

        private void gvFaktury_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            if (!this.zmeneno) return;
            // Setting Allow to false keeps the focus on the edited row.
            e.Allow = this.Opustit(false);
            // Seznam se obnoví až po přechodu na nový řádek.
            if (e.Allow) this.BeginInvoke(new Action(() => this.Obnov(this.IdFaktury)));
        }

        private void Upravit()
        {
            if (this.Radek == null) return;
            this.NastavEditaci(true);
            // Editing always starts on the customer tab with the focus in the customer name.
            this.xtraTabSubject.SelectedTabPage = this.tabPageOdberatel;
            this.teFaOdbNazev.Focus();
        }

        private void VyplnOdberatele(Subjekt s)
        {
            // Edit mode is switched on first so the editors are writable and the new values count
            // as changes.
            if (!this.editace) this.Upravit();
            string[] hodnoty = { s.Nazev, s.Jmeno, s.Ulice, s.PSC, s.Misto, s.IC, s.DIC };
            BaseEdit[] editory = { this.teFaOdbNazev, this.teFaOdbJmeno, this.teFaOdbUlice, this.teFaOdbPSC, this.teFaOdbMisto, this.teFaOdbIC, this.teFaOdbDIC };
            for (int i = 0; i < editory.Length; i++)
            {
                // Null fields of the subject leave the current editor value unchanged; empty
                // strings do overwrite it.
                if (hodnoty[i] != null) editory[i].EditValue = hodnoty[i];
            }
        }

        private void Vystupy(Action<FakturaVystupy> akce)
        {
            // The connection is disposed when akce returns, so any report must be shown inside the
            // action, as the ShowPreviewDialog calls here are.
            using (SQLiteConnection spojeni = new SQLiteConnection(DevExpress.DataAccess.Sql.SqlDataSource.DefaultConnectionString))
            {
                spojeni.Open();
                akce(new FakturaVystupy(spojeni));
            }
        }

        // Uložené faktury seznamu v jeho pořadí (po hledání).
        private List<DataRow> FakturySeznamu()
        {
            // RowCount covers only the rows visible after searching; GetDataRow returns null for
            // rows without a data row, and the ID check drops the unsaved new row.
            return Enumerable.Range(0, this.gvFaktury.RowCount).Select(i => this.gvFaktury.GetDataRow(i)).Where(r => r != null && FakturaLogika.Castka(r["ID"]) > 0).ToList();
        }

        private string Soubor(FileDialog dialog)
        {
            // Dialogs passed in are disposed here, so callers create a fresh dialog for each call.
            using (dialog)
            {
                return dialog.ShowDialog(this) == DialogResult.OK ? dialog.FileName : null;
            }
        }

        private void Import(string filtr, Func<string, int> import)
        {
            string soubor = this.Soubor(new OpenFileDialog { Title = "Import faktur", Filter = filtr });
            // The file is chosen before the unsaved-changes prompt; cancelling either one aborts
            // the import.
            if (soubor == null || !this.Opustit(false)) return;
            try
            {
                int pocet = import(soubor);
                this.Obnov(0);
                MessageBox.Show(this, "Načteno faktur: " + pocet, "Faktury", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (InvalidDataException ex)
            {
                MessageBox.Show(this, "Soubor " + Path.GetFileName(soubor) + " nelze načíst jako faktury.\r\n" + ex.Message, "Import faktur", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void control_EditValueChanged(object sender, EventArgs e)
        {
            // Events fired while loading, or while the editors are read-only, do not mark the
            // invoice as changed.
            if (this.nacitani || !this.editace) return;
            this.zmeneno = true;
        }

        private void gvFaktury_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative handles are not data rows and keep the default look.
            if (e.RowHandle < 0) return;
            System.Drawing.Color barva = FakturaLogika.BarvaFaktury(this.gvFaktury.GetRowCellValue(e.RowHandle, "uhrazenoVse"), this.gvFaktury.GetRowCellValue(e.RowHandle, "datumSplatnosti"));
            // An empty colour from BarvaFaktury keeps the grid's own text colour.
            if (!barva.IsEmpty) e.Appearance.ForeColor = barva;
        }

        // Seznam faktur má jen nabídku položek faktury ("Upravit položky").
        private void gvFaktury_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The menu is shown only for clicks on a data row.
            if (e.HitInfo == null || !e.HitInfo.InRow) return;
            this.popupMenuPolozky.ShowPopup(Control.MousePosition);
        }

        private void gvFaktury_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == Keys.Insert)
            {
                e.Handled = e.SuppressKeyPress = true;
                // The timer is created on first use and added to components, so it is disposed
                // with the form.
                if (this.insert == null)
                {
                    // With a double-click time of 500 ms, a second Insert within 500 ms creates a
                    // record; otherwise, when the timer ticks, the current record is opened for
                    // editing.
                    this.insert = new Timer(this.components) { Interval = SystemInformation.DoubleClickTime };
                    this.insert.Tick += (s, a) => { this.insert.Stop(); this.barButtonItemRecordEdit.PerformClick(); };
                }
                if (!this.insert.Enabled)
                {
                    this.insert.Start();
                    return;
                }
                this.insert.Stop();
                // The second press stops the timer so that the pending Tick cannot also open edit
                // mode.
                this.barButtonItemRecordNew_ItemClick(this, null);
                return;
            }
            // Keys that have no mapping fall through untouched, so the grid still handles its
            // normal navigation.
            Action akce = null;
            switch (e.KeyData)
            {
                case Keys.Control | Keys.N:
                case Keys.Control | Keys.Insert:
                    // New is called directly rather than through a button click, so it runs even
                    // though there is no button reference here.
                    akce = () => this.barButtonItemRecordNew_ItemClick(this, null);
                    break;
                case Keys.Control | Keys.Delete:
                    akce = this.barButtonRecordDelete.PerformClick;
                    break;
                case Keys.Control | Keys.S:
                case Keys.Control | Keys.Enter:
                case Keys.F9:
                    akce = this.barButtonItemRecordSave.PerformClick;
                    break;
                case Keys.Escape:
                    akce = this.barButtonItemRecordCancel.PerformClick;
                    break;
            }
            if (akce == null) return;
            e.Handled = e.SuppressKeyPress = true;
            akce();
        }

        private void gvPolozky_Click(object sender, EventArgs e)
        {
            // A click on the items offers the items menu only when the current invoice is already
            // saved.
            if (this.IdFaktury > 0) this.popupMenuPolozky.ShowPopup(Control.MousePosition);
        }

        private void btnExportCSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string soubor = this.Soubor(new SaveFileDialog { Filter = "Soubory CSV (*.csv)|*.csv", FileName = "faktury.csv" });
            if (soubor == null) return;
            List<DataRow> faktury = this.FakturySeznamu();
            // All columns of the underlying table are exported, not only the visible grid columns.
            FakturyCsv.Export(faktury, ((DataView)this.Seznam.List).Table.Columns, soubor);
            MessageBox.Show(this, "Uloženo faktur: " + faktury.Count + "\r\n" + soubor, "Faktury", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnImportFromCSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Import("Soubory CSV (*.csv)|*.csv|Všechny soubory (*.*)|*.*", soubor => FakturyCsv.Import(this.main.FakturyLogika, soubor));
        }

        private void btnExportXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // IDs are taken before the save dialog opens, in the list's current order and filter.
            List<int> ids = this.FakturySeznamu().Select(r => Convert.ToInt32(r["ID"])).ToList();
            string soubor = this.Soubor(new SaveFileDialog { Filter = "XML (*.xml)|*.xml", FileName = "Faktury.xml" });
            if (soubor == null) return;
            this.Vystupy(v => v.ExportXml(ids, soubor));
            MessageBox.Show(this, "Uloženo faktur: " + ids.Count + "\r\n" + soubor, "Faktury", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnImportFromXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Import("XML (*.xml)|*.xml", soubor =>
            {
                int pocet = 0;
                // pocet is set inside the callback while the connection is still open, then
                // returned to Import.
                this.Vystupy(v => pocet = v.ImportXml(soubor));
                return pocet;
            });
        }

        private void barButtonItemRecordNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unsaved changes are settled first; on No the list is reloaded before the new row is
            // added.
            if (!this.Opustit(true)) return;
            Faktura f = this.main.FakturyLogika.Nova();
            // Suppresses change events while AddNew and the copying below write to the row and the
            // editors.
            this.nacitani = true;
            this.Seznam.AddNew();
            DataRowView r = this.Radek;
            foreach (DataColumn c in r.Row.Table.Columns)
            {
                // ID stays empty so IdFaktury treats the row as unsaved; columns without a
                // same-named Faktura property get DBNull.
                object v = c.ColumnName == "ID" ? null : typeof(Faktura).GetProperty(c.ColumnName)?.GetValue(f);
                // DateTime.MinValue is stored as DBNull, and TypFaktury values are stored by enum
                // name; for example, an unset date shows as an empty date editor.
                r[c.ColumnName] = v == null || v is DateTime d && d == DateTime.MinValue ? DBNull.Value : v is TypFaktury ? v.ToString() : v;
            }
            foreach (BaseEdit editor in this.Editory)
            {
                // Editors are filled explicitly from the new row instead of waiting for the
                // binding to refresh.
                editor.EditValue = r[Sloupec(editor)];
            }
            this.nacitani = false;
            this.novaFaktura = f;
            // A new record counts as changed even before any edit, so leaving it always prompts.
            this.zmeneno = true;
            this.Upravit();
        }

        private void barButtonRecordDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRowView r = this.Radek;
            if (r == null) return;
            // An unsaved new row is discarded by reloading, without confirmation and without
            // touching the database.
            if (this.IdFaktury == 0)
            {
                this.Obnov(0);
                return;
            }
            if (MessageBox.Show(this, "Opravdu chcete smazat doklad " + r["prefix"] + r["cisloDokladu"] + " včetně jeho položek?", "Smazat fakturu", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            this.main.FakturyLogika.Smaz(this.IdFaktury);
            this.Obnov(0);
        }

        private void barButtonItemRecordSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Ulozit(true);
        }

        private void barButtonItemRecordCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reloading drops all edits; for an unsaved new row IdFaktury is 0, so the list
            // returns to its default row.
            this.Obnov(this.IdFaktury);
        }

        private void btnTisk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int id = this.UlozenaFaktura();
            if (id > 0) this.Vystupy(v => v.TiskFaktury(id).ShowPreviewDialog());
        }

        private void btnEditPolozky_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.btnUpravitPolozky_ItemClick(sender, e);
        }

        private void btnSetUhrazeno_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int id = this.UlozenaFaktura();
            if (id == 0) return;
            Faktura f = this.main.FakturyLogika.Nacti(id);
            // The amount is prefilled with the remaining balance in invariant format, for example
            // 1250.5 becomes "1250.50".
            using (PopupDialog dialog = new PopupDialog(this.main, "Zaevidovat úhradu", "Uhrazená částka dokladu " + f.prefix + f.cisloDokladu + " (Kč):",
                FakturaLogika.Zbyva(f).ToString("0.00", CultureInfo.InvariantCulture), DevExpress.XtraEditors.Mask.MaskType.Numeric))
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                this.main.FakturyLogika.ZaevidujUhradu(f, FakturaLogika.Castka(dialog.GetValue));
            }
            // Reloads even when nothing changed in the grid row, so the paid columns and the row
            // colour are refreshed.
            this.Obnov(id);
        }

        private void btnUhraditPokladnou_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int id = this.UlozenaFaktura();
            // The list is refreshed only when the main window reports that the payment was
            // recorded.
            if (id > 0 && this.main.UhraditHotovePokladnou(id)) this.Obnov(id);
        }

        private void btnFillOdb_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.Radek == null) return;
            using (Adresar adresar = new Adresar(this.main.FakturyLogika, true))
            {
                // Only a confirmed dialog with a chosen subject fills the customer fields.
                if (adresar.ShowDialog(this) == DialogResult.OK && adresar.Vybrany != null) this.VyplnOdberatele(adresar.Vybrany);
            }
        }

        private void btnLoadFromAres_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.Radek == null) return;
            // The lookup uses whatever text is in the IČ editor at the moment of the click.
            Subjekt s = this.main.NactiOdberateleZAres(this.teFaOdbIC.Text);
            if (s != null) this.VyplnOdberatele(s);
        }

        private void btnOpisTabulky_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FakturaVystupy.OpisTabulky(this.gvFaktury, "Seznam faktur").ShowPreviewDialog();
        }

        private void barSestavaKnihaFaktur_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (PopupDialog obdobi = new PopupDialog(this.main, "Kniha faktur", "Zadejte období (datum vystavení):", "start-of-year", DevExpress.XtraEditors.Mask.MaskType.DateTime, "two no-time"))
            {
                if (obdobi.ShowDialog(this) != DialogResult.OK) return;
                // The end date is extended to the last tick of its day, so 31.3. becomes 31.3.
                // 23:59:59.9999999 and invoices issued at any time on that day are included.
                this.Vystupy(v => v.KnihaFaktur(obdobi.Datum.Date, obdobi.Datum2.Date.AddDays(1).AddTicks(-1)).ShowPreviewDialog());
            }
        }

        private void btnSestavaKnihaFakturNeuhrazene_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Vystupy(v => v.NeuhrazeneFaktury().ShowPreviewDialog());
        }

        private void barButtonItemRecordEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Upravit();
        }

        // Položky faktury se přenesou na účtenku pokladny v hlavním okně (tam "Uložit fakturu" je vrátí do faktury); okno se zavře.
        private void btnUpravitPolozky_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int id = this.UlozenaFaktura();
            // The window closes only when the main window has accepted the items for editing.
            if (id > 0 && this.main.UpravitPolozkyVPokladne(id)) this.Close();
        }
    }
}
