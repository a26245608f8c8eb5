/*
 * Starts the program on fresh data folders and checks what a start creates and loads: the database
 * and settings files, price-list rows written between starts, the login code prompt, and settings
 * saved on exit. Each test starts, closes or disposes, then starts again on the same folder, so
 * the checks are on what the second start reads.
 */
using System.IO;
using Xunit;
using ZenroVex;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void FreshFolderGetsDatabaseAndSettingsAndThePriceListShows()
        {
            string folder = Pos.NewDataFolder();
            Form1 main = Pos.Start(folder);
            // The first start on an empty folder creates enterdata.db and settings.ini under data.
            Assert.True(File.Exists(Path.Combine(folder, "data", "enterdata.db")));
            Assert.True(File.Exists(Path.Combine(folder, "data", "settings.ini")));
            main.Close();
            main.Dispose();

            // The row is written with parameters @p0 to @p3 after the first instance is closed, so
            // only the second start can load it.
            Pos.Sql(folder, "INSERT INTO cenik (Kod, Nazev, Cena, SazbaDPH) VALUES (@p0, @p1, @p2, @p3)", "K1", "Rohlík", 3.5m, 12m);
            main = Pos.Start(folder);
            // The row inserted between starts is loaded into priceList and shown in the grid.
            Assert.Contains(main.priceList, p => p.Kod == "K1" && p.Nazev == "Rohlík" && p.Cena == 3.5m);
            DevExpress.XtraGrid.Views.Grid.GridView grid = Pos.Get<DevExpress.XtraGrid.Views.Grid.GridView>(main, "gvPriceList");
            Assert.Equal(1, grid.RowCount);
            Assert.Equal("Rohlík", grid.GetRowCellValue(0, "Nazev"));
            main.Close();
            main.Dispose();
        }

        [Fact]
        public void LoginRefusesAWrongCodeAndSetsTheUserOnTheRightOne()
        {
            string folder = Pos.NewDataFolder();
            Pos.Start(folder).Dispose();
            // The user is stored with PCFingerPrint.GetHash of 4711 instead of the code itself,
            // and with the rights string P50.
            Pos.Sql(folder, "INSERT INTO uzivatele (UserName, UserNick, CodeHash, Rights) VALUES (@p0, @p1, @p2, @p3)", "Jana Nová", "jana", PCFingerPrint.GetHash("4711"), "P50");
            Pos.Messages.Clear();
            // Answers the prompt shown at start: the wrong code 1111, then closing the refusal
            // that mentions heslo, then 4711, so exactly one message is expected.
            Pos.Answer(Pos.Type("teValue", "1111", "btnSubmit"), Pos.CloseMessage, Pos.Type("teValue", "4711", "btnSubmit"));
            Form1 main = Pos.Start(folder);
            Assert.Single(Pos.Messages, m => m.Contains("heslo"));
            Assert.Equal("Jana Nová", main.UserName);
            Assert.Equal("P50", main.UserRestrictions);
            main.Dispose();
        }

        [Fact]
        public void SettingsWrittenOnExitAreReadAtTheNextStart()
        {
            string folder = Pos.NewDataFolder();
            Form1 main = Pos.Start(folder);
            Assert.False(main.SettingsZadavatBezDPH);
            // The property changes in memory only; closing the form writes it, and the next start
            // on the same folder reads it back.
            main.SettingsZadavatBezDPH = true;
            main.Close();
            main.Dispose();
            main = Pos.Start(folder);
            Assert.True(main.SettingsZadavatBezDPH);
            main.Dispose();
        }
    }
}
