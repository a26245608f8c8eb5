/*
 * Collects a name and a SQL query for an export template and checks that both are filled in. It
 * also checks that the query runs once Dotaz wraps it. Only then does it close with OK, so the
 * caller can read Nazev and Sablona; Zrušit closes without any check.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace ZenroVex
{
    /// <summary>
    /// Nová šablona univerzálního exportu: název a SQL dotaz (tabulka exportSablony).
    /// </summary>
    public class SablonaExportu : Form
    {
        private Form1 main;
        private TextBox teNazev;
        private TextBox teSablona;
        private Button btnOk;

        public string Nazev { get { return this.teNazev.Text.Trim(); } }
        /// <summary>
        /// Trailing semicolons are removed because the text ends up inside parentheses; "SELECT a
        /// FROM t;;" followed by a newline becomes "SELECT a FROM t".
        /// </summary>
        public string Sablona { get { return this.teSablona.Text.Trim().TrimEnd(';').Trim(); } }

        public SablonaExportu(Form1 main)
        {
            this.main = main;
            this.Text = "Vytvořit šablonu exportu";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ClientSize = new System.Drawing.Size(560, 330);
            this.teNazev = new TextBox { Name = "teNazev", Left = 12, Top = 30, Width = 536 };
            // AcceptsReturn lets Enter add new lines to the query, and the form sets no
            // AcceptButton.
            this.teSablona = new TextBox { Name = "teSablona", Left = 12, Top = 82, Width = 536, Height = 200, Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true };
            this.btnOk = new Button { Name = "btnOk", Text = "OK", Left = 392, Top = 292, Width = 75 };
            Button btnCancel = new Button { Name = "btnCancel", Text = "Zrušit", Left = 473, Top = 292, Width = 75, DialogResult = DialogResult.Cancel };
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.Controls.AddRange(new Control[] {
                new Label { Text = "Název šablony", Left = 12, Top = 10, AutoSize = true }, this.teNazev,
                new Label { Text = "SQL dotaz (SELECT ...), jeho výsledek se uloží jako CSV", Left = 12, Top = 62, AutoSize = true }, this.teSablona,
                this.btnOk, btnCancel });
            this.CancelButton = btnCancel;
        }

        /// <summary>
        /// Šablona se spouští jako poddotaz, takže projde jen dotaz SELECT, nikdy příkaz, který data mění.
        /// </summary>
        public static string Dotaz(string sablona)
        {
            // Wrapping the template as a derived table means it must be one query that yields a
            // result set and has no trailing semicolon. For example, "SELECT a FROM t" becomes
            // "SELECT * FROM (SELECT a FROM t)".
            return "SELECT * FROM (" + sablona + ")";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.Nazev == "" || this.Sablona == "")
            {
                MessageBox.Show("Zadejte název šablony i SQL dotaz.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // LIMIT 0 runs the wrapped query without returning rows; only a SQLiteException
                // rejects the template here.
                this.main.DbTable(Dotaz(this.Sablona) + " LIMIT 0");
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show("SQL dotaz nelze použít.\r\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
