/*
 * Opens a grid bound directly to the customer DataTable from logika.Odberatele(), so every edit,
 * insert and deletion lands in that table first. Changes reach the store only when Uloz walks the
 * row states and calls SmazOdberatele or UlozOdberatele. Uloz runs from the Uložit button, after
 * each delete, before a row is taken in selection mode and on every close. In selection mode a
 * double-click or Převzít saves, builds a Subjekt from the current row into Vybrany and sets
 * DialogResult to OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZenroVex
{
    /// <summary>
    /// Adresář odběratelů (tabulka odberatele): přidání, úpravy a mazání přímo v tabulce; ve výběru "Převzít" vrátí
    /// odběratele na řádku (Vybrany). Změny se ukládají tlačítkem Uložit, při převzetí a při zavření okna.
    /// </summary>
    public class Adresar : Form
    {
        private readonly FakturaLogika logika;
        private readonly DataTable tabulka;
        private readonly DataGridView gridOdberatele;

        public Subjekt Vybrany { get; private set; }

        public Adresar(FakturaLogika logika, bool vyber)
        {
            this.logika = logika;
            this.tabulka = logika.Odberatele();
            this.Text = vyber ? "Adresář odběratelů - převzít do faktury" : "Adresář odběratelů";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(820, 420);

            this.gridOdberatele = new DataGridView
            {
                Name = "gridOdberatele", Dock = DockStyle.Fill, DataSource = this.tabulka, AllowUserToAddRows = false, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = SystemColors.Window
            };
            this.gridOdberatele.DataBindingComplete += (s, e) =>
            {
                string[] nadpisy = { "ID", "Název", "Jméno", "Ulice", "PSČ", "Místo", "IČ", "DIČ" };
                // Headers are set by position, not by name, so they rely on the table's column
                // order; the loop stops at the shorter of the two lists, so any extra columns keep
                // their own names.
                for (int i = 0; i < nadpisy.Length && i < this.gridOdberatele.Columns.Count; i++) this.gridOdberatele.Columns[i].HeaderText = nadpisy[i];
                this.gridOdberatele.Columns[0].Visible = false;
            };
            this.gridOdberatele.CellDoubleClick += (s, e) => { if (vyber && e.RowIndex >= 0) this.Prevzit(); };

            // RightToLeft flow puts the first added button on the right, so Zavřít ends up
            // rightmost and Nový leftmost.
            FlowLayoutPanel tlacitka = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 38, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
            tlacitka.Controls.Add(this.Tlacitko("btnZavrit", "Zavřít", (s, e) => this.Close()));
            if (vyber) tlacitka.Controls.Add(this.Tlacitko("btnPrevzit", "Převzít", (s, e) => this.Prevzit()));
            tlacitka.Controls.Add(this.Tlacitko("btnUlozit", "Uložit", (s, e) => this.Uloz()));
            tlacitka.Controls.Add(this.Tlacitko("btnSmazat", "Smazat", (s, e) => this.Smazat()));
            tlacitka.Controls.Add(this.Tlacitko("btnNovy", "Nový", (s, e) => this.Novy()));
            this.Controls.Add(this.gridOdberatele);
            this.Controls.Add(tlacitka);
            this.FormClosing += (s, e) => this.Uloz();
        }

        private Button Tlacitko(string nazev, string text, EventHandler klik)
        {
            Button b = new Button { Name = nazev, Text = text, Width = 100, Height = 28 };
            b.Click += klik;
            return b;
        }

        private void Novy()
        {
            this.tabulka.Rows.Add(this.tabulka.NewRow());
            // The new row is the last one because AllowUserToAddRows is false; column 1 is chosen
            // because column 0 holds the hidden ID.
            this.gridOdberatele.CurrentCell = this.gridOdberatele.Rows[this.gridOdberatele.Rows.Count - 1].Cells[1];
            this.gridOdberatele.BeginEdit(true);
        }

        private void Smazat()
        {
            DataRowView radek = this.gridOdberatele.CurrentRow?.DataBoundItem as DataRowView;
            if (radek != null && MessageBox.Show(this, "Smazat odběratele " + (radek["odbNazev"] + " " + radek["odbJmeno"]).Trim() + "?", "Adresář", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                radek.Delete();
                this.Uloz();
            }
        }

        /// <summary>
        /// Zapíše přidané, změněné a smazané řádky do tabulky odberatele.
        /// </summary>
        private void Uloz()
        {
            this.gridOdberatele.EndEdit();
            this.BindingContext[this.tabulka].EndCurrentEdit();
            foreach (DataRow r in this.tabulka.Rows.Cast<DataRow>().ToList())
            {
                if (r.RowState == DataRowState.Deleted)
                {
                    // A deleted row's current values can no longer be read, so the ID comes from
                    // its Original version.
                    this.logika.SmazOdberatele(Convert.ToInt32(r["ID", DataRowVersion.Original]));
                }
                else if (r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified)
                {
                    // The ID returned by UlozOdberatele is written back into the row, and
                    // AcceptChanges below then marks the row Unchanged, so the next save skips it.
                    r["ID"] = this.logika.UlozOdberatele(FakturaLogika.Odberatel(r));
                }
            }
            this.tabulka.AcceptChanges();
        }

        private void Prevzit()
        {
            // Saving first means the row taken carries its stored ID; setting DialogResult closes
            // the dialog, and the FormClosing save that follows finds no changes.
            this.Uloz();
            DataRowView radek = this.gridOdberatele.CurrentRow?.DataBoundItem as DataRowView;
            if (radek == null) return;
            this.Vybrany = FakturaLogika.Odberatel(radek.Row);
            this.DialogResult = DialogResult.OK;
        }
    }
}
