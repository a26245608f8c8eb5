/*
 * Lists the rows of table uzivatele in a read-only grid and edits one user at a time in the fields
 * below it. On Load, NactiSeznam fills the grid through main.DbTable. Selecting a row copies that
 * user into the editor. Nový clears the editor for a new user, Uložit validates and then inserts
 * or updates, and Smazat deletes. Both Uložit and Smazat reload the list afterwards. The field id
 * ties these steps together: 0 means the editor holds an unsaved new user, and any other value is
 * the row that Uložit updates and Smazat deletes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZenroVex
{
    /// <summary>
    /// Správa uživatelů (tabulka uzivatele): jméno, přezdívka, kód k přihlášení uložený jako PCFingerPrint.GetHash(kód)
    /// a omezení (Rights) jako kódy akcí, které Form1.UserAccessDenied uživateli zakáže.
    /// </summary>
    public class Uzivatele : Form
    {
        /// <summary>
        /// Akce, které lze uživateli zakázat (kódy, které program kontroluje přes UserAccessDenied).
        /// </summary>
        public static readonly List<Restrictions> Omezeni = new List<Restrictions>
        {
            new Restrictions { id = "P50", index = 0, text = "Zakázat zadávání vkladů a výběrů hotovosti" },
            new Restrictions { id = "P60", index = 1, text = "Zakázat historii vkladů a výběrů" },
        };

        private Form1 main;
        private DataGridView grid;
        private TextBox teJmeno, tePrezdivka, teKod;
        private CheckedListBox clbPrava;
        /// <summary>
        /// Row ID of the user in the editor, or 0 for a new one. It is set by
        /// grid_SelectionChanged, cleared by btnNovy_Click, and filled in after an insert.
        /// </summary>
        private int id;

        public Uzivatele(Form1 main)
        {
            this.main = main;
            this.Text = "Správa uživatelů";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.MinimizeBox = false;
            this.Size = new Size(640, 480);

            this.grid = new DataGridView { Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            this.grid.SelectionChanged += new EventHandler(this.grid_SelectionChanged);

            TableLayoutPanel editor = new TableLayoutPanel { Dock = DockStyle.Bottom, ColumnCount = 2, Height = 200, Padding = new Padding(6) };
            this.teJmeno = new TextBox { Name = "teJmeno", Width = 260 };
            this.tePrezdivka = new TextBox { Name = "tePrezdivka", Width = 260 };
            this.teKod = new TextBox { Name = "teKod", Width = 260, UseSystemPasswordChar = true };
            this.clbPrava = new CheckedListBox { Name = "clbPrava", Width = 420, Height = 60, CheckOnClick = true, DisplayMember = "text" };
            // The items are the Restrictions objects themselves, shown through their text
            // property. btnUlozit_Click casts the checked items back to read their id, so list
            // order follows Omezeni.
            this.clbPrava.Items.AddRange(Omezeni.ToArray());
            string[] popisy = { "Jméno", "Přezdívka", "Kód (jen číslice)", "Omezení" };
            Control[] prvky = { this.teJmeno, this.tePrezdivka, this.teKod, this.clbPrava };
            // The two-column table fills row by row, so adding each label just before its control
            // puts the label to the left of its field.
            for (int i = 0; i < prvky.Length; i++)
            {
                editor.Controls.Add(new Label { Text = popisy[i], AutoSize = true, Anchor = AnchorStyles.Left });
                editor.Controls.Add(prvky[i]);
            }

            FlowLayoutPanel tlacitka = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 38 };
            string[] nazvy = { "btnNovy", "btnUlozit", "btnSmazat", "btnZavrit" };
            string[] texty = { "Nový", "Uložit", "Smazat", "Zavřít" };
            // The name, text and handler arrays are matched by index, so all three must keep the
            // same order and length.
            EventHandler[] akce = { this.btnNovy_Click, this.btnUlozit_Click, this.btnSmazat_Click, (s, e) => this.Close() };
            for (int i = 0; i < nazvy.Length; i++)
            {
                Button b = new Button { Name = nazvy[i], Text = texty[i] };
                b.Click += akce[i];
                tlacitka.Controls.Add(b);
            }

            // The Fill grid is added before the two bottom-docked panels. WinForms docks
            // later-added controls first, so the buttons sit at the very bottom, the editor sits
            // above them, and the grid takes the remaining space.
            this.Controls.Add(this.grid);
            this.Controls.Add(editor);
            this.Controls.Add(tlacitka);
            this.Load += (s, e) => this.NactiSeznam(0);
        }

        private void NactiSeznam(int vybrat)
        {
            // The Czech aliases are the column names that grid_SelectionChanged reads through
            // Cells, so renaming an alias breaks the editor. The hidden ID column drives selection
            // and saving.
            this.grid.DataSource = this.main.DbTable("SELECT ID, UserName AS 'Jméno', UserNick AS 'Přezdívka', Rights AS 'Omezení' FROM uzivatele ORDER BY UserName");
            this.grid.Columns["ID"].Visible = false;
            // ClearSelection fires SelectionChanged with no row selected, and that handler leaves
            // the editor untouched. Only the row whose ID equals vybrat is then selected, which
            // loads it into the editor. When vybrat is 0 the editor is reset explicitly instead.
            this.grid.ClearSelection();
            foreach (DataGridViewRow r in this.grid.Rows)
            {
                if (Convert.ToInt32(r.Cells["ID"].Value) == vybrat) r.Selected = true;
            }
            if (vybrat == 0) this.btnNovy_Click(null, EventArgs.Empty);
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            // With nothing selected the handler returns early and keeps the current editor
            // contents and id.
            if (this.grid.SelectedRows.Count == 0) return;
            DataGridViewRow r = this.grid.SelectedRows[0];
            this.id = Convert.ToInt32(r.Cells["ID"].Value);
            this.teJmeno.Text = Convert.ToString(r.Cells["Jméno"].Value);
            this.tePrezdivka.Text = Convert.ToString(r.Cells["Přezdívka"].Value);
            // Only a hash of the code is stored, so the field starts empty. Leaving it empty when
            // saving an existing user keeps the old code.
            this.teKod.Text = "";
            // Stored rights may be separated by commas, semicolons, spaces, pipes or tabs, and ids
            // compare ignoring case. For example, "P50; p60" checks both items. Ids not in Omezeni
            // are ignored, and the next save drops them because only checked items are written.
            string[] prava = Convert.ToString(r.Cells["Omezení"].Value).Split(new[] { ',', ';', ' ', '|', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < this.clbPrava.Items.Count; i++)
            {
                this.clbPrava.SetItemChecked(i, prava.Contains(((Restrictions)this.clbPrava.Items[i]).id, StringComparer.OrdinalIgnoreCase));
            }
        }

        private void btnNovy_Click(object sender, EventArgs e)
        {
            this.grid.ClearSelection();
            this.id = 0;
            this.teJmeno.Text = this.tePrezdivka.Text = this.teKod.Text = "";
            for (int i = 0; i < this.clbPrava.Items.Count; i++) this.clbPrava.SetItemChecked(i, false);
            this.teJmeno.Focus();
        }

        /// <summary>
        /// Uloží nového nebo upraveného uživatele; u úpravy prázdný kód ponechá dosavadní. Kód musí být jedinečný,
        /// protože se podle něj uživatel přihlašuje.
        /// </summary>
        private void btnUlozit_Click(object sender, EventArgs e)
        {
            string jmeno = this.teJmeno.Text.Trim(), kod = this.teKod.Text.Trim();
            // The checks run in order and the first failure becomes the message. A code is
            // required only for a new user, and a non-empty code must be digits only. The
            // duplicate check counts other rows with the same hash: editing user 5 with the code
            // user 5 already has counts 0 because ID <> 5. For a new user id is 0, so every row is
            // compared.
            string chyba = jmeno == "" ? "Zadejte jméno uživatele."
                : kod == "" && this.id == 0 ? "Zadejte kód, kterým se uživatel přihlásí."
                : kod != "" && !kod.All(char.IsDigit) ? "Kód může obsahovat jen číslice."
                : kod != "" && Convert.ToInt32(this.main.DbScalar("SELECT COUNT(*) FROM uzivatele WHERE CodeHash = @p0 AND ID <> @p1", PCFingerPrint.GetHash(kod), this.id)) > 0 ? "Tento kód už má jiný uživatel."
                : null;
            if (chyba != null)
            {
                MessageBox.Show(this, chyba, "Správa uživatelů", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Written comma-joined in list order, for example "P50,P60". The result is an empty
            // string when nothing is checked.
            string prava = string.Join(",", this.clbPrava.CheckedItems.Cast<Restrictions>().Select(r => r.id));
            if (this.id == 0)
            {
                this.main.DbExec("INSERT INTO uzivatele (UserName, UserNick, CodeHash, Rights) VALUES (@p0, @p1, @p2, @p3)", jmeno, this.tePrezdivka.Text.Trim(), PCFingerPrint.GetHash(kod), prava);
                // Taking the new row's ID makes the reload select it. It also sets id to nonzero,
                // so pressing Uložit again updates this row instead of inserting a duplicate.
                this.id = Convert.ToInt32(this.main.DbScalar("SELECT last_insert_rowid()"));
            }
            else
            {
                this.main.DbExec("UPDATE uzivatele SET UserName = @p0, UserNick = @p1, Rights = @p2 WHERE ID = @p3", jmeno, this.tePrezdivka.Text.Trim(), prava, this.id);
                // The stored code hash changes only when a new code was typed.
                if (kod != "") this.main.DbExec("UPDATE uzivatele SET CodeHash = @p0 WHERE ID = @p1", PCFingerPrint.GetHash(kod), this.id);
            }
            this.NactiSeznam(this.id);
        }

        private void btnSmazat_Click(object sender, EventArgs e)
        {
            // A new, unsaved user has no row to delete.
            if (this.id == 0) return;
            if (MessageBox.Show(this, "Smazat uživatele " + this.teJmeno.Text + "?", "Správa uživatelů", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            this.main.DbExec("DELETE FROM uzivatele WHERE ID = @p0", this.id);
            // Reloading with 0 leaves no row selected and clears the editor for a new user.
            this.NactiSeznam(0);
        }
    }
}
