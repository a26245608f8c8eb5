/*
 * Shows a read-only grid that, on load, fills a table from pokladna through a SQLite adapter,
 * newest ID first, and formats the amount column. A SQLite error is written to the console and
 * leaves the grid empty.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace ZenroVex
{
    /// <summary>
    /// Historie vkladů a výběrů hotovosti (tabulka pokladna), nejnovější nahoře.
    /// </summary>
    public class Pokladna : Form
    {
        private Form1 main;
        private DataGridView grid;

        public Pokladna(Form1 main)
        {
            this.main = main;
            this.Text = "Vklady a výběry z pokladny";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.Size = new System.Drawing.Size(700, 450);
            this.grid = new DataGridView();
            this.grid.Dock = DockStyle.Fill;
            this.grid.ReadOnly = true;
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.RowHeadersVisible = false;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.Controls.Add(this.grid);
            this.Load += new EventHandler(this.Pokladna_Load);
        }

        private void Pokladna_Load(object sender, EventArgs e)
        {
            DataTable table = new DataTable();
            try
            {
                // dataPath is joined directly to the file name, so it must end with a path
                // separator.
                using (SQLiteConnection sqlConn = new SQLiteConnection("Data Source=" + main.dataPath + "enterdata.db;Version=3;New=False;Compress=True;"))
                using (SQLiteDataAdapter adapter = new SQLiteDataAdapter("SELECT Datum, Castka AS \"Částka\", Typ, Uzivatel AS \"Uživatel\" FROM pokladna ORDER BY ID DESC", sqlConn))
                {
                    // Fill opens and closes the connection itself.
                    adapter.Fill(table);
                }
            }
            catch (SQLiteException ex)
            {
                Console.WriteLine(EFunctions.FormatException(ex));
            }
            this.grid.DataSource = table;
            // After a failed query the table has no columns, so this check avoids indexing a
            // missing column. The format shows amounts with group separators and two decimals.
            if (this.grid.Columns.Contains("Částka"))
            {
                this.grid.Columns["Částka"].DefaultCellStyle.Format = "#,0.00";
                this.grid.Columns["Částka"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }
    }
}
