/*
 * Handles the main window's tool commands: restoring and saving the look, taking and restoring
 * data backups, opening help and support targets, showing the license, checking for updates,
 * repairing stored dates and managing users. NactiVzhled runs at startup and reads the keys in the
 * SettingsExInternal section of iniSettingsEx. The ribbon and menu handlers write those same keys
 * back whenever the user changes something, so the next start restores that state. Backup and
 * restore both work on the live sqlConn through a temporary database file. Changes to settings
 * files are followed by NactiNastaveni, and a restore is also followed by NactiData, so the open
 * window shows the new values.
 */
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraGrid.Views.Grid;

namespace ZenroVex
{
    // Nastavení, vzhled a rozložení, záloha dat, uživatelé, nápověda a program.
    public partial class Form1
    {
        public string SettingsEETUrl;             // strEETUrl (adresa služby EET)
        public string SettingsServisUrl;          // strServisUrl (služba licencí a aktualizací, UpdateService a cyravex)
        /// <summary>
        /// Used by barCheckUpdate_ItemClick whenever SettingsServisUrl is null or empty.
        /// </summary>
        public const string VychoziServisUrl = "http://127.0.0.1:8737/";

        // Vzhled se ukládá do settingsEx.ini, sekce SettingsExInternal; rozložení panelů do data\workspace.xml.
        private const string SekceVzhled = "SettingsExInternal";
        /// <summary>
        /// Read once from the assembly version. It is shown in the About box and sent to the update
        /// service.
        /// </summary>
        private static readonly string Verze = typeof(Form1).Assembly.GetName().Version.ToString();
        /// <summary>
        /// These exact strings are passed to SetSkinStyle and stored in the ini. NactiVzhled
        /// compares the stored value against them, so renaming one makes an older saved value fall
        /// back to the light theme.
        /// </summary>
        private const string TemaSvetle = "Office 2013 Light Gray", TemaSede = "Office 2013 Dark Gray", TemaModre = "Office 2010 Blue";

        /// <summary>
        /// Při startu vrátí naposledy použité rozložení panelů, zobrazení, téma a sbalení pásu karet; rozložení je zamčené.
        /// </summary>
        private void NactiVzhled()
        {
            Ini.IniFile ini = this.iniSettingsEx;
            // An empty name means no layout was ever saved, so the designer layout stays.
            string nazev = ini.IniReadValue(SekceVzhled, "Rozlozeni");
            // The layout is applied only if loading workspace.xml succeeds. A name with no
            // matching file entry leaves the designer layout in place.
            if (nazev != "" && this.workspaceManager.LoadWorkspace(nazev, this.dataPath + "workspace.xml"))
            {
                this.workspaceManager.ApplyWorkspace(nazev);
            }
            (ini.IniReadValue(SekceVzhled, "Zobrazeni") == "Velke" ? this.barCheckItemViewLarge : this.barCheckItemViewCompact).Checked = true;
            string tema = ini.IniReadValue(SekceVzhled, "Tema");
            // Any value other than the gray or blue name becomes the light theme, including an
            // empty or unknown value. For example, an empty Tema gives TemaSvetle, and a stored
            // "Office 2010 Blue" is kept as it is.
            tema = tema == TemaSede || tema == TemaModre ? tema : TemaSvetle;
            (tema == TemaSede ? this.barCheckItemSkinDark : tema == TemaModre ? this.barCheckItemSkinBlue : this.barCheckItemSkinLight).Checked = true;
            this.defaultLookAndFeel1.LookAndFeel.SetSkinStyle(tema);
            // Startup always comes up locked. The dock-guide, popup and floating handlers below
            // also treat the layout as locked whenever barCheckItemUnlockWorkspace is unchecked.
            this.ZamkniRozlozeni(true);
            // Reads the same key that ribbonControl3_MinimizedChanged writes as "1" or "0".
            this.ribbonControl3.Minimized = IniBool(ini, SekceVzhled, "RibbonMinimized");
        }

