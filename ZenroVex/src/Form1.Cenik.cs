/*
 * Edits, receives, imports and exports the price list and its groups, with every write going
 * through ZmenCenik. ZmenCenik wraps the writes in one SQLite transaction, rejects duplicate
 * codes, adds any missing groups and then reloads the in-memory lists through NactiCenik. The
 * editor saves (UlozCenik) and both imports feed rows into UlozPolozku, which converts the values
 * and issues an INSERT or an UPDATE. The CSV and XML imports first turn the file into a list of
 * labelled column dictionaries, and ImportujPolozky matches each entry to an existing item.
 * Exports reload the list first, so the file matches the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace ZenroVex
{
    // Ceník: úpravy položek a skupin, příjem na sklad, import a export.
    public partial class Form1
    {
        // Sloupce ceníku, které se upravují, importují a exportují (sloupce tabulky ceníku).
        private static readonly string[] SloupceCeniku = { "Kod", "Nazev", "Cena", "CenaNakup", "PLU", "EAN", "MJ", "SazbaDPH", "Skupina", "Mnozstvi", "Poznamka", "Varianta", "EETSpec" };
        /// <summary>
        /// Values in these columns are parsed to decimal by UlozPolozku, and they default to 0 for
        /// new rows in the editor table.
        /// </summary>
        private static readonly string[] CiselneSloupceCeniku = { "Cena", "CenaNakup", "SazbaDPH", "Mnozstvi" };

        private void btnPriceListEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The editor gets TabulkaCeniku as its data source and UlozCenik as its save callback,
            // and the related toolbar buttons are passed along with them.
            using (EditorCeniku editor = new EditorCeniku("Ceník", this.TabulkaCeniku, this.UlozCenik, this.btnSkupinyEdit, this.btnSkladEdit,
                this.btnPriceListImportFromCSV, this.btnPriceListImportXML, this.btnPriceListExportCSV, this.btnPriceListExportXML))
            {
                editor.ShowDialog(this);
            }
        }

        private void btnSkupinyEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The groups editor loads its table through this query and saves it through
            // UlozSkupiny.
            using (EditorCeniku editor = new EditorCeniku("Skupiny ceníku", () => this.DbTable("SELECT ID, Skupina FROM skupiny ORDER BY Skupina"), this.UlozSkupiny))
            {
                editor.ShowDialog(this);
            }
        }

        private void btnPriceListExportCSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // ExportujCenik takes ownership of the dialog and disposes of it.
            this.ExportujCenik(new SaveFileDialog { Filter = "Soubory CSV (*.csv)|*.csv", FileName = "cenik.csv" }, this.ExportujCenikCsv);
        }

        private void btnPriceListImportFromCSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ImportujCenik(new OpenFileDialog { Filter = "Soubory CSV (*.csv)|*.csv|Všechny soubory (*.*)|*.*" }, this.ImportujCenikCsv);
        }

        private void btnPriceListExportXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ExportujCenik(new SaveFileDialog { Filter = "Soubory XML (*.xml)|*.xml", FileName = "cenik.xml" }, this.ExportujCenikXml);
        }

        private void btnPriceListImportXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ImportujCenik(new OpenFileDialog { Filter = "Soubory XML (*.xml)|*.xml|Všechny soubory (*.*)|*.*" }, this.ImportujCenikXml);
        }

        private void btnSkladEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A negative row handle means no data row has focus, and then the item field starts
            // empty instead of holding the focused row's code.
            string kod = this.gvPriceList.FocusedRowHandle >= 0 ? Convert.ToString(this.gvPriceList.GetFocusedRowCellValue("Kod")) : "";
            using (PopupDialog dialog = new PopupDialog(this, "Příjem na sklad", "Zadejte kód, PLU nebo EAN položky a přijaté množství:", kod,
                DevExpress.XtraEditors.Mask.MaskType.None, "two-edit second-numeric", false, false, "1", "Položka", "Množství"))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The first value is the item (code, PLU or EAN) and the second is the
                    // quantity, matching the dialog captions.
                    this.PrijmiNaSklad(dialog.GetValue, dialog.GetValue2);
                }
            }
        }

        /// <summary>
        /// Přičte množství ke skladu položky s daným kódem, PLU nebo EAN.
        /// </summary>
        public bool PrijmiNaSklad(string polozka, string mnozstvi)
        {
            polozka = (polozka ?? "").Trim();
            // An exact code match wins over PLU or EAN. The PLU/EAN search is skipped for empty
            // input, so blank PLU or EAN fields cannot match it.
            PriceListItem item = this.priceList.FirstOrDefault(p => p.Kod == polozka) ?? this.priceList.FirstOrDefault(p => polozka != "" && (p.PLU == polozka || p.EAN == polozka));
            decimal prijem;
            if (item == null)
            {
                MessageBox.Show("Položka " + polozka + " není v ceníku.", "Příjem na sklad", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Negative quantities are accepted and lower the stock, for example "-3". Only zero
            // and unparsable text are refused.
            if (!decimal.TryParse(mnozstvi, NumberStyles.Number, CultureInfo.InvariantCulture, out prijem) || prijem == 0)
            {
                MessageBox.Show("Množství musí být číslo různé od nuly.", "Příjem na sklad", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // IFNULL treats missing stock as 0, so an item with NULL stock that receives 5 ends up
            // with 5 rather than staying NULL.
            this.DbExec("UPDATE cenik SET Mnozstvi = IFNULL(Mnozstvi, 0) + @p0 WHERE ID = @p1", prijem, item.ID);
            // Reloading makes priceList and the panel show the new stock.
            this.NactiCenik();
            return true;
        }

        /// <summary>
        /// Znovu načte priceList a priceListGroups, naplní ceník a dlaždice a obnoví PriceList* aktuální položky.
        /// </summary>
        private void NactiCenik()
        {
            // The whole list is rebuilt from the database, ordered by name, replacing the previous
            // list instance.
            this.priceList = this.DbTable("SELECT ID, Kod, PLU, EAN, Nazev, MJ, Skupina, Cena, CenaNakup, SazbaDPH, Mnozstvi, Poznamka, Varianta, EETSpec FROM cenik ORDER BY Nazev")
                .AsEnumerable().Select(r => new PriceListItem
                {
                    ID = Convert.ToInt32(r["ID"]),
                    Kod = Convert.ToString(r["Kod"]),
                    PLU = Convert.ToString(r["PLU"]),
                    EAN = Convert.ToString(r["EAN"]),
                    Nazev = Convert.ToString(r["Nazev"]),
                    MJ = Convert.ToString(r["MJ"]),
                    Skupina = Convert.ToString(r["Skupina"]),
                    Cena = DbDecimal(r["Cena"]),
                    CenaNakup = DbDecimal(r["CenaNakup"]),
                    SazbaDPH = DbDecimal(r["SazbaDPH"]),
                    Mnozstvi = DbDecimal(r["Mnozstvi"]),
                    Poznamka = Convert.ToString(r["Poznamka"]),
                    Varianta = Convert.ToString(r["Varianta"]),
                    EETSpec = Convert.ToString(r["EETSpec"])
                }).ToList();
            this.priceListGroups = this.DbTable("SELECT ID, Skupina FROM skupiny ORDER BY Skupina").AsEnumerable()
                .Select(r => new PriceListGroup { ID = Convert.ToInt32(r["ID"]), Skupina = Convert.ToString(r["Skupina"]) }).ToList();
            // The item currently held in PriceList* is looked up again by its code. If it was
            // deleted or its code changed, the fields reset to null and 0; otherwise its name and
            // prices are refreshed.
            if (!string.IsNullOrEmpty(this.PriceListKod))
            {
                PriceListItem aktualni = this.priceList.FirstOrDefault(p => p.Kod == this.PriceListKod);
                this.PriceListKod = aktualni == null ? null : aktualni.Kod;
                this.PriceListNazev = aktualni == null ? null : aktualni.Nazev;
                this.PriceListCena = aktualni == null ? 0m : aktualni.Cena;
                this.PriceListCenaNakup = aktualni == null ? 0m : aktualni.CenaNakup;
            }
            // Refills the grid's data source so the panel shows the reloaded table.
            this.dsSqlPokladnickaCenik.Fill();
        }

        // Tabulka editoru ceníku se sloupci a popisky jako v panelu Ceník a s výchozími hodnotami nové položky.
        private DataTable TabulkaCeniku()
        {
            // ID is selected along with the editable columns because UlozCenik needs it to update
            // or delete existing rows.
            DataTable tabulka = this.DbTable("SELECT ID, " + string.Join(", ", SloupceCeniku) + " FROM cenik ORDER BY Nazev");
            // Only grid columns whose field exists in the table lend their caption, so grid-only
            // columns are ignored.
            foreach (DevExpress.XtraGrid.Columns.GridColumn sloupec in this.gvPriceList.Columns.Where(c => tabulka.Columns.Contains(c.FieldName)))
            {
                tabulka.Columns[sloupec.FieldName].Caption = sloupec.Caption;
            }
            foreach (string sloupec in CiselneSloupceCeniku)
            {
                // New rows start with 0 in the price, cost, VAT and quantity columns.
                tabulka.Columns[sloupec].DefaultValue = 0m;
            }
            // The default VAT rate is the highest configured one; for example, with rates 0, 12
            // and 21, new rows get 21, and with no rates they get 0.
            tabulka.Columns["SazbaDPH"].DefaultValue = this.priceListDPH.Count > 0 ? this.priceListDPH.Max(d => d.Sazba) : 0m;
            return tabulka;
        }

        private bool UlozCenik(DataTable tabulka)
        {
            return this.ZmenCenik("Ceník", () =>
            {
                foreach (DataRow r in tabulka.Rows)
                {
                    // A deleted row's current values can no longer be read, so its ID comes from
                    // the original version.
                    if (r.RowState == DataRowState.Deleted)
                    {
                        this.DbExec("DELETE FROM cenik WHERE ID = @p0", r["ID", DataRowVersion.Original]);
                    }
                    else if (r.RowState != DataRowState.Unchanged)
                    {
                        // Added rows pass a null id and are inserted; modified rows are updated
                        // with all editable columns.
                        string chyba = this.UlozPolozku(r.RowState == DataRowState.Added ? null : r["ID"], SloupceCeniku.ToDictionary(s => s, s => r[s]));
                        // The first failing row ends the loop, and ZmenCenik then rolls back
                        // everything. The row is named by its code, or by its quoted name when the
                        // code is empty.
                        if (chyba != null) return "Položka " + (Convert.ToString(r["Kod"]) != "" ? r["Kod"] : "\"" + r["Nazev"] + "\"") + ": " + chyba + ".";
                    }
                }
                return null;
            });
        }

        // Přejmenovaná skupina se přejmenuje i u položek; položky smazané skupiny zůstanou bez skupiny.
        private bool UlozSkupiny(DataTable tabulka)
        {
            return this.ZmenCenik("Skupiny ceníku", () =>
            {
                foreach (DataRow r in tabulka.Rows)
                {
                    // The old name is read before anything else because it is needed both to clear
                    // and to rename item groups; added rows have no original version.
                    object puvodni = r.RowState == DataRowState.Added ? null : r["Skupina", DataRowVersion.Original];
                    if (r.RowState == DataRowState.Deleted)
                    {
                        this.DbExec("DELETE FROM skupiny WHERE ID = @p0", r["ID", DataRowVersion.Original]);
                        // Items of the deleted group keep their other values but lose the group.
                        this.DbExec("UPDATE cenik SET Skupina = NULL WHERE Skupina = @p0", puvodni);
                        continue;
                    }
                    if (r.RowState == DataRowState.Unchanged) continue;
                    string skupina = Convert.ToString(r["Skupina"]).Trim();
                    if (skupina == "") return "Skupina musí mít název.";
                    // IS NOT compares correctly even when the ID is null, so a new row is checked
                    // against every existing group instead of against none.
                    if (Convert.ToInt32(this.DbScalar("SELECT COUNT(*) FROM skupiny WHERE Skupina = @p0 AND ID IS NOT @p1", skupina, r["ID"])) > 0) return "Skupina " + skupina + " už existuje.";
                    if (r.RowState == DataRowState.Added)
                    {
                        this.DbExec("INSERT INTO skupiny (Skupina) VALUES (@p0)", skupina);
                    }
                    else
                    {
                        this.DbExec("UPDATE skupiny SET Skupina = @p0 WHERE ID = @p1", skupina, r["ID"]);
                        // Items that used the old group name are moved to the new one, keeping the
                        // link by name.
                        this.DbExec("UPDATE cenik SET Skupina = @p0 WHERE Skupina = @p1", skupina, puvodni);
                    }
                }
                return null;
            });
        }

        /// <summary>
        /// Provede změny ceníku v jedné transakci. Vrátí-li zmeny popis chyby (nebo by kód měla dvě položky),
        /// nic se neuloží a chyba se ukáže; jinak se doplní skupiny položek a ceník se znovu načte.
        /// </summary>
        private bool ZmenCenik(string nadpis, Func<string> zmeny)
        {
            string chyba = null;
            bool ulozeno = false;
            // BEGIN opens the transaction that the change callback, the checks and the group
            // insert all run inside.
            this.DbExec("BEGIN");
            try
            {
                chyba = zmeny();
                // The duplicate check runs after all changes and only if the callback succeeded.
                // Items with an empty or NULL code are excluded, so any number of items may have
                // no code, and only the first duplicate found is reported.
                string kod = chyba != null ? "" : Convert.ToString(this.DbScalar("SELECT Kod FROM cenik WHERE IFNULL(Kod, '') <> '' GROUP BY Kod HAVING COUNT(*) > 1 LIMIT 1"));
                if (kod != "") chyba = "Kód " + kod + " by měly dvě položky ceníku.";
                if (chyba == null)
                {
                    // Group names used by items but missing from skupiny are added. OR IGNORE
                    // skips rows that a constraint rejects instead of failing the commit.
                    this.DbExec("INSERT OR IGNORE INTO skupiny (Skupina) SELECT DISTINCT Skupina FROM cenik WHERE IFNULL(Skupina, '') <> ''");
                    this.DbExec("COMMIT");
                    ulozeno = true;
                }
            }
            catch (SQLiteException ex)
            {
                // A SQLite error becomes the message shown to the user, and the finally block then
                // rolls back.
                chyba = ex.Message;
            }
            finally
            {
                // Every path that did not reach COMMIT rolls back: a returned error, a SQLite
                // error, or any other exception, which still propagates after the rollback.
                if (!ulozeno) this.DbExec("ROLLBACK");
            }
            if (chyba != null)
            {
                MessageBox.Show(chyba, nadpis, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The list is reloaded only after a successful commit.
            this.NactiCenik();
            return true;
        }

        /// <summary>
        /// Převede hodnoty sloupců (text nebo čísla) a položku přidá (id null) nebo přepíše; vrátí popis chyby, nebo null.
        /// </summary>
        private string UlozPolozku(object id, Dictionary<string, object> hodnoty)
        {
            // The keys are copied first so the loop can overwrite values without enumerating the
            // live key collection.
            foreach (string sloupec in hodnoty.Keys.ToList())
            {
                object hodnota = hodnoty[sloupec];
                decimal cislo = 0m;
                // Values are converted with the invariant culture, so a decimal 12.5 becomes
                // "12.5" before it is parsed again.
                string text = Convert.ToString(hodnota, CultureInfo.InvariantCulture).Trim();
                if (!CiselneSloupceCeniku.Contains(sloupec))
                {
                    hodnoty[sloupec] = text;
                }
                else if (text == "" || decimal.TryParse(text.Replace(',', '.').Replace(" ", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out cislo))
                {
                    hodnoty[sloupec] = cislo;
                }
                else
                {
                    return sloupec + " \"" + text + "\" není číslo";
                }
            }
            object nazev;
            // A name is required for new items, and for updates only when Nazev is supplied. An
            // XML update that omits Nazev therefore keeps the existing name.
            if ((id == null || hodnoty.ContainsKey("Nazev")) && (!hodnoty.TryGetValue("Nazev", out nazev) || (string)nazev == "")) return "chybí název";
            object sazba;
            // VAT must equal a configured rate, and decimal equality makes 21 and 21.00 the same.
            // The cast is safe here because the loop above has already turned the value into a
            // decimal.
            if (hodnoty.TryGetValue("SazbaDPH", out sazba) && !this.priceListDPH.Any(d => d.Sazba == (decimal)sazba)) return "sazba DPH " + sazba + " % neplatí";
            string[] sloupce = hodnoty.Keys.ToArray();
            if (id == null)
            {
                // The column names come from the dictionary keys, which are always names from
                // SloupceCeniku. Keys and values enumerate in the same order, so @p0, @p1 and so
                // on line up with the columns.
                this.DbExec("INSERT INTO cenik (" + string.Join(", ", sloupce) + ") VALUES (" + string.Join(", ", sloupce.Select((s, i) => "@p" + i)) + ")", hodnoty.Values.ToArray());
            }
            else
            {
                // The id takes the next free parameter index; with three columns the values are
                // @p0 to @p2 and the condition is ID = @p3.
                this.DbExec("UPDATE cenik SET " + string.Join(", ", sloupce.Select((s, i) => s + " = @p" + i)) + " WHERE ID = @p" + sloupce.Length, hodnoty.Values.Concat(new[] { id }).ToArray());
            }
            return null;
        }

        private void ExportujCenik(SaveFileDialog dialog, Action<string> export)
        {
            using (dialog)
            {
                dialog.Title = "Export ceníku";
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    // The count comes from priceList, which the export has just reloaded.
                    export(dialog.FileName);
                    MessageBox.Show("Ceník (" + this.priceList.Count + " položek) je uložený v souboru " + dialog.FileName + ".", "Export ceníku", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    MessageBox.Show("Soubor " + dialog.FileName + " se nepodařilo uložit.\r\n" + ex.Message, "Export ceníku", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void ImportujCenik(OpenFileDialog dialog, Func<string, bool> import)
        {
            using (dialog)
            {
                dialog.Title = "Import ceníku";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    import(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Zapíše ceník do souboru CSV: záhlaví se jmény sloupců, oddělovač středník, čísla s desetinnou tečkou, UTF-8.
        /// </summary>
        public void ExportujCenikCsv(string soubor)
        {
            // Reloading makes the file reflect the database, not a stale list.
            this.NactiCenik();
            List<string> radky = new List<string> { string.Join(";", SloupceCeniku) };
            foreach (PriceListItem p in this.priceList)
            {
                // Each column is read from the PriceListItem property of the same name. The
                // invariant culture writes decimals with a dot, and null text becomes an empty
                // field.
                radky.Add(string.Join(";", SloupceCeniku.Select(s => PoleCsv(Convert.ToString(typeof(PriceListItem).GetProperty(s).GetValue(p), CultureInfo.InvariantCulture)))));
            }
            // The encoding writes a UTF-8 byte order mark at the start of the file.
            File.WriteAllLines(soubor, radky, new UTF8Encoding(true));
        }

        public void ExportujCenikXml(string soubor)
        {
            this.NactiCenik();
            using (StreamWriter zapis = new StreamWriter(soubor, false, new UTF8Encoding(true)))
            {
                // All public item properties are serialized, including ID, which the XML import
                // ignores.
                new XmlSerializer(typeof(List<PriceListItem>)).Serialize(zapis, this.priceList);
            }
        }

        /// <summary>
        /// Načte ceník ze souboru CSV se záhlavím jmen sloupců (oddělovač středník, tabulátor nebo čárka). Soubor
        /// s chybným řádkem se odmítne celý.
        /// </summary>
        public bool ImportujCenikCsv(string soubor)
        {
            List<List<string>> radky;
            try
            {
                // The whole file is read as UTF-8 before parsing, so a byte order mark is
                // accepted.
                radky = CtiCsv(File.ReadAllText(soubor, Encoding.UTF8));
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return this.ChybaImportu(soubor, ex.Message);
            }
            // Header names are trimmed; an empty file gives an empty header and is rejected below.
            List<string> zahlavi = radky.Count > 0 ? radky[0].Select(s => s.Trim()).ToList() : new List<string>();
            string neznamy = zahlavi.FirstOrDefault(s => !SloupceCeniku.Contains(s, StringComparer.OrdinalIgnoreCase));
            // The header may hold any subset of the columns in any order and any letter case.
            // Unknown or repeated names reject the whole file.
            if (zahlavi.Count == 0 || neznamy != null || zahlavi.Distinct(StringComparer.OrdinalIgnoreCase).Count() < zahlavi.Count) return this.ChybaImportu(soubor, "záhlaví (první řádek) má obsahovat jména sloupců " + string.Join(";", SloupceCeniku) + (neznamy != null ? ", neznámý sloupec \"" + neznamy + "\"" : ""));
            List<KeyValuePair<string, Dictionary<string, object>>> polozky = new List<KeyValuePair<string, Dictionary<string, object>>>();
            for (int i = 1; i < radky.Count; i++)
            {
                // A blank line parses as a single empty field and is skipped rather than counted
                // as a short row.
                if (radky[i].Count == 1 && radky[i][0].Trim() == "") continue;
                if (radky[i].Count != zahlavi.Count) return this.ChybaImportu(soubor, "řádek " + (i + 1) + " má " + radky[i].Count + " polí místo " + zahlavi.Count);
                polozky.Add(new KeyValuePair<string, Dictionary<string, object>>("řádek " + (i + 1),
                    zahlavi.Select((s, j) => j).ToDictionary(j => SloupceCeniku.First(s => s.Equals(zahlavi[j], StringComparison.OrdinalIgnoreCase)), j => (object)radky[i][j])));
            }
            return this.ImportujPolozky(soubor, polozky);
        }

        /// <summary>
        /// Načte ceník ze souboru XML, jaký zapíše export (prvky položek s prvky sloupců; ostatní prvky, např. ID, se vynechají).
        /// </summary>
        public bool ImportujCenikXml(string soubor)
        {
            XDocument dokument;
            try
            {
                // Line info is kept so error messages can point to an item's line in the file.
                dokument = XDocument.Load(soubor, LoadOptions.SetLineInfo);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is XmlException)
            {
                return this.ChybaImportu(soubor, ex.Message);
            }
            List<KeyValuePair<string, Dictionary<string, object>>> polozky = new List<KeyValuePair<string, Dictionary<string, object>>>();
            // Each child element of the root is one item, whatever its name.
            foreach (XElement prvek in dokument.Root.Elements())
            {
                Dictionary<string, object> hodnoty = new Dictionary<string, object>();
                // Only elements named like price list columns are taken, so ID is left out. A
                // repeated element overwrites the earlier value.
                foreach (XElement sloupec in prvek.Elements().Where(x => SloupceCeniku.Contains(x.Name.LocalName)))
                {
                    hodnoty[sloupec.Name.LocalName] = sloupec.Value;
                }
                // Items are labelled by their position and the line where they start, for use in
                // error messages.
                polozky.Add(new KeyValuePair<string, Dictionary<string, object>>("položka č. " + (polozky.Count + 1) + " (řádek " + ((IXmlLineInfo)prvek).LineNumber + ")", hodnoty));
            }
            return this.ImportujPolozky(soubor, polozky);
        }

        private bool ChybaImportu(string soubor, string chyba)
        {
            MessageBox.Show("Soubor " + soubor + " nebyl načten: " + chyba + ".", "Import ceníku", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        // Položka se stejným kódem (bez kódu se stejným názvem) se přepíše hodnotami ze souboru, jiná se přidá.
        private bool ImportujPolozky(string soubor, List<KeyValuePair<string, Dictionary<string, object>>> polozky)
        {
            int nove = 0;
            bool ulozeno = this.ZmenCenik("Import ceníku", () =>
            {
                foreach (KeyValuePair<string, Dictionary<string, object>> p in polozky)
                {
                    object kod, nazev;
                    p.Value.TryGetValue("Kod", out kod);
                    p.Value.TryGetValue("Nazev", out nazev);
                    // A non-empty code matches by code only. An empty or missing code matches
                    // items without a code that have the same name, for example "" and "Rohlík".
                    // The lowest ID wins, and a null result means a new item.
                    object id = this.DbScalar("SELECT ID FROM cenik WHERE IFNULL(Kod, '') = @p0 AND (@p0 <> '' OR Nazev = @p1) ORDER BY ID LIMIT 1", Convert.ToString(kod).Trim(), Convert.ToString(nazev).Trim());
                    // New items are counted before saving, but the count is shown only if the
                    // whole import commits.
                    if (id == null) nove++;
                    string chyba = this.UlozPolozku(id, p.Value);
                    // One bad entry returns an error that rolls back the entire import, including
                    // entries already written.
                    if (chyba != null) return "Soubor " + soubor + " nebyl načten, " + p.Key + " je chybný: " + chyba + ".";
                }
                return null;
            });
            if (ulozeno)
            {
                // The total includes both updated and newly added items.
                MessageBox.Show("Ze souboru " + soubor + " je načteno " + polozky.Count + " položek ceníku, z toho " + nove + " nových.", "Import ceníku", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return ulozeno;
        }

        // Pole CSV se středníkem; hodnotu s oddělovačem, uvozovkou nebo koncem řádku dá do uvozovek.
        internal static string PoleCsv(string hodnota)
        {
            // Only the semicolon counts as a delimiter, matching the CSV export. Embedded quotes
            // are doubled, so a"b becomes "a""b".
            return hodnota.IndexOfAny(new[] { ';', '"', '\r', '\n' }) < 0 ? hodnota : "\"" + hodnota.Replace("\"", "\"\"") + "\"";
        }

        // Rozdělí text CSV na řádky a pole; pole v uvozovkách může obsahovat oddělovač, "" a konec řádku.
        internal static List<List<string>> CtiCsv(string text)
        {
            // The delimiter is chosen from the first line only: a semicolon if present, otherwise
            // a tab, otherwise a comma.
            int konecZahlavi = text.IndexOfAny(new[] { '\r', '\n' });
            string zahlavi = konecZahlavi < 0 ? text : text.Substring(0, konecZahlavi);
            char oddelovac = zahlavi.Contains(';') ? ';' : zahlavi.Contains('\t') ? '\t' : ',';
            List<List<string>> radky = new List<List<string>>();
            List<string> pole = new List<string>();
            StringBuilder hodnota = new StringBuilder();
            bool uvozovky = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                // Inside quotes, a doubled quote yields one literal quote and consumes both
                // characters.
                if (uvozovky && c == '"' && i + 1 < text.Length && text[i + 1] == '"')
                {
                    hodnota.Append(c);
                    i++;
                }
                else if (c == '"')
                {
                    // A lone quote toggles quoted mode and is not kept, even in the middle of an
                    // unquoted field.
                    uvozovky = !uvozovky;
                }
                else if (uvozovky || c != oddelovac && c != '\r' && c != '\n')
                {
                    hodnota.Append(c);
                }
                else
                {
                    // An unquoted delimiter or line break ends the field; only a line break also
                    // ends the row.
                    pole.Add(hodnota.ToString());
                    hodnota.Clear();
                    if (c == oddelovac) continue;
                    // CRLF is consumed as one break, while a lone CR or LF also ends a row.
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    radky.Add(pole);
                    pole = new List<string>();
                }
            }
            // A last row without a trailing line break is flushed here. Text ending in a line
            // break adds nothing more, and empty text yields no rows.
            if (hodnota.Length > 0 || pole.Count > 0)
            {
                pole.Add(hodnota.ToString());
                radky.Add(pole);
            }
            return radky;
        }
    }
}
