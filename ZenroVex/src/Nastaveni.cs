/*
 * Builds a tabbed settings form from the polozky table, one control per row, and reads each value
 * from one of two ini files while it is constructed. Ini picks the file from the row's section,
 * and prvky links each row to its control so the save handler can reach both. Saving writes every
 * value back only after all numeric and colour fields pass, then closes with OK. Zrušit closes
 * without writing anything.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;

namespace ZenroVex
{
    /// <summary>
    /// Nastavení programu: hodnoty ze settings.ini (SettingsGlobal) a settingsEx.ini (SettingsExAdmin, SettingsExInternal),
    /// tlačítkem Uložit zapsané zpět. Prvek každého nastavení se jmenuje jako jeho klíč v ini.
    /// </summary>
    public class Nastaveni : Form
    {
        // záložka, sekce, klíč, druh (b zaškrtnutí, t text, h heslo, i celé číslo, f číslo > 0, c barva, p tiskárna), popis, výchozí hodnota
        private static readonly string[][] polozky =
        {
            new[] { "Firma", "SettingsGlobal", "strFirmaNazev", "t", "Název firmy" },
            new[] { "Firma", "SettingsGlobal", "strFirmaUlice", "t", "Ulice" },
            new[] { "Firma", "SettingsGlobal", "strFirmaPSC", "t", "PSČ" },
            new[] { "Firma", "SettingsGlobal", "strFirmaMisto", "t", "Místo" },
            new[] { "Firma", "SettingsGlobal", "strFirmaIC", "t", "IČ" },
            new[] { "Firma", "SettingsGlobal", "strFirmaEmail", "t", "E-mail" },
            new[] { "Firma", "SettingsGlobal", "boolPlatceDPH", "b", "Plátce DPH" },
            new[] { "Prodej", "SettingsGlobal", "strPrefixUctenka", "t", "Prefix čísla účtenky" },
            new[] { "Prodej", "SettingsGlobal", "strDefaultNazevPolozky", "t", "Název položky zadané cenou" },
            new[] { "Prodej", "SettingsGlobal", "boolZadavatCenuMnozstvi", "b", "Při zadání cenou zadávat i množství" },
            new[] { "Prodej", "SettingsGlobal", "boolZadavatBezDPH", "b", "Zadávat ceny bez DPH" },
            new[] { "Prodej", "SettingsGlobal", "boolCenikDoubleClick", "b", "Vložit položku dvojklikem v ceníku" },
            new[] { "Prodej", "SettingsGlobal", "boolPouzivatStravenky", "b", "Přijímat stravenky" },
            new[] { "Prodej", "SettingsGlobal", "boolZaokrouhleni", "b", "Zaokrouhlení zahrnout do DPH" },
            new[] { "Prodej", "SettingsGlobal", "boolOdepisovatMaterial", "b", "Odepisovat prodané položky ze skladu" },
            new[] { "Prodej", "SettingsGlobal", "boolPouzivatStoly", "b", "Používat stoly" },
            new[] { "Tisk", "SettingsGlobal", "strNazevTiskarny", "p", "Tiskárna účtenek" },
            new[] { "Tisk", "SettingsGlobal", "intTypUctenky", "i", "Typ účtenky (0 plná, 1 krátká)" },
            new[] { "Tisk", "SettingsGlobal", "boolNahledPredTiskem", "b", "Náhled před tiskem" },
            new[] { "Tisk", "SettingsGlobal", "boolTiskBezDPH", "b", "Tisknout účtenku bez DPH" },
            new[] { "Tisk", "SettingsGlobal", "boolNetisknoutDIC", "b", "Netisknout DIČ" },
            new[] { "Tisk", "SettingsGlobal", "boolTisknoutCyravex", "b", "Tisknout Cyravex" },
            new[] { "Tisk", "SettingsExAdmin", "ExNoPrintZeroPrice", "b", "Netisknout položky s nulovou cenou" },
            new[] { "EET", "SettingsGlobal", "strCertPath", "t", "Soubor certifikátu (.p12)" },
            new[] { "EET", "SettingsGlobal", "strCertPass", "h", "Heslo certifikátu" },
            new[] { "EET", "SettingsGlobal", "intTestovaciProstredi", "b", "Testovací prostředí EET" },
            new[] { "EET", "SettingsGlobal", "boolBeznyRezimET", "b", "Běžný režim evidence" },
            new[] { "EET", "SettingsGlobal", "boolKartouBezEET", "b", "Platby kartou neevidovat" },
            new[] { "EET", "SettingsGlobal", "strEETUrl", "t", "Adresa služby EET" },
            new[] { "Program", "SettingsGlobal", "boolVypnoutZvuky", "b", "Vypnout zvuky" },
            new[] { "Program", "SettingsGlobal", "intNapovedaZpozdeni", "i", "Zpoždění nápovědy (ms)" },
            new[] { "Program", "SettingsGlobal", "boolScaleTilesText", "b", "Přizpůsobit text dlaždic" },
            new[] { "Program", "SettingsExInternal", "ScaleTilesSkupinyFontSize", "f", "Písmo dlaždic skupin" },
            new[] { "Program", "SettingsExInternal", "ScaleTilesItemsFontSize", "f", "Písmo dlaždic položek" },
            new[] { "Program", "SettingsExAdmin", "ExInputBackgroundColor", "c", "Barva vstupních polí" },
            new[] { "Program", "SettingsExAdmin", "ExInputBackgroundColorEdit", "c", "Barva polí při úpravě" },
            new[] { "Program", "SettingsExAdmin", "ExInputBackgroundColorNew", "c", "Barva polí nového záznamu" },
            new[] { "Program", "SettingsExAdmin", "ExNoEANEncoding", "b", "Nepřevádět EAN z kláves horní řady" },
            new[] { "Program", "SettingsGlobal", "strServisUrl", "t", "Adresa služby licencí a aktualizací", Form1.VychoziServisUrl },
        };

        /// <summary>
        /// Receives every row whose section is SettingsGlobal; all other rows go to iniSettingsEx.
        /// </summary>
        private readonly Ini.IniFile iniSettings;
        private readonly Ini.IniFile iniSettingsEx;
        /// <summary>
        /// Keys are the row arrays themselves, compared by reference. This works because the same
        /// polozky instances are used to fill and to read the dictionary.
        /// </summary>
        private readonly Dictionary<string[], Control> prvky = new Dictionary<string[], Control>();

        public Nastaveni(Ini.IniFile iniSettings, Ini.IniFile iniSettingsEx)
        {
            this.iniSettings = iniSettings;
            this.iniSettingsEx = iniSettingsEx;
            this.Text = "Nastavení programu";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.MinimizeBox = false;
            this.Size = new Size(620, 520);

            TabControl zalozky = new TabControl { Dock = DockStyle.Fill };
            foreach (string[] p in polozky)
            {
                // The TabPages indexer finds a page by key. The first row of each tab name creates
                // the page and its two-column table, and later rows reuse it, so tabs appear in
                // the order of their first row.
                TabPage stranka = zalozky.TabPages[p[0]];
                if (stranka == null)
                {
                    zalozky.TabPages.Add(p[0], p[0]);
                    stranka = zalozky.TabPages[p[0]];
                    stranka.Controls.Add(new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(6) });
                }
                TableLayoutPanel tabulka = (TableLayoutPanel)stranka.Controls[0];
                string hodnota = this.Ini(p).IniReadValue(p[1], p[2]);
                // Only rows with a sixth field have a fallback, used when the file holds no value
                // or an empty one; saving then writes that fallback to the file.
                if (hodnota == "" && p.Length > 5) hodnota = p[5];
                Control prvek;
                if (p[3] == "b")
                {
                    // The box is checked for "1" or any casing of "true". Anything else, including
                    // empty, leaves it unchecked, and saving always writes "1" or "0".
                    prvek = new CheckBox { Text = p[4], AutoSize = true, Checked = hodnota == "1" || hodnota.Equals("true", StringComparison.OrdinalIgnoreCase) };
                    tabulka.Controls.Add(prvek);
                    // Spanning both columns gives a checkbox a whole row, so the label and control
                    // pairs that follow stay in the two columns.
                    tabulka.SetColumnSpan(prvek, 2);
                }
                else
                {
                    // Printer rows get an editable combo box, password rows get a masked text box,
                    // and all other rows get a plain text box.
                    prvek = p[3] == "p" ? new ComboBox() : (Control)new TextBox { UseSystemPasswordChar = p[3] == "h" };
                    prvek.Text = hodnota;
                    prvek.Width = 340;
                    if (p[3] == "p") this.NabidniTiskarny((ComboBox)prvek);
                    tabulka.Controls.Add(new Label { Text = p[4], AutoSize = true, Anchor = AnchorStyles.Left });
                    tabulka.Controls.Add(prvek);
                }
                prvek.Name = p[2];
                this.prvky[p] = prvek;
            }

            FlowLayoutPanel tlacitka = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 38 };
            Button btnZrusit = new Button { Name = "btnZrusit", Text = "Zrušit", DialogResult = DialogResult.Cancel };
            Button btnUlozit = new Button { Name = "btnUlozit", Text = "Uložit" };
            btnUlozit.Click += new EventHandler(this.btnUlozit_Click);
            tlacitka.Controls.Add(btnZrusit);
            tlacitka.Controls.Add(btnUlozit);
            this.CancelButton = btnZrusit;
            // The tab control is added before the button panel for two reasons. It stays at
            // Controls[0], which the save handler reads, and the bottom panel, added later, is
            // docked first, so the filled tabs take only the space left.
            this.Controls.Add(zalozky);
            this.Controls.Add(tlacitka);
        }

        private Ini.IniFile Ini(string[] polozka)
        {
            // SettingsExAdmin and SettingsExInternal rows both go to the second file, as separate
            // sections in it.
            return polozka[1] == "SettingsGlobal" ? this.iniSettings : this.iniSettingsEx;
        }

        private void NabidniTiskarny(ComboBox combo)
        {
            // If listing stops part way, the printers added so far stay in the list.
            try
            {
                foreach (string tiskarna in PrinterSettings.InstalledPrinters)
                {
                    combo.Items.Add(tiskarna);
                }
            }
            catch (Exception)
            {
                // bez tiskového systému lze název tiskárny jen napsat
            }
        }

        /// <summary>
        /// Zkontroluje čísla a barvy; při chybě označí pole a nic nezapíše. Jinak zapíše všechny hodnoty do ini.
        /// </summary>
        private void btnUlozit_Click(object sender, EventArgs e)
        {
            foreach (KeyValuePair<string[], Control> p in this.prvky)
            {
                string text = p.Value.Text.Trim();
                int cele;
                float cislo;
                // Empty "i" and "c" fields pass. An empty "f" field fails because parsing fails,
                // and "f" also rejects zero and negatives. A comma counts as the decimal point, so
                // "1,5" passes as 1.5.
                bool chyba = p.Key[3] == "i" && text != "" && !int.TryParse(text, out cele)
                    || p.Key[3] == "f" && (!float.TryParse(text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out cislo) || cislo <= 0)
                    || p.Key[3] == "c" && text != "" && !this.JeBarva(text);
                if (chyba)
                {
                    MessageBox.Show(this, "Hodnota \"" + text + "\" u položky \"" + p.Key[4] + "\" není platná.", "Nastavení programu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ((TabControl)this.Controls[0]).SelectedTab = (TabPage)p.Value.Parent.Parent;
                    p.Value.Focus();
                    // Checking stops at the first bad field and the form stays open; later fields
                    // are checked on the next click.
                    return;
                }
            }
            foreach (KeyValuePair<string[], Control> p in this.prvky)
            {
                CheckBox zaskrtnuti = p.Value as CheckBox;
                // Decimal "f" values are stored with a dot, so "1,5" becomes "1.5". Other fields
                // are stored trimmed.
                string hodnota = zaskrtnuti != null ? (zaskrtnuti.Checked ? "1" : "0") : p.Key[3] == "f" ? p.Value.Text.Trim().Replace(',', '.') : p.Value.Text.Trim();
                // Every row is written, even an unchanged one, so any missing key is created in
                // its file.
                this.Ini(p.Key).IniWriteValue(p.Key[1], p.Key[2], hodnota);
            }
            this.DialogResult = DialogResult.OK;
        }

        private bool JeBarva(string text)
        {
            try
            {
                // Any text that ColorTranslator.FromHtml accepts counts as a colour, for example
                // "#FF0000" or a known colour name; the parsed colour is discarded.
                ColorTranslator.FromHtml(text);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
