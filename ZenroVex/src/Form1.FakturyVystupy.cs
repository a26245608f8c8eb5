/*
 * Invoice output actions for the main form: each handler takes invoices from the gvFaktury grid,
 * asks for a file or template through standard dialogs, and hands the work to a FakturaVystupy
 * built on the form's SQL connection. FakturaNaRadku and VybraneFaktury turn grid rows into
 * distinct invoice IDs and warn when none remain. Reports open in a preview dialog. Exports write
 * either one file for all selected invoices or one file per invoice, and a successful import
 * refills the grid's data source. The export menu's popup enables only the formats that suit the
 * selected invoice types.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace ZenroVex
{
    // Výstupy faktur: tisk, sestavy, opis tabulky, exporty a import. Práci dělá FakturaVystupy, zde se jen vybírají soubory a faktury.
    public partial class Form1
    {
        /// <summary>
        /// Shared by the import dialog and the XML export dialogs.
        /// </summary>
        private const string filtrXml = "XML (*.xml)|*.xml";

        /// <summary>
        /// Every read builds a new FakturaVystupy on sqlConn, so no state survives between reads;
        /// code that needs several calls, like ExportPoFakturach, reads it once into a local.
        /// </summary>
        private FakturaVystupy Vystupy
        {
            get { return new FakturaVystupy(this.sqlConn); }
        }

        // ID faktury na řádku seznamu: sloupec ID, jinak podle čísla, typu a prefixu dokladu (dotaz návrháře ID nenese).
        private int? FakturaNaRadku(int radek)
        {
            DataRow r = this.gvFaktury.GetDataRow(radek);
            // A handle without a data row, such as a group row, yields null, and callers treat
            // that as no invoice.
            if (r == null) return null;
            // The ID column is used only when it exists and is not DBNull; otherwise the invoice
            // is looked up by document number, type and prefix.
            return r.Table.Columns.Contains("ID") && !(r["ID"] is DBNull) ? Convert.ToInt32(r["ID"]) : this.Vystupy.NajdiFakturu(r["cisloDokladu"], r["typDokladu"], r["prefix"]);
        }

        private List<int> VybraneFaktury()
        {
            List<int> ids = new List<int>();
            foreach (int radek in this.gvFaktury.GetSelectedRows())
            {
                int? id = this.FakturaNaRadku(radek);
                // Rows whose ID cannot be resolved are skipped silently, and an invoice reached
                // through two rows is kept once.
                if (id.HasValue && !ids.Contains(id.Value)) ids.Add(id.Value);
            }
            // The message is shown here, so callers only need to return when the list is empty.
            if (ids.Count == 0) MessageBox.Show("Vyberte v seznamu faktur alespoň jednu fakturu.", "Faktury", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return ids;
        }

        private string UlozitJako(string filtr, string nazev)
        {
            using (SaveFileDialog d = new SaveFileDialog { Filter = filtr, FileName = nazev })
            {
                // Null means the user cancelled, and every caller stops on null.
                return d.ShowDialog(this) == DialogResult.OK ? d.FileName : null;
            }
        }

        private string Otevrit(string titulek, string filtr, string slozka = null)
        {
            // Without a folder the empty string leaves the starting directory to the dialog.
            using (OpenFileDialog d = new OpenFileDialog { Title = titulek, Filter = filtr, InitialDirectory = slozka ?? "" })
            {
                return d.ShowDialog(this) == DialogResult.OK ? d.FileName : null;
            }
        }

        private void HlaseniFaktur(string text)
        {
            MessageBox.Show(text, "Faktury", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // Náhled sestavy; tiskne se z náhledu.
        private void NahledATisk(DevExpress.XtraReports.UI.XtraReport sestava)
        {
            sestava.ShowPreviewDialog();
        }

        // Každá faktura do vlastního souboru: jedna do zvoleného, více do složky zvoleného souboru pod svými čísly.
        private void ExportPoFakturach(string filtr, string pripona, Action<FakturaVystupy, int, string> export)
        {
            List<int> ids = this.VybraneFaktury();
            if (ids.Count == 0) return;
            FakturaVystupy v = this.Vystupy;
            DataTable faktury = v.Faktury(ids);
            // The suggested file name comes from the first returned invoice, even when several are
            // selected.
            string soubor = this.UlozitJako(filtr, FakturaVystupy.NazevSouboru(faktury.Rows[0]) + pripona);
            if (soubor == null) return;
            foreach (DataRow f in faktury.Rows)
            {
                // With one selected invoice the chosen path is used as is. With, say, three, only
                // the chosen file's folder is kept and each invoice is written there as
                // NazevSouboru(f) plus the extension, so the typed file name is ignored.
                export(v, Convert.ToInt32(f["ID"]), ids.Count == 1 ? soubor : Path.Combine(Path.GetDirectoryName(soubor), FakturaVystupy.NazevSouboru(f) + pripona));
            }
            // The reported count is the number of rows returned by Faktury, not the number of
            // selected IDs.
            this.HlaseniFaktur("Uloženo faktur: " + faktury.Rows.Count + "\r\n" + (ids.Count == 1 ? soubor : Path.GetDirectoryName(soubor)));
        }

        private void ImportFaktur(string sablona)
        {
            string soubor = this.Otevrit("Import faktur z XML", filtrXml);
            if (soubor == null) return;
            try
            {
                int pocet = this.Vystupy.ImportXml(soubor, sablona);
                // The refill runs only after a successful import, so the new invoices appear in
                // the grid.
                this.dsSqlFaktury.Fill();
                this.HlaseniFaktur("Načteno faktur: " + pocet);
            }
            catch (InvalidDataException ex)
            {
                MessageBox.Show("Soubor " + Path.GetFileName(soubor) + " nelze načíst jako faktury.\r\n" + ex.Message, "Import faktur", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnFakturyImportXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A null template means the file is imported without transformation.
            this.ImportFaktur(null);
        }

        private void btnFakturyImportXMLCustom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog starts in dataPath, the same folder the export template menu lists.
            string sablona = this.Otevrit("Transformační šablona", "Šablony XSLT (*.xsl;*.xslt)|*.xsl;*.xslt", this.dataPath);
            if (sablona != null) this.ImportFaktur(sablona);
        }

        private void btnFakturyPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Printing uses the focused row only, not the whole selection.
            int? id = this.FakturaNaRadku(this.gvFaktury.FocusedRowHandle);
            if (!id.HasValue)
            {
                this.HlaseniFaktur("Vyberte v seznamu fakturu k tisku.");
                return;
            }
            this.NahledATisk(this.Vystupy.TiskFaktury(id.Value));
        }

        private void btnFakturySestavyKnihaFaktur_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (PopupDialog obdobi = new PopupDialog(this, "Kniha faktur", "Zadejte období (datum vystavení):", "start-of-year", DevExpress.XtraEditors.Mask.MaskType.DateTime, "two no-time"))
            {
                if (obdobi.ShowDialog(this) != DialogResult.OK) return;
                // The end date is stretched to the last tick of its day. For a period of 1 to 31
                // January the range runs from 1 January 00:00 to 31 January 23:59:59.9999999, so
                // invoices issued at any time on the last day are included.
                this.NahledATisk(this.Vystupy.KnihaFaktur(obdobi.Datum.Date, obdobi.Datum2.Date.AddDays(1).AddTicks(-1)));
            }
        }

        private void btnFakturySestavyNeuhrazeneFaktury_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.NahledATisk(this.Vystupy.NeuhrazeneFaktury());
        }

        private void btnFakturyOpisTabulky_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.NahledATisk(FakturaVystupy.OpisTabulky(this.gvFaktury, "Seznam faktur"));
        }

        // Export nabízí, co pro výběr platí: STEREO jen daňové doklady (ne proformy), ISDOC ne dobropisy (ty potřebují odkaz na původní doklad).
        private void btnFakturyExport_Popup(object sender, EventArgs e)
        {
            // Types are read straight from the grid rows without resolving IDs; rows without a
            // data row are dropped.
            List<TypFaktury> typy = this.gvFaktury.GetSelectedRows().Select(r => this.gvFaktury.GetDataRow(r)).Where(r => r != null)
                .Select(r => FakturaVystupy.Typ(r["typDokladu"])).ToList();
            bool vyber = typy.Count > 0;
            // With nothing selected, every export item is disabled.
            this.btnFakturyExportPDF.Enabled = this.btnFakturyExportXML.Enabled = this.btnFakturyExportXMLCustom.Enabled = vyber;
            this.btnFakturyExportXMLstereo.Enabled = vyber && !typy.Contains(TypFaktury.Proforma);
            this.btnFakturyExportISDOC.Enabled = vyber && !typy.Contains(TypFaktury.Dobropis);
        }

        private void btnFakturyExportPDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ExportPoFakturach("PDF (*.pdf)|*.pdf", ".pdf", (v, id, soubor) => v.ExportPdf(id, soubor));
        }

        private void btnFakturyExportXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<int> ids = this.VybraneFaktury();
            // An empty selection gives a null file name, so the handler returns without opening a
            // dialog.
            string soubor = ids.Count == 0 ? null : this.UlozitJako(filtrXml, "Faktury.xml");
            if (soubor == null) return;
            this.Vystupy.ExportXml(ids, soubor);
            this.HlaseniFaktur("Uloženo faktur: " + ids.Count + "\r\n" + soubor);
        }

        // Nabídka šablon transformace (soubory XSLT ve složce dat); volba šablony exportuje vybrané faktury přes ni.
        private void btnFakturyExportXMLCustom_Popup(object sender, EventArgs e)
        {
            // The submenu is rebuilt each time it opens, so template files added to dataPath show
            // up without a restart.
            this.btnFakturyExportXMLCustom.ItemLinks.Clear();
            foreach (string sablona in FakturaVystupy.Sablony(this.dataPath))
            {
                BarButtonItem polozka = new BarButtonItem { Caption = Path.GetFileNameWithoutExtension(sablona), Tag = sablona };
                // All template items share one handler, which reads the template path from Tag.
                polozka.ItemClick += this.btnFakturyExportXMLSablona_ItemClick;
                this.btnFakturyExportXMLCustom.ItemLinks.Add(polozka);
            }
            if (this.btnFakturyExportXMLCustom.ItemLinks.Count == 0)
            {
                // The disabled placeholder keeps the submenu from opening empty and shows which
                // folder was searched.
                this.btnFakturyExportXMLCustom.ItemLinks.Add(new BarButtonItem { Caption = "Žádná šablona (*.xslt) ve složce " + this.dataPath, Enabled = false });
            }
        }

        private void btnFakturyExportXMLSablona_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string sablona = (string)e.Item.Tag;
            List<int> ids = this.VybraneFaktury();
            // "All files" is the first filter, since a template's output need not be XML, but the
            // suggested name still ends in .xml.
            string soubor = ids.Count == 0 ? null : this.UlozitJako("Všechny soubory (*.*)|*.*|" + filtrXml, "Faktury_" + Path.GetFileNameWithoutExtension(sablona) + ".xml");
            if (soubor == null) return;
            try
            {
                this.Vystupy.ExportXml(ids, soubor, sablona);
                this.HlaseniFaktur("Uloženo faktur: " + ids.Count + "\r\n" + soubor);
            }
            catch (System.Xml.Xsl.XsltException ex)
            {
                MessageBox.Show("Šablona " + Path.GetFileName(sablona) + " je chybná.\r\n" + ex.Message, "Export faktur", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnFakturyExportXMLstereo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<int> ids = this.VybraneFaktury();
            string soubor = ids.Count == 0 ? null : this.UlozitJako(filtrXml, "Faktury_STEREO.xml");
            if (soubor == null) return;
            // All selected invoices go into a single STEREO file, and the popup has already
            // excluded proformas.
            this.Vystupy.ExportStereo(ids, soubor);
            this.HlaseniFaktur("Uloženo faktur: " + ids.Count + "\r\n" + soubor);
        }

        private void btnFakturyExportISDOC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // ISDOC is written one file per invoice through the same path as the PDF export.
            this.ExportPoFakturach("ISDOC (*.isdoc)|*.isdoc", ".isdoc", (v, id, soubor) => v.ExportIsdoc(id, soubor));
        }
    }
}