        private void ribbonControl3_SelectedPageChanging(object sender, DevExpress.XtraBars.Ribbon.RibbonPageChangingEventArgs e)
        {
            // Runs before the switch, so it records the page being left. SelectedPageChanged then
            // compares this name with the Faktury page. It is null when no page was selected.
            this.ribbonPreviousPage = this.ribbonControl3.SelectedPage?.Name;
        }

        /// <summary>
        /// Karta Faktury ukáže v panelu účtenky fakturu (panelFaktura) a seznam faktur; návrat z ní vrátí účtenku.
        /// </summary>
        private void ribbonControl3_SelectedPageChanged(object sender, EventArgs e)
        {
            // Showing one panel and hiding the other keeps exactly one of the invoice and receipt
            // panels visible in the checkout dock panel.
            bool faktury = this.ribbonControl3.SelectedPage == this.ribbonPageFaktury;
            this.panelFaktura.Visible = faktury;
            this.panelUctenka.Visible = !faktury;
            this.dpCheckout.Text = faktury ? "Faktura" : "Účtenka";
            if (faktury)
            {
                this.panelFaktura.BringToFront();
                this.tabbedView1.ActivateDocument(this.dpFaktury);
            }
            else if (this.ribbonPreviousPage == this.ribbonPageFaktury.Name)
            {
                // Focus returns to the code entry box only when the user comes back from Faktury.
                // Switching between other pages leaves focus where it was.
                this.teCheckoutByKod.Focus();
            }
        }

        private void ribbonControl3_MinimizedChanged(object sender, EventArgs e)
        {
            this.iniSettingsEx.IniWriteValue(SekceVzhled, "RibbonMinimized", this.ribbonControl3.Minimized ? "1" : "0");
        }

        /// <summary>
        /// Okno nastavení zapíše ini soubory; program je hned načte znovu a překreslí dlaždice ceníku.
        /// </summary>
        private void barButtonItemSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog is disposed before the settings are reloaded. Cancel returns early, so
            // nothing is written and nothing is reloaded.
            using (Nastaveni okno = new Nastaveni(this.iniSettings, this.iniSettingsEx))
            {
                if (okno.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }
            // NactiNastaveni nastaví i okno podle ini: nejdřív tam zapsat jeho nynější polohu
            Rectangle poloha = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
            // The value is stored as X;Y;Width;Height;Maximized. For example, a maximized window
            // whose normal rectangle is 100,50,1024,768 is stored as "100;50;1024;768;1". The
            // section string is the same as SekceVzhled.
            this.iniSettingsEx.IniWriteValue("SettingsExInternal", "Okno", string.Join(";", poloha.X, poloha.Y, poloha.Width, poloha.Height, this.WindowState == FormWindowState.Maximized ? 1 : 0));
            this.NactiNastaveni();
            // The price-list data source is refilled so the tiles pick up the reloaded settings.
            this.dsSqlPokladnickaCenik.Fill();
        }

