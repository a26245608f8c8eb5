/*
 * Loads every archived receipt from prodejArchiv once when the form opens, newest first, and
 * colours the rows whose computed EET column reads 'neodesláno'. The hidden ID column carries the
 * receipt identity. VybranaUctenka reads it from the current row, and both buttons and a
 * double-click pass it to main.TiskniUctenku, differing only in the flag they pass.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZenroVex
{
    /// <summary>
    /// Archiv uzavřených účtenek (prodejArchiv), nejnovější nahoře; účtenky, které je třeba odeslat do EET, jsou zvýrazněné.
    /// </summary>
    public class ArchivUctenek : Form
    {
        private Form1 main;
        private DataGridView grid;
        private Button btnZobrazit;
        private Button btnTisk;

        public ArchivUctenek(Form1 main)
        {
            this.main = main;
            this.Text = "Archiv účtenek";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.Size = new Size(900, 500);
            this.grid = new DataGridView();
            this.grid.Dock = DockStyle.Fill;
            this.grid.ReadOnly = true;
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.MultiSelect = false;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.grid_DataBindingComplete);
            // DataGridViewCellEventArgs derives from EventArgs, so the Zobrazit handler also
            // serves the double-click.
            this.grid.CellDoubleClick += new DataGridViewCellEventHandler(this.btnZobrazit_Click);
            this.btnZobrazit = new Button { Text = "Zobrazit účtenku", Width = 140, Dock = DockStyle.Left };
            this.btnZobrazit.Click += new EventHandler(this.btnZobrazit_Click);
            this.btnTisk = new Button { Text = "Vytisknout znovu", Width = 140, Dock = DockStyle.Left };
            this.btnTisk.Click += new EventHandler(this.btnTisk_Click);
            Panel panel = new Panel { Dock = DockStyle.Bottom, Height = 34, Padding = new Padding(4) };
            panel.Controls.Add(this.btnTisk);
            panel.Controls.Add(this.btnZobrazit);
            this.Controls.Add(this.grid);
            this.Controls.Add(panel);
            this.Load += new EventHandler(this.ArchivUctenek_Load);
        }

        private void ArchivUctenek_Load(object sender, EventArgs e)
        {
            // The EET column is derived in SQL: OdeslatEET = 1 with FIK NULL or '' gives
            // 'neodesláno', OdeslatEET = 1 with a FIK gives 'odesláno', and anything else gives an
            // empty string; COALESCE makes a NULL and an empty FIK count alike.
            this.grid.DataSource = this.main.DbTable("SELECT ID, Cislo AS [Číslo], Datum, Cena, Stravenkami, ZpusobPlatby AS [Platba], FIK, " +
                "CASE WHEN OdeslatEET = 1 AND COALESCE(FIK, '') = '' THEN 'neodesláno' WHEN OdeslatEET = 1 THEN 'odesláno' ELSE '' END AS EET, Hlaseni AS [Hlášení EET] " +
                "FROM prodejArchiv ORDER BY ID DESC");
            this.grid.Columns["ID"].Visible = false;
        }

        private void grid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in this.grid.Rows)
            {
                // Color.Empty returns a row to the grid's default colour, so every row is set on
                // each binding, not only the flagged ones.
                row.DefaultCellStyle.BackColor = Convert.ToString(row.Cells["EET"].Value) == "neodesláno" ? Color.LightSalmon : Color.Empty;
            }
        }

        private int? VybranaUctenka()
        {
            // Null when the grid has no current row, for example when the archive is empty, so the
            // buttons then do nothing.
            return this.grid.CurrentRow == null ? (int?)null : Convert.ToInt32(this.grid.CurrentRow.Cells["ID"].Value);
        }

        private void btnZobrazit_Click(object sender, EventArgs e)
        {
            if (this.VybranaUctenka() != null)
            {
                this.main.TiskniUctenku(this.VybranaUctenka().Value, true);
            }
        }

        private void btnTisk_Click(object sender, EventArgs e)
        {
            if (this.VybranaUctenka() != null)
            {
                // Same call as in btnZobrazit_Click, but with false as the second argument.
                this.main.TiskniUctenku(this.VybranaUctenka().Value, false);
            }
        }
    }
}
