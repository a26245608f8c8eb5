/*
 * Runs end-to-end UI tests of Form1 through the Pos helpers. Each test starts the main form on a
 * fresh data folder, queues steps for the dialogs a click will open, clicks a bar or ribbon item
 * by name, and then checks form properties, database rows or captured messages. Several tests
 * close the form and start it again on the same folder to prove that changes reach disk. The
 * update-check test runs a stub licence service under mono on a free loopback port and kills it
 * partway through the test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using Xunit;
using ZenroVex;

namespace Tests
{
    public class ToolsTests
    {
        /// <summary>
        /// Builds a dialog step that searches the whole control tree for the named control and sets
        /// its Checked state. It throws if no control has that name or the control is not a
        /// CheckBox.
        /// </summary>
        private static Action<Form> Zaskrtni(string prvek, bool hodnota)
        {
            return f => ((CheckBox)f.Controls.Find(prvek, true)[0]).Checked = hodnota;
        }

        /// <summary>
        /// Merges several steps into one action so a single dialog can be filled in one answer; the
        /// steps run in the order given.
        /// </summary>
        private static Action<Form> Postupne(params Action<Form>[] kroky)
        {
            return f => { foreach (Action<Form> k in kroky) k(f); };
        }

        [Fact]
        public void SettingsWindowRefusesABadNumberThenSavesForNowAndTheNextStart()
        {
            string folder = Pos.NewDataFolder();
            Form1 main = Pos.Start(folder);
            // Clearing first makes the Assert.Single below count only messages raised by this
            // test.
            Pos.Messages.Clear();
            // The first answer saves with the non-numeric delay "pul", the second dismisses the
            // resulting message, and the third retypes 800 and saves again. The font size is typed
            // as "14,5" while 14.5f is expected, so a comma must be read as the decimal separator.
            Pos.Answer(
                Postupne(f => f.Controls.Find("strFirmaNazev", true)[0].Text = "Pekárna U Mlýna", Zaskrtni("boolPlatceDPH", true),
                    f => f.Controls.Find("ScaleTilesItemsFontSize", true)[0].Text = "14,5", Pos.Type("intNapovedaZpozdeni", "pul", "btnUlozit")),
                Pos.CloseMessage,
                Pos.Type("intNapovedaZpozdeni", "800", "btnUlozit"));
            Pos.Klik(main, "barButtonItemSettings");
            // Exactly one message naming the bad input shows it was refused once and not silently
            // accepted.
            Assert.Single(Pos.Messages, m => m.Contains("pul"));
            Assert.Equal("Pekárna U Mlýna", main.SettingsFirmaNazev);
            Assert.True(main.SettingsPlatceDPH);
            Assert.Equal(800, main.SettingsPopupHintDelay);
            Assert.Equal(14.5f, main.ScaleTilesItemsFontSize);
            main.Close();
            main.Dispose();

            // Starting again on the same folder shows the saved values were written to storage,
            // not only kept in memory.
            main = Pos.Start(folder);
            Assert.Equal("Pekárna U Mlýna", main.SettingsFirmaNazev);
            Assert.True(main.SettingsPlatceDPH);
            Assert.Equal(14.5f, main.ScaleTilesItemsFontSize);
            main.Dispose();
        }

        [Fact]
        public void LayoutViewAndThemeComeBackAfterARestart()
        {
            string folder = Pos.NewDataFolder();
            Form1 main = Pos.Start(folder);
            // Workspace 2 docks the checkout panel on the left, which the assertion below relies
            // on before and after the restart.
            Pos.Klik(main, "barButtonItemLoadWorkspace2");
            Pos.Klik(main, "barCheckItemViewLarge");
            Pos.Klik(main, "barCheckItemSkinBlue");
            Assert.Equal(DockingStyle.Left, Pos.Get<DockPanel>(main, "dpCheckout").Dock);
            main.Close();
            main.Dispose();

            main = Pos.Start(folder);
            Assert.Equal(DockingStyle.Left, Pos.Get<DockPanel>(main, "dpCheckout").Dock);
            Assert.Equal(DockVisibility.Hidden, Pos.Get<DockPanel>(main, "dpPricelist").Visibility);
            Assert.Equal(DockVisibility.Visible, Pos.Get<DockPanel>(main, "dpTiles").Visibility);
            // TouchControll being true after the restart is how the large view choice is seen to
            // survive.
            Assert.True(main.TouchControll);
            Assert.True(Pos.Get<BarCheckItem>(main, "barCheckItemSkinBlue").Checked);
            // UserLookAndFeel.Default is process-wide, so the skin name is global state shared
            // with other tests.
            Assert.Equal("Office 2010 Blue", DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName);

            // Reverting to the default workspace and the light skin also undoes the global skin
            // change before the form is disposed.
            Pos.Klik(main, "barButtonLoadWorkspaceDefault");
            Pos.Klik(main, "barCheckItemSkinLight");
            Assert.Equal(DockingStyle.Right, Pos.Get<DockPanel>(main, "dpCheckout").Dock);
            Assert.Equal(DockVisibility.Visible, Pos.Get<DockPanel>(main, "dpPricelist").Visibility);
            main.Dispose();
        }

        [Fact]
        public void InvoicesPageShowsTheInvoicePanelAndLeavingItRestoresTheReceipt()
        {
            Form1 main = Pos.Start(Pos.NewDataFolder());
            DevExpress.XtraBars.Ribbon.RibbonControl ribbon = Pos.Get<DevExpress.XtraBars.Ribbon.RibbonControl>(main, "ribbonControl3");
            ribbon.SelectedPage = Pos.Get<DevExpress.XtraBars.Ribbon.RibbonPage>(main, "ribbonPageFaktury");
            Assert.True(Pos.Get<Control>(main, "panelFaktura").Visible);
            Assert.False(Pos.Get<Control>(main, "panelUctenka").Visible);
            ribbon.SelectedPage = Pos.Get<DevExpress.XtraBars.Ribbon.RibbonPage>(main, "ribbonPageSettings");
            Assert.False(Pos.Get<Control>(main, "panelFaktura").Visible);
            Assert.True(Pos.Get<Control>(main, "panelUctenka").Visible);
            // The page that was left is remembered by name in ribbonPreviousPage.
            Assert.Equal("ribbonPageFaktury", Pos.Get<string>(main, "ribbonPreviousPage"));
            main.Dispose();
        }

        [Fact]
        public void BackupRestoresTheDataAndSettingsAsTheyWere()
        {
            string folder = Pos.NewDataFolder();
            Form1 main = Pos.Start(folder);
            main.DbExec("INSERT INTO cenik (Kod, Nazev, Cena, SazbaDPH) VALUES (@p0, @p1, @p2, @p3)", "K1", "Rohlík", 3.5m, 12m);
            // The setting is written straight to the ini so the backup must capture settings as
            // well as database rows.
            main.iniSettings.IniWriteValue("SettingsGlobal", "strFirmaNazev", "Před zálohou");
            Pos.Answer(Pos.CloseMessage);
            Pos.Klik(main, "btnBackupDB");
            // Single also asserts that the backup produced exactly one zip in data/archiv.
            string zaloha = Directory.GetFiles(Path.Combine(folder, "data", "archiv"), "*.zip").Single();

            // Data and settings are both changed after the backup so the restore has something
            // visible to undo.
            main.DbExec("DELETE FROM cenik");
            main.DbExec("INSERT INTO cenik (Kod, Nazev, Cena, SazbaDPH) VALUES (@p0, @p1, @p2, @p3)", "K2", "Chléb", 40m, 12m);
            main.iniSettings.IniWriteValue("SettingsGlobal", "strFirmaNazev", "Po záloze");
            // The restore needs a file choice, a yes confirmation and a closed message, in that
            // order.
            Pos.Answer(
                Pos.Soubor(zaloha),
                Pos.Ano, Pos.CloseMessage);
            Pos.Klik(main, "btnRestoreBackupDB");
            Assert.Equal(new[] { "K1" }, main.priceList.Select(p => p.Kod).ToArray());
            Assert.Equal("Před zálohou", main.SettingsFirmaNazev);
            main.Dispose();
        }

        [Fact]
        public void UserWithRightsP50AndP60IsBarredAndLogsInOnlyWithItsOwnUniqueCode()
        {
            string folder = Pos.NewDataFolder();
            Form1 main = Pos.Start(folder);
            Pos.Messages.Clear();
            // The first user is saved with code 2468 and the first two rights; a second user then
            // tries the same code and must be rejected.
            Pos.Answer(
                Postupne(f => f.Controls.Find("teJmeno", true)[0].Text = "Petr Malý", f => f.Controls.Find("teKod", true)[0].Text = "2468",
                    f => { CheckedListBox prava = (CheckedListBox)f.Controls.Find("clbPrava", true)[0]; prava.SetItemChecked(0, true); prava.SetItemChecked(1, true); },
                    f => ((Button)f.Controls.Find("btnUlozit", true)[0]).PerformClick(), f => ((Button)f.Controls.Find("btnNovy", true)[0]).PerformClick(),
                    f => f.Controls.Find("teJmeno", true)[0].Text = "Eva", Pos.Type("teKod", "2468", "btnUlozit")),
                Pos.CloseMessage,
                f => ((Button)f.Controls.Find("btnZavrit", true)[0]).PerformClick());
            Pos.Klik(main, "btnSpravaUzivatelu");
            Assert.Single(Pos.Messages, m => m.Contains("jiný uživatel"));
            // Only one stored row shows the duplicate code was never saved.
            System.Data.DataTable uzivatele = main.DbTable("SELECT UserName, CodeHash, Rights FROM uzivatele");
            Assert.Single(uzivatele.Rows);
            // The code is stored as its PCFingerPrint hash, not as typed, and the rights are
            // joined with commas.
            Assert.Equal(PCFingerPrint.GetHash("2468"), uzivatele.Rows[0]["CodeHash"]);
            Assert.Equal("P50,P60", uzivatele.Rows[0]["Rights"]);

            // Logging back in fails with 1111, which raises the password message, and then
            // succeeds with 2468.
            Pos.Answer(Pos.Type("teValue", "1111", "btnSubmit"), Pos.CloseMessage, Pos.Type("teValue", "2468", "btnSubmit"));
            Pos.Klik(main, "btnLogOut");
            Assert.Contains(Pos.Messages, m => m.Contains("heslo"));
            Assert.Equal("Petr Malý", main.UserName);
            // With the restricted user logged in, this dialog must show its value field and
            // archive button disabled.
            using (PopupDialog pohyb = new PopupDialog(main, "Vklad / výběr", "Částka:", "", DevExpress.XtraEditors.Mask.MaskType.None, "", true))
            {
                Assert.False(Pos.Get<Control>(pohyb, "teValue").Enabled);
                Assert.False(Pos.Get<Control>(pohyb, "btnArchiv").Enabled);
            }
            main.Dispose();
        }

        [Fact]
        public void UpdateCheckReportsTheRefusalOfTheServiceAndAnUnreachableService()
        {
            // Walks up from the test assembly folder until a parent holds stubs/LicenceService.
            string exe = Path.GetDirectoryName(typeof(ToolsTests).Assembly.Location);
            while (!Directory.Exists(Path.Combine(exe, "stubs", "LicenceService"))) exe = Path.GetDirectoryName(exe.TrimEnd(Path.DirectorySeparatorChar));
            exe = Path.Combine(exe, "stubs", "LicenceService", "bin", "Release", "net48", "LicenceService.exe");
            // Binding port 0 lets the OS pick a free port, which is released at once so the stub
            // can bind it.
            TcpListener volny = new TcpListener(IPAddress.Loopback, 0);
            volny.Start();
            int port = ((IPEndPoint)volny.LocalEndpoint).Port;
            volny.Stop();
            // The path is quoted so a folder with spaces still reaches mono as one argument.
            Process server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port) { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                // Polls up to 100 times, 100 ms apart (about 10 s), until the stub accepts a
                // connection; if it never does, the test goes on and the asserts decide.
                for (int i = 0; i < 100; i++)
                {
                    try { using (new TcpClient("127.0.0.1", port)) break; }
                    catch (SocketException) { System.Threading.Thread.Sleep(100); }
                }
                Form1 main = Pos.Start(Pos.NewDataFolder());
                Pos.Messages.Clear();
                main.SettingsServisUrl = "http://127.0.0.1:" + port + "/";
                Pos.Answer(Pos.CloseMessage);
                Pos.Klik(main, "barCheckUpdate");
                // While the stub runs, the check must report that the service refused.
                Assert.Contains("odmítl", Pos.Messages.Single());

                // Waiting for exit makes sure the port is closed, so the second check meets an
                // unreachable service.
                server.Kill();
                server.WaitForExit();
                Pos.Messages.Clear();
                Pos.Answer(Pos.CloseMessage);
                Pos.Klik(main, "barCheckUpdate");
                Assert.Contains("nepodařilo kontaktovat", Pos.Messages.Single());
                main.Dispose();
            }
            finally
            {
                // Runs even when an assertion fails, so no stub process outlives the test.
                if (!server.HasExited) server.Kill();
                server.Dispose();
            }
        }
    }
}
