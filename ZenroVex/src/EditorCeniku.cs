/*
 * Shows whatever table nacti returns and hands the whole DataTable to uloz, which reports through
 * its bool whether it accepted the changes; after a successful save the table is reloaded so it
 * holds stored values. Each extra toolbar button wraps a ribbon item: it saves first, runs the
 * item only if the save succeeded, then reloads. Closing asks about unsaved changes and can keep
 * the window open.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ZenroVex
{
    /// <summary>
    /// Okno úprav ceníku nebo skupin: řádky se přidávají na posledním řádku tabulky, upravují v buňkách (čísla
    /// s desetinnou tečkou; chybnou hodnotu okno odmítne hlášením) a mažou tlačítkem Smazat řádek (nebo klávesou Delete);
    /// Uložit předá změny funkci uloz a tabulku načte znovu. Nástroje jsou položky ribbonu, které se spustí po uložení změn.
    /// </summary>
    public class EditorCeniku : Form
    {
        private readonly Func<DataTable> nacti;
        private readonly Func<DataTable, bool> uloz;
        private DataGridView dgvTabulka;
        private ToolStrip tsNastroje;

        public EditorCeniku(string caption, Func<DataTable> nacti, Func<DataTable, bool> uloz, params DevExpress.XtraBars.BarItem[] nastroje)
        {
            this.nacti = nacti;
            this.uloz = uloz;
            this.InitializeComponent();
            this.Text = caption;
            foreach (DevExpress.XtraBars.BarItem item in nastroje)
            {
                ToolStripButton tlacitko = new ToolStripButton(item.Caption, item.Glyph) { Name = item.Name };
                tlacitko.Click += (s, e) =>
                {
                    // A rejected save stops here, so the ribbon item never runs while the table
                    // differs from the stored one; the reload afterwards picks up any data the
                    // item changed.
                    if (!this.Ulozit()) return;
                    item.PerformClick();
                    this.Nacti();
                };
                this.tsNastroje.Items.Add(tlacitko);
            }
            this.Nacti();
        }

        public DataTable Tabulka
        {
            get { return (DataTable)this.dgvTabulka.DataSource; }
        }

        private void InitializeComponent()
        {
            this.dgvTabulka = new DataGridView();
            this.tsNastroje = new ToolStrip();
            this.dgvTabulka.Name = "dgvTabulka";
            this.dgvTabulka.Dock = DockStyle.Fill;
            this.dgvTabulka.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTabulka.DataError += this.dgvTabulka_DataError;
            this.dgvTabulka.DataBindingComplete += this.dgvTabulka_DataBindingComplete;
            this.tsNastroje.Name = "tsNastroje";
            this.tsNastroje.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.tsNastroje.Items.Add(new ToolStripButton("Uložit", null, (s, e) => this.Ulozit(), "btnUlozit"));
            this.tsNastroje.Items.Add(new ToolStripButton("Smazat řádek", null, this.btnSmazat_Click, "btnSmazat"));
            this.tsNastroje.Items.Add(new ToolStripButton("Zavřít", null, (s, e) => this.Close(), "btnZavrit"));
            this.tsNastroje.Items.Add(new ToolStripSeparator());
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.dgvTabulka);
            this.Controls.Add(this.tsNastroje);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
        }

        public void Nacti()
        {
            // Replacing the data source drops any unsaved edits in the old table.
            this.dgvTabulka.DataSource = this.nacti();
        }

        // Sloupce tabulky nesou popisky sloupců dat; ID se nezobrazuje.
        private void dgvTabulka_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn sloupec in this.dgvTabulka.Columns)
            {
                // Header text comes from each DataColumn's Caption, which defaults to the column
                // name when no caption is set.
                sloupec.HeaderText = this.Tabulka.Columns[sloupec.DataPropertyName].Caption;
                sloupec.Visible = sloupec.DataPropertyName != "ID";
            }
        }

        /// <summary>
        /// Uloží změny tabulky; vrátí false, když je uloz odmítne (chybu už ukázala).
        /// </summary>
        public bool Ulozit()
        {
            // Both end-edit calls push the cell being edited and the current row into the
            // DataTable; without them GetChanges would miss the last typed value.
            this.dgvTabulka.EndEdit();
            this.BindingContext[this.Tabulka].EndCurrentEdit();
            if (this.Tabulka.GetChanges() == null) return true;
            if (!this.uloz(this.Tabulka)) return false;
            this.Nacti();
            return true;
        }

        private void btnSmazat_Click(object sender, EventArgs e)
        {
            DataGridViewRow radek = this.dgvTabulka.CurrentRow;
            if (radek != null && !radek.IsNewRow)
            {
                // Clearing the current cell ends any edit before the row is removed through the
                // currency manager, which marks the bound DataRow as deleted.
                this.dgvTabulka.CurrentCell = null;
                this.BindingContext[this.Tabulka].RemoveAt(radek.Index);
            }
        }

        private void dgvTabulka_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            // Only parse and commit errors are reported; errors in other contexts are suppressed
            // by setting ThrowException to false.
            if ((e.Context & (DataGridViewDataErrorContexts.Parsing | DataGridViewDataErrorContexts.Commit)) != 0)
            {
                MessageBox.Show("Chybná hodnota ve sloupci " + this.dgvTabulka.Columns[e.ColumnIndex].HeaderText + ": " + e.Exception.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            this.dgvTabulka.EndEdit();
            this.BindingContext[this.Tabulka].EndCurrentEdit();
            if (!e.Cancel && this.Tabulka.GetChanges() != null)
            {
                DialogResult odpoved = MessageBox.Show("Uložit provedené změny?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Cancel keeps the form open, Yes keeps it open only if Ulozit fails, and No
                // closes it and drops the changes.
                e.Cancel = odpoved == DialogResult.Cancel || odpoved == DialogResult.Yes && !this.Ulozit();
            }
            base.OnFormClosing(e);
        }
    }
}