        private void btnBackupDB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The name has one-second resolution. A second backup within the same second makes
            // FileMode.CreateNew in ZalohujData throw IOException, which the catch below reports.
            string soubor = this.archivPath + "zaloha_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".zip";
            try
            {
                this.ZalohujData(soubor);
                MessageBox.Show(this, "Data jsou zálohovaná do souboru\r\n" + soubor, "Zálohovat data", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is SQLiteException)
            {
                MessageBox.Show(this, "Zálohu se nepodařilo vytvořit.\r\n" + ex.Message, "Zálohovat data", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Zip s kopií databáze (enterdata.db, pořízenou za běhu přes SQLite backup) a ini soubory ze složky dat.
        /// </summary>
        private void ZalohujData(string soubor)
        {
            // GetTempFileName creates an empty file. SQLite opens a zero-length file as an empty
            // database, which the backup call then fills.
            string kopie = Path.GetTempFileName();
            try
            {
                using (SQLiteConnection cil = new SQLiteConnection("Data Source=" + kopie + ";Version=3;"))
                {
                    cil.Open();
                    // A page count of -1 copies every page in one step from the open connection,
                    // so the program does not have to close its database. The using block closes
                    // the copy before it is read into the zip.
                    this.sqlConn.BackupDatabase(cil, "main", "main", -1, null, 0);
                }
                // CreateNew never overwrites an existing archive; it throws IOException instead.
                using (ZipArchive zip = new ZipArchive(new FileStream(soubor, FileMode.CreateNew), ZipArchiveMode.Create))
                {
                    // The database copy goes first, followed by every .ini file directly in
                    // dataPath. Subfolders are not searched.
                    foreach (string f in new[] { kopie }.Concat(Directory.GetFiles(this.dataPath, "*.ini")))
                    {
                        // FileShare.ReadWrite lets the program read ini files that are open
                        // elsewhere. The temporary copy is stored under the fixed name
                        // enterdata.db, which restore looks for; the other files keep their own
                        // names.
                        using (Stream z = new FileStream(f, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), na = zip.CreateEntry(f == kopie ? "enterdata.db" : Path.GetFileName(f)).Open())
                        {
                            z.CopyTo(na);
                        }
                    }
                }
            }
            finally
            {
                // Runs on both success and failure, so the temporary database copy does not stay
                // behind.
                File.Delete(kopie);
            }
        }

        /// <summary>
        /// Po dotazu vrátí databázi a ini soubory ze zvolené zálohy a znovu načte nastavení a data.
        /// </summary>
        private void btnRestoreBackupDB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string soubor;
            using (OpenFileDialog dialog = new OpenFileDialog { Title = "Obnovit data ze zálohy", InitialDirectory = this.archivPath, Filter = "Zálohy dat (*.zip)|*.zip" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                soubor = dialog.FileName;
            }
            if (MessageBox.Show(this, "Data programu budou nahrazena zálohou\r\n" + soubor + "\r\nZměny provedené od jejího vytvoření se ztratí. Pokračovat?", "Obnovit data ze zálohy", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }
            // The temporary file exists before the try block, so the finally block always has a
            // file to delete.
            string kopie = Path.GetTempFileName();
            try
            {
                using (ZipArchive zip = new ZipArchive(File.OpenRead(soubor), ZipArchiveMode.Read))
                {
                    // The name must match exactly the entry name that ZalohujData writes. A zip
                    // without that entry throws InvalidDataException, which is reported by the
                    // catch filter below.
                    ZipArchiveEntry db = zip.GetEntry("enterdata.db");
                    if (db == null)
                    {
                        throw new InvalidDataException("Soubor neobsahuje zálohu databáze.");
                    }
                    // The entry is extracted to a real file first, because SQLite opens databases
                    // by path and not from a stream.
                    using (Stream z = db.Open(), na = File.Create(kopie))
                    {
                        z.CopyTo(na);
                    }
                    using (SQLiteConnection zdroj = new SQLiteConnection("Data Source=" + kopie + ";Version=3;"))
                    {
                        zdroj.Open();
                        // The direction is reversed compared with backup: the extracted file is
                        // copied over the live sqlConn database in place, so the existing
                        // connection stays usable.
                        zdroj.BackupDatabase(this.sqlConn, "main", "main", -1, null, 0);
                    }
                    // The FullName == Name test accepts only entries at the root of the archive,
                    // so an entry inside a folder is never written. The extension check ignores
                    // case, and each matching file overwrites the file of the same name in
                    // dataPath.
                    foreach (ZipArchiveEntry ini in zip.Entries.Where(x => x.FullName == x.Name && x.Name.EndsWith(".ini", StringComparison.OrdinalIgnoreCase)))
                    {
                        using (Stream z = ini.Open(), na = File.Create(this.dataPath + ini.Name))
                        {
                            z.CopyTo(na);
                        }
                    }
                }
                // Settings are reloaded first and data second, so the data is loaded under the
                // restored settings.
                this.NactiNastaveni();
                this.NactiData();
                MessageBox.Show(this, "Data jsou obnovená ze zálohy.", "Obnovit data ze zálohy", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidDataException || ex is UnauthorizedAccessException || ex is SQLiteException)
            {
                MessageBox.Show(this, "Data se ze zálohy nepodařilo obnovit.\r\n" + ex.Message, "Obnovit data ze zálohy", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                File.Delete(kopie);
            }
        }

        private void barCheckItemViewCompact_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // CheckedChanged fires both for the item being checked and for the one being
            // unchecked. Only the item that became checked acts, so each change applies once.
            if (this.barCheckItemViewCompact.Checked) this.NastavZobrazeni(false);
        }

        private void barCheckItemViewLarge_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.barCheckItemViewLarge.Checked) this.NastavZobrazeni(true);
        }

        /// <summary>
        /// Velké řádky tabulek a dotykové ovládání (dialogy ukazují klávesnici), nebo kompaktní řádky.
        /// </summary>
        private void NastavZobrazeni(bool velke)
        {
            // Sets the shared touch flag that the dialogs read.
            this.TouchControll = velke;
            foreach (GridView v in new[] { this.gvCheckout, this.gvPriceList, this.gvRozprac, this.gvStoly, this.gvFaktury })
            {
                // 40 gives large touch-size rows. In a DevExpress GridView, -1 returns rows to
                // automatic height.
                v.RowHeight = velke ? 40 : -1;
            }
            this.iniSettingsEx.IniWriteValue(SekceVzhled, "Zobrazeni", velke ? "Velke" : "Kompaktni");
        }

        /// <summary>
        /// Odemknout rozložení panelů: panely lze přesouvat, uvolnit a zavírat. Zamčení uloží rozložení, jak je.
        /// </summary>
        private void barCheckItemLockWorkspace_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The menu item means unlocked, so the locked state is its opposite.
            bool zamceno = !this.barCheckItemUnlockWorkspace.Checked;
            this.ZamkniRozlozeni(zamceno);
            if (zamceno)
            {
                string nazev = this.iniSettingsEx.IniReadValue(SekceVzhled, "Rozlozeni");
                // Locking without any saved layout name stores the current arrangement as
                // "Zakladni".
                this.UlozRozlozeni(nazev == "" ? "Zakladni" : nazev);
            }
        }

        private void ZamkniRozlozeni(bool zamceno)
        {
            // Only root panels are changed; documents in the tabbed view are handled in the next
            // loop.
            foreach (DockPanel p in this.dockManager1.RootPanels)
            {
                p.Options.AllowFloating = !zamceno;
                p.Options.ShowCloseButton = !zamceno;
            }
            foreach (DevExpress.XtraBars.Docking2010.Views.Tabbed.Document d in this.tabbedView1.Documents.OfType<DevExpress.XtraBars.Docking2010.Views.Tabbed.Document>())
            {
                // DevExpress document properties take DefaultBoolean rather than bool.
                d.Properties.AllowFloat = zamceno ? DefaultBoolean.False : DefaultBoolean.True;
                d.Properties.AllowClose = zamceno ? DefaultBoolean.False : DefaultBoolean.True;
            }
        }

        private void tabbedView1_ShowingDockGuides(object sender, DevExpress.XtraBars.Docking2010.Views.ShowingDockGuidesEventArgs e)
        {
            if (this.barCheckItemUnlockWorkspace.Checked) return;
            // While the layout is locked, every dock hint is disabled, so a dragged panel has
            // nowhere to drop.
            foreach (DockHint h in Enum.GetValues(typeof(DockHint)))
            {
                e.Configuration.Disable(h);
            }
        }

        private void tabbedView1_PopupMenuShowing(object sender, DevExpress.XtraBars.Docking2010.Views.PopupMenuShowingEventArgs e)
        {
            // Cancels the tab context menu while the layout is locked.
            e.Cancel = !this.barCheckItemUnlockWorkspace.Checked;
        }

        private void tabbedView1_BeginFloating(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventArgs e)
        {
            // Refuses to float a document while the layout is locked.
            e.Cancel = !this.barCheckItemUnlockWorkspace.Checked;
        }

        // Rozložení: účtenka vpravo nebo vlevo a skryté panely; seznam faktur zůstává vždy.
        private void barButtonLoadWorkspaceDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // No panels are listed, so every root panel becomes visible.
            this.NastavRozlozeni("Zakladni", DockingStyle.Right);
        }

        private void barButtonLoadWorkspace1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.NastavRozlozeni("Klavesnice", DockingStyle.Right, this.dpTiles, this.dpKeyboard);
        }

