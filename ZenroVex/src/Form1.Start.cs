/*
 * Starts and shuts down the main form. Load shows a splash, forces a dot decimal separator on the
 * UI thread, then resolves the folders, reads the ini settings and window placement, and opens or
 * creates the SQLite database before loading users, the price list and VAT rates. The steps run in
 * a fixed order: dataPath and regPath come from NastavCesty, the ini readers need them, and every
 * query needs the shared sqlConn and sqlCmd that OtevriDatabazi creates. Shown asks for a password
 * when any user exists. FormClosing guards an unfinished receipt, writes two flags and the window
 * bounds back to ini, and closes the connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace ZenroVex
{
    // Spuštění a ukončení programu: cesty, ini soubory, databáze, ceník, přihlášení.
    public partial class Form1
    {
        // Složka programu (s výchozími daty), i když ho spouští jiný proces.
        private static readonly string programPath = Path.GetDirectoryName(typeof(Form1).Assembly.Location) + Path.DirectorySeparatorChar;

        private void Form1_Load(object sender, EventArgs e)
        {
            // Shown closes the splash normally; on a database failure the catch below closes it
            // earlier.
            this.splash = new Splash();
            this.splash.Show();
            this.splash.Refresh();

            // Čísla se zapisují i čtou s desetinnou tečkou (PopupDialog vrací "12.50").
            this.customCulture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            this.customCulture.NumberFormat.NumberDecimalSeparator = ".";
            // Only this thread's culture changes, so 12.5m.ToString("0.00") gives "12.50" here
            // even under a Czech culture that would print "12,50".
            Thread.CurrentThread.CurrentCulture = this.customCulture;

            // Must run first, because dataPath, regPath and archivPath are set here and used by
            // every later step, including the error message below.
            this.NastavCesty();
            this.NactiNastaveni();
            this.NactiVzhled();
            // Only the database steps are guarded; an IOException from copying ini files in
            // NastavCesty is not caught here.
            try
            {
                this.OtevriDatabazi();
                this.NactiData();
                this.PripravFaktury();
                this.PripravProdej();
                this.NastavStoly();
                this.AktualizujFrontuEET();
            }
            catch (Exception ex) when (ex is SQLiteException || ex is IOException)
            {
                this.splash.Close();
                MessageBox.Show("Databázi " + this.dataPath + "enterdata.db se nepodařilo otevřít.\r\n" + ex.Message, "ENTER pokladna", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Posts Close to the message queue so it runs after Load has returned. FormClosing
                // then finds sqlConn missing or closed and skips the receipt check.
                this.BeginInvoke(new Action(this.Close));
            }
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // Load's catch may already have closed and disposed the splash.
            if (this.splash != null && !this.splash.IsDisposed)
            {
                this.splash.Close();
            }
            // Přihlášení se vyžaduje, jen když jsou zadaní uživatelé.
            if (this.dataSetMain != null && this.dataSetMain.Tables[0].Rows.Count > 0)
            {
                // dataSetMain is null when loading failed before NactiData. Tables[0] is uzivatele
                // because NactiData fills it first into a fresh DataSet.
                using (PopupDialog login = new PopupDialog(this, "Přihlášení", "Zadejte heslo:", "", DevExpress.XtraEditors.Mask.MaskType.None, "login password"))
                {
                    if (login.ShowDialog(this) != DialogResult.OK)
                    {
                        // Bez přihlášení se program ukončí (bez dotazu na otevřenou účtenku).
                        Application.Exit();
                        return;
                    }
                }
            }
            // Puts the cursor in the code entry box so a scanner or keyboard can enter items at
            // once.
            this.teCheckoutByKod.Focus();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The connection is null or closed when opening the database failed, so no query is
            // attempted.
            if (this.sqlConn != null && this.sqlConn.State == ConnectionState.Open)
            {
                this.sqlCmd.CommandText = "SELECT COUNT(*) FROM uctenka";
                // sqlCmd is shared, so parameters left by an earlier query must be removed.
                this.sqlCmd.Parameters.Clear();
                // Only a close started by the user asks; Application.Exit or a Windows shutdown
                // closes without the question.
                if (e.CloseReason == CloseReason.UserClosing && Convert.ToInt32(this.sqlCmd.ExecuteScalar()) > 0
                    && MessageBox.Show("Účtenka není ukončená. Položky zůstanou uložené pro příští spuštění.\r\nOpravdu chcete program ukončit?", "Ukončení programu", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    // Cancelling also skips saving the settings and closing the connection, which
                    // stays open for further use.
                    e.Cancel = true;
                    return;
                }
            }
            // iniSettings is null only if NactiNastaveni never ran; iniSettingsEx is created right
            // after it.
            if (this.iniSettings != null)
            {
                this.iniSettings.IniWriteValue("SettingsGlobal", "boolTiskBezDPH", this.SettingsTiskBezDPH ? "1" : "0");
                this.iniSettings.IniWriteValue("SettingsGlobal", "boolZadavatBezDPH", this.SettingsZadavatBezDPH ? "1" : "0");
                // RestoreBounds gives the normal-state size when the window is maximized or
                // minimized, so a maximized window saves e.g. "100;50;1024;768;1".
                Rectangle okno = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // NactiNastaveni reads this back and accepts it only with exactly five parts.
                this.iniSettingsEx.IniWriteValue("SettingsExInternal", "Okno", string.Join(";", okno.X, okno.Y, okno.Width, okno.Height, this.WindowState == FormWindowState.Maximized ? 1 : 0));
            }
            if (this.sqlConn != null)
            {
                this.sqlConn.Close();
            }
        }

        /// <summary>
        /// rootPath je složka programu, nebo složka zadaná parametrem "--data složka" či proměnnou
        /// prostředí ZENROVEX_DATA. Data leží v rootPath\data, do nové složky se zkopírují výchozí ini.
        /// </summary>
        private void NastavCesty()
        {
            // The environment variable is the fallback, and a "--data" argument overrides it.
            string slozka = Environment.GetEnvironmentVariable("ZENROVEX_DATA");
            string[] args = Environment.GetCommandLineArgs();
            // Stops one short of the end so args[i + 1] exists. A trailing "--data" with no value
            // is ignored, and the last pair given wins.
            for (int i = 0; i < args.Length - 1; i++)
            {
                if (args[i] == "--data") slozka = args[i + 1];
            }
            char sep = Path.DirectorySeparatorChar;
            // A relative folder resolves against the current directory. "D:\Pokladna" and
            // "D:\Pokladna\" both end as "D:\Pokladna\", giving dataPath "D:\Pokladna\data\".
            this.rootPath = Path.GetFullPath(string.IsNullOrEmpty(slozka) ? programPath : slozka).TrimEnd(sep) + sep;
            this.dataPath = this.rootPath + "data" + sep;
            this.archivPath = this.dataPath + "archiv" + sep;
            this.regPath = this.rootPath + "reg" + sep;
            // Creating archiv also creates the data folder above it, and nothing happens when they
            // already exist.
            Directory.CreateDirectory(this.archivPath);
            Directory.CreateDirectory(this.regPath);
            // Copies only ini files that are missing, so edited settings are never overwritten.
            // When rootPath is the program folder, source and target are the same files and
            // nothing is copied.
            foreach (string soubor in Directory.Exists(programPath + "data") ? Directory.GetFiles(programPath + "data", "*.ini") : new string[0])
            {
                if (!File.Exists(this.dataPath + Path.GetFileName(soubor)))
                {
                    File.Copy(soubor, this.dataPath + Path.GetFileName(soubor));
                }
            }
        }

        private void NactiNastaveni()
        {
            this.iniSettings = new Ini.IniFile(this.dataPath + "settings.ini");
            this.iniSettingsEx = new Ini.IniFile(this.dataPath + "settingsEx.ini");
            this.iniInstParam = new Ini.IniFile(this.dataPath + "instParam.ini");
            // Read from the program folder, not from the chosen data folder.
            this.iniInternalBuild = new Ini.IniFile(programPath + "data" + Path.DirectorySeparatorChar + "internalBuild.ini");
            this.iniLic = new Ini.IniFile(this.regPath + "lic.ini");

            const string g = "SettingsGlobal";
            Ini.IniFile ini = this.iniSettings;
            this.SettingsPlatceDPH = IniBool(ini, g, "boolPlatceDPH");
            // If the value is missing or not a number, TryParse leaves the field at 0.
            int.TryParse(ini.IniReadValue(g, "intNapovedaZpozdeni"), out this.SettingsPopupHintDelay);
            this.SettingsCertPath = ini.IniReadValue(g, "strCertPath");
            this.SettingsCertPass = ini.IniReadValue(g, "strCertPass");
            // The key has an int prefix but is read as a flag, so "1" means true.
            this.SettingsTestovaciProstredi = IniBool(ini, g, "intTestovaciProstredi");
            this.SettingsPrefixUctenka = ini.IniReadValue(g, "strPrefixUctenka");
            this.SettingsBeznyRezimET = IniBool(ini, g, "boolBeznyRezimET");
            this.SettingsFirmaEmail = ini.IniReadValue(g, "strFirmaEmail");
            this.SettingsFirmaNazev = ini.IniReadValue(g, "strFirmaNazev");
            this.SettingsFirmaUlice = ini.IniReadValue(g, "strFirmaUlice");
            this.SettingsFirmaPSC = ini.IniReadValue(g, "strFirmaPSC");
            this.SettingsFirmaMisto = ini.IniReadValue(g, "strFirmaMisto");
            this.SettingsFirmaIC = ini.IniReadValue(g, "strFirmaIC");
            this.SettingsCenikDoubleClick = IniBool(ini, g, "boolCenikDoubleClick");
            this.SettingsZadavatCenuMnozstvi = IniBool(ini, g, "boolZadavatCenuMnozstvi");
            this.SettingsTypUctenky = ini.IniReadValue(g, "intTypUctenky");
            this.SettingsPouzivatStravenky = IniBool(ini, g, "boolPouzivatStravenky");
            this.SettingsDefaultNazevPolozky = ini.IniReadValue(g, "strDefaultNazevPolozky");
            this.SettingsTiskBezDPH = IniBool(ini, g, "boolTiskBezDPH");
            this.SettingsNazevTiskarny = ini.IniReadValue(g, "strNazevTiskarny");
            this.SettingsVypnoutZvuky = IniBool(ini, g, "boolVypnoutZvuky");
            this.SettingsTisknoutCyravex = IniBool(ini, g, "boolTisknoutCyravex");
            this.SettingsZadavatBezDPH = IniBool(ini, g, "boolZadavatBezDPH");
            this.SettingsNahledPredTiskem = IniBool(ini, g, "boolNahledPredTiskem");
            this.SettingsScaleTilesText = IniBool(ini, g, "boolScaleTilesText");
            this.SettingsZaokrouhleniDoDPH = IniBool(ini, g, "boolZaokrouhleni");
            this.SettingsOdepisovatMaterial = IniBool(ini, g, "boolOdepisovatMaterial");
            this.SettingsNetisknoutDIC = IniBool(ini, g, "boolNetisknoutDIC");
            this.SettingsKartouBezEET = IniBool(ini, g, "boolKartouBezEET");
            this.SettingsPouzivatStoly = IniBool(ini, g, "boolPouzivatStoly");
            this.SettingsEETUrl = ini.IniReadValue(g, "strEETUrl");
            this.SettingsServisUrl = ini.IniReadValue(g, "strServisUrl");

            ini = this.iniSettingsEx;
            // Missing or unreadable colours fall back to the given default.
            this.ExInputBackgroundColor = IniColor(ini, "SettingsExAdmin", "ExInputBackgroundColor", Color.LemonChiffon);
            this.ExInputBackgroundColorEdit = IniColor(ini, "SettingsExAdmin", "ExInputBackgroundColorEdit", Color.LightYellow);
            this.ExInputBackgroundColorNew = IniColor(ini, "SettingsExAdmin", "ExInputBackgroundColorNew", Color.Honeydew);
            this.ExNoPrintZeroPrice = IniBool(ini, "SettingsExAdmin", "ExNoPrintZeroPrice");
            this.ExNoEANEncoding = IniBool(ini, "SettingsExAdmin", "ExNoEANEncoding");
            this.ScaleTilesSkupinyFontSize = IniFloat(ini, "SettingsExInternal", "ScaleTilesSkupinyFontSize", 10f);
            this.ScaleTilesItemsFontSize = IniFloat(ini, "SettingsExInternal", "ScaleTilesItemsFontSize", 10f);
            string[] okno = (ini.IniReadValue("SettingsExInternal", "Okno") ?? "").Split(';');
            int x, y, w, h;
            // Restores the window only if it touches some current monitor. With one 1920×1080
            // screen, "-2000;100;800;600;0" lies fully off screen and the default position is
            // kept.
            if (okno.Length == 5 && int.TryParse(okno[0], out x) && int.TryParse(okno[1], out y) && int.TryParse(okno[2], out w) && int.TryParse(okno[3], out h)
                && SystemInformation.VirtualScreen.IntersectsWith(new Rectangle(x, y, w, h)))
            {
                // Without Manual, the form's start position setting would replace the bounds set
                // here.
                this.StartPosition = FormStartPosition.Manual;
                this.Bounds = new Rectangle(x, y, w, h);
                // Maximizing after setting Bounds keeps the saved size for when the user restores
                // the window.
                if (okno[4] == "1") this.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Otevře enterdata.db; novou databázi založí podle schema.sql dodaného s programem.
        /// </summary>
        private void OtevriDatabazi()
        {
            // New=False with an existing file keeps the data. The same string also becomes the
            // default for the DevExpress data sources filled in NactiData.
            string connString = "Data Source=" + this.dataPath + "enterdata.db;Version=3;New=False;Compress=True;";
            DevExpress.DataAccess.Sql.SqlDataSource.DefaultConnectionString = connString;
            this.sqlConn = new SQLiteConnection(connString);
            this.sqlConn.Open();
            this.sqlCmd = new SQLiteCommand(this.sqlConn);
            // A missing cenik table is taken to mean the database is new.
            this.sqlCmd.CommandText = "SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = 'cenik'";
            if (Convert.ToInt32(this.sqlCmd.ExecuteScalar()) == 0)
            {
                using (SQLiteTransaction tr = this.sqlConn.BeginTransaction())
                {
                    // The whole schema.sql runs as one command. If any statement fails, disposing
                    // the transaction without Commit rolls it back, and the exception reaches the
                    // catch in Form1_Load.
                    this.sqlCmd.CommandText = File.ReadAllText(programPath + "data" + Path.DirectorySeparatorChar + "schema.sql");
                    this.sqlCmd.ExecuteNonQuery();
                    tr.Commit();
                }
            }
        }

        /// <summary>
        /// Načte uživatele, ceník, skupiny a platné sazby DPH a naplní tabulky a dlaždice.
        /// </summary>
        private void NactiData()
        {
            this.dataSetMain = new DataSet();
            // The user list decides in Form1_Shown whether a password is required.
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter("SELECT UserName, UserNick, CodeHash, Rights FROM uzivatele", this.sqlConn))
            {
                adapter.Fill(this.dataSetMain, "uzivatele");
            }

            this.NactiCenik();

            // Pro každé označení (Z, S, T, 0) platí sazba s nejpozdějším datem platnosti do dneška.
            this.priceListDPH = new List<PriceListDPH>();
            // If rate S has rows dated 2013-01-01 and 2024-01-01, only the 2024 row is kept once
            // today is past that date. Future-dated rows are ignored, and a code with no date up
            // to today yields no row.
            this.sqlCmd.CommandText = "SELECT Oznaceni, Sazba FROM dph d WHERE PlatnostOd = (SELECT MAX(PlatnostOd) FROM dph WHERE Oznaceni = d.Oznaceni AND PlatnostOd <= @dnes) ORDER BY Sazba DESC";
            // The yyyy-MM-dd text sorts in date order, so the string comparison with PlatnostOd
            // works by date as long as the column uses the same format.
            this.sqlCmd.Parameters.AddWithValue("@dnes", DateTime.Today.ToString("yyyy-MM-dd"));
            using (SQLiteDataReader r = this.sqlCmd.ExecuteReader())
            {
                while (r.Read())
                {
                    this.priceListDPH.Add(new PriceListDPH { Oznaceni = Convert.ToString(r["Oznaceni"]), Sazba = DbDecimal(r["Sazba"]) });
                }
            }
            // Clears @dnes so the next user of the shared sqlCmd starts with no parameters.
            this.sqlCmd.Parameters.Clear();

            // These data sources feed the bound grids, such as the table list and the invoice
            // list.
            this.dsSqlPokladnicka.Fill();
            this.dsSqlFaktury.Fill();
            this.dsSqlFakturyPolozky.Fill();
        }

        private static bool IniBool(Ini.IniFile ini, string sekce, string klic)
        {
            string hodnota = (ini.IniReadValue(sekce, klic) ?? "").Trim();
            // Values are trimmed and compared without case, so " True " counts. Missing keys and
            // anything else are false.
            return hodnota == "1" || hodnota.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        private static float IniFloat(Ini.IniFile ini, string sekce, string klic, float vychozi)
        {
            float hodnota;
            // Invariant culture means "12.5" parses the same on any system. Zero, negative or
            // unreadable values fall back to the default.
            return float.TryParse(ini.IniReadValue(sekce, klic), NumberStyles.Float, CultureInfo.InvariantCulture, out hodnota) && hodnota > 0 ? hodnota : vychozi;
        }

        /// <summary>
        /// Accepts what ColorTranslator.FromHtml reads, such as "#FFFACD" or a colour name; text it
        /// rejects throws and falls back to the default.
        /// </summary>
        private static Color IniColor(Ini.IniFile ini, string sekce, string klic, Color vychozi)
        {
            try
            {
                string hodnota = (ini.IniReadValue(sekce, klic) ?? "").Trim();
                return hodnota == "" ? vychozi : ColorTranslator.FromHtml(hodnota);
            }
            catch (Exception)
            {
                return vychozi;
            }
        }

        private static decimal DbDecimal(object hodnota)
        {
            // Null and DBNull become 0. Text values parse with a dot, so "21.0" gives 21.0m.
            return hodnota == null || hodnota is DBNull ? 0m : Convert.ToDecimal(hodnota, CultureInfo.InvariantCulture);
        }
    }
}