        private void barButtonLoadWorkspace3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.NastavRozlozeni("DotykovyVpravo", DockingStyle.Right, this.dpPricelist);
        }

        private void barButtonItemLoadWorkspace2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.NastavRozlozeni("DotykovyVlevo", DockingStyle.Left, this.dpPricelist);
        }

        private void barButtonItemLoadWorkspaceSimple_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // For example, this layout hides five panels. Choosing Zakladni afterwards shows all
            // of them again, because NastavRozlozeni sets every unlisted panel to visible.
            this.NastavRozlozeni("Jednoduchy", DockingStyle.Right, this.dpTiles, this.dpKeyboard, this.dpRozprac, this.dpStoly, this.dpInfo);
        }

        private void barButtonItemLoadWorkspaceSimpleTouch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.NastavRozlozeni("JednoduchyDotykovy", DockingStyle.Right, this.dpPricelist, this.dpRozprac, this.dpStoly, this.dpInfo);
        }

        private void NastavRozlozeni(string nazev, DockingStyle uctenka, params DockPanel[] skryte)
        {
            foreach (DockPanel p in this.dockManager1.RootPanels)
            {
                // Panels are set explicitly both ways, so a layout never inherits hidden panels
                // from the previous one.
                p.Visibility = skryte.Contains(p) ? DockVisibility.Hidden : DockVisibility.Visible;
            }
            // Moves the checkout panel to the given side before the layout is captured.
            this.dpCheckout.Dock = uctenka;
            this.UlozRozlozeni(nazev);
        }

        /// <summary>
        /// Zachytí rozložení panelů do workspaceManager a uloží ho (data\workspace.xml) jako to, které se vrátí při startu.
        /// </summary>
        private void UlozRozlozeni(string nazev)
        {
            // Capture must come before save, otherwise the file would hold the previously captured
            // state.
            this.workspaceManager.CaptureWorkspace(nazev);
            this.workspaceManager.SaveWorkspace(nazev, this.dataPath + "workspace.xml");
            // This key is what NactiVzhled reads at startup to pick the layout.
            this.iniSettingsEx.IniWriteValue(SekceVzhled, "Rozlozeni", nazev);
        }

        private void barCheckItemSkinLight_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.NastavTema(this.barCheckItemSkinLight, TemaSvetle);
        }

        private void barCheckItemSkinDark_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.NastavTema(this.barCheckItemSkinDark, TemaSede);
        }

        private void barCheckItemSkinBlue_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.NastavTema(this.barCheckItemSkinBlue, TemaModre);
        }

        private void NastavTema(BarCheckItem polozka, string tema)
        {
            // The item being unchecked also raises CheckedChanged. Returning here stops it from
            // reapplying its own theme after the new one is set.
            if (!polozka.Checked) return;
            this.defaultLookAndFeel1.LookAndFeel.SetSkinStyle(tema);
            this.iniSettingsEx.IniWriteValue(SekceVzhled, "Tema", tema);
        }

        // Nápověda a podpora: cíle v instParam.ini, sekce [Podpora] (soubor ve složce programu nebo adresa).
        private void btnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.OtevriPodporu(this.Podpora("Napoveda", "Napoveda.pdf"), "Příručka");
        }

        private void btnFAQ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.OtevriPodporu(this.Podpora("CasteDotazy", "CasteDotazy.pdf"), "Časté dotazy");
        }

        private void btnEmailHotline_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string adresa = this.Podpora("Email", "");
            // EscapeDataString encodes the spaces and Czech letters of the subject as %XX
            // sequences. An empty address passes "" on, so OtevriPodporu reports that no address
            // is set.
            this.OtevriPodporu(adresa == "" ? "" : "mailto:" + adresa + "?subject=" + Uri.EscapeDataString("Dotaz k programu ENTER pokladna"), "E-mail technické podpoře");
        }

        private void btnTeamViewer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.OtevriPodporu(this.Podpora("VzdalenaPodpora", "TeamViewerQS.exe"), "Program pro vzdálené ovládání");
        }

        private string Podpora(string klic, string vychozi)
        {
            string cil = this.iniInstParam.IniReadValue("Podpora", klic);
            // A missing key and an empty value are treated the same way: both give the default.
            return cil == "" ? vychozi : cil;
        }

        /// <summary>
        /// Otevře adresu nebo soubor programem, který je k tomu v systému určený; když chybí cíl nebo takový program, řekne to.
        /// </summary>
        private void OtevriPodporu(string cil, string co)
        {
            if (cil == "")
            {
                MessageBox.Show(this, co + ": adresa není zadaná (instParam.ini, sekce [Podpora]).", co, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Anything containing "://" or starting with mailto: is passed to the shell unchanged.
            // Everything else is treated as a file path.
            if (!cil.Contains("://") && !cil.StartsWith("mailto:", StringComparison.OrdinalIgnoreCase))
            {
                // A relative value is joined to programPath. For example, the default
                // "Napoveda.pdf" becomes programPath + "Napoveda.pdf".
                cil = Path.IsPathRooted(cil) ? cil : programPath + cil;
                if (!File.Exists(cil))
                {
                    MessageBox.Show(this, co + ": soubor " + cil + " na tomto počítači není.", co, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            try
            {
                // Process.Start can return null when no new process is started, hence the null
                // check. Dispose releases only the handle; it does not close the opened program.
                Process.Start(cil)?.Dispose();
            }
            catch (Exception ex) when (ex is Win32Exception || ex is InvalidOperationException || ex is FileNotFoundException)
            {
                MessageBox.Show(this, co + ": na tomto počítači není program, který by otevřel\r\n" + cil, co, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Verze programu a licenční údaje z reg\lic.ini.
        /// </summary>
        private void btnAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Lines are trimmed, and only key=value lines are kept; lines starting with ";" or "#"
            // are skipped. A missing file gives an empty array, which produces the no-license
            // message.
            string[] licence = File.Exists(this.iniLic.path)
                ? File.ReadAllLines(this.iniLic.path).Select(r => r.Trim()).Where(r => r.Contains("=") && !r.StartsWith(";") && !r.StartsWith("#")).ToArray()
                : new string[0];
            MessageBox.Show(this, "ENTER pokladna\r\nVerze programu: " + Verze + "\r\n\r\n"
                + (licence.Length == 0 ? "Licence: program nemá zadanou licenci." : "Licence:\r\n" + string.Join("\r\n", licence)),
                "O programu", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Zeptá se služby aktualizací (UpdateService na adrese strServisUrl) s licencí, počítačem a verzí a ukáže její odpověď.
        /// </summary>
        private void barCheckUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Trimming the trailing "/" makes a configured address give the same service path
            // whether or not it ends with a slash.
            string adresa = (string.IsNullOrEmpty(this.SettingsServisUrl) ? VychoziServisUrl : this.SettingsServisUrl).TrimEnd('/') + "/UpdateService.asmx";
            string odpoved;
            // The wait cursor is restored in finally, even when the service call throws.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The timeout is 15000 ms, so an unreachable service fails after about 15 seconds.
                // The client object is kept in the updateService field.
                this.updateService = new WebUpdateService.UpdateService(adresa) { Timeout = 15000 };
                // The license check runs only after CheckService reports true. It sends the key
                // from the Licence section, a hash of the machine name and Verze, and the
                // service's returned text is shown as it is.
                odpoved = !this.updateService.CheckService() ? "Služba aktualizací teď nepracuje."
                    : this.updateService.CheckLicEnterEx1(this.iniLic.IniReadValue("Licence", "Klic"), PCFingerPrint.GetHash(Environment.MachineName), Verze);
            }
            catch (Exception ex) when (ex is WebException || ex is SoapException || ex is InvalidOperationException)
            {
                odpoved = "Službu aktualizací (" + adresa + ") se nepodařilo kontaktovat.\r\n" + ex.Message;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            MessageBox.Show(this, "Verze programu: " + Verze + "\r\n" + odpoved, "Zkontrolovat aktualizace", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // Nepropojené tlačítko bez popisu: kód mu žádnou práci neurčuje.
        private void btnZkusebni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }

        /// <summary>
        /// Opravit data a časy: texty dat v archivu prodejů a pohybech pokladny převede do tvaru dd.MM.yyyy HH:mm:ss,
        /// který čtou sestavy (SestavaUzaverka bere den, měsíc, rok a čas z pevných pozic).
        /// </summary>
        private void barRepairDates_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int opraveno = 0;
            // Each pair is a table and a date column. Every pair goes through the same read, parse
            // and update steps.
            foreach (string[] s in new[] { new[] { "prodejArchiv", "Datum" }, new[] { "prodejArchiv", "DatumOdesl" }, new[] { "pokladna", "Datum" } })
            {
                // Only rows with a non-empty value are read. The table and column names come from
                // the fixed array above.
                foreach (System.Data.DataRow r in this.DbTable("SELECT ID, " + s[1] + " AS Datum FROM " + s[0] + " WHERE " + s[1] + " <> ''").Rows)
                {
                    string text = Convert.ToString(r["Datum"]).Trim();
                    DateTime datum;
                    // Czech formats are tried first and invariant ones second. Text that neither
                    // culture can parse is skipped and left unchanged.
                    if (!DateTime.TryParse(text, CultureInfo.GetCultureInfo("cs-CZ"), DateTimeStyles.AllowWhiteSpaces, out datum)
                        && !DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out datum))
                    {
                        continue;
                    }
                    string spravne = datum.ToString(FormatDatumu, CultureInfo.InvariantCulture);
                    // The comparison uses the untrimmed stored text, so a value that differs only
                    // by surrounding spaces is still rewritten. Rows already in the target form
                    // cause no UPDATE.
                    if (spravne != Convert.ToString(r["Datum"]))
                    {
                        // The value and the ID are passed as parameters. The counter adds what
                        // DbExec returns for each update.
                        opraveno += this.DbExec("UPDATE " + s[0] + " SET " + s[1] + " = @p0 WHERE ID = @p1", spravne, r["ID"]);
                    }
                }
            }
            MessageBox.Show(this, "Opravených údajů: " + opraveno, "Opravit data a časy", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void barUzivatele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (Uzivatele okno = new Uzivatele(this))
            {
                okno.ShowDialog(this);
            }
            // Runs however the dialog was closed, so the in-memory user table always matches the
            // database.
            this.NactiUzivatele();
        }

        private void NactiUzivatele()
        {
            System.Data.DataTable uzivatele = this.dataSetMain.Tables[0];
            // Clearing before Fill stops rows from being duplicated on each reload.
            uzivatele.Clear();
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter("SELECT UserName, UserNick, CodeHash, Rights FROM uzivatele", this.sqlConn))
            {
                adapter.Fill(uzivatele);
            }
        }

        /// <summary>
        /// Odhlásí uživatele a požádá o přihlášení; bez přihlášení se program ukončí jako při startu.
        /// </summary>
        private void btnLogOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This is the table that NactiUzivatele fills. With no users there is nobody to log in
            // as, so the current session is kept.
            if (this.dataSetMain.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show(this, "Nejsou zadaní žádní uživatelé, program přihlášení nevyžaduje. Uživatele přidáte ve Správě uživatelů.", "Odhlásit se", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The identity is cleared before the dialog opens, so no user remains set while the
            // login prompt is shown.
            this.UserName = this.UserNick = this.UserRestrictions = null;
            using (PopupDialog login = new PopupDialog(this, "Přihlášení", "Zadejte heslo:", "", DevExpress.XtraEditors.Mask.MaskType.None, "login password"))
            {
                if (login.ShowDialog(this) != DialogResult.OK)
                {
                    // Cancelling the login ends the program.
                    Application.Exit();
                }
            }
        }

        // Export pro aplikaci Mobilní číšník (skryté tlačítko): kód neurčuje, co a v jakém tvaru vyvézt.
        private void btnExporMobilniCisnik_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }

        // Mobilní objednávky (skryté, s časovačem a počtem mobilniObjednavkyCount): kód neurčuje, odkud objednávky přicházejí.
        private void btnMobileObjednavky_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }

        private void mobilniObjednavkyTimer_Tick(object sender, EventArgs e) { }
    }
}
