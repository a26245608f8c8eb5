/*
 * Drives the main form Form1 through its bar buttons against a fresh data folder and checks the
 * till, closing, daily-takings, sales-by-item and export features. Each test runs in the same
 * order: create the folder, start the form, seed receipts and till movements with direct SQL,
 * queue the dialog answers with Pos.Answer, click the button, then read the result back. The
 * result is read from the database, from the message texts collected in Pos.Messages, or from the
 * report found in a preview window. Amounts are compared as strings produced by Kc, so the
 * expected and actual sides use the same culture.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using Xunit;
using ZenroVex;

namespace Tests
{
    public class CashReportsTests
    {
        /// <summary>
        /// Gives the fixed dd.MM.yyyy HH:mm:ss text with the invariant culture, so the Datum values
        /// the tests insert do not depend on the machine's date settings.
        /// </summary>
        private static string Datum(DateTime d)
        {
            return d.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Inserts one receipt into prodejArchiv, then one uctenkaArchiv line per triple in radky
        /// (Nazev, SazbaDPH, CenaCelkem), with quantity always 1. Each line is tied to the receipt
        /// through SELECT MAX(ID), so lines attach to the receipt inserted just before. For
        /// example, "Pivo", 21m, 121m, "Rohlíky", 12m, 112m gives two lines on one receipt. radky
        /// must hold a multiple of three values, otherwise the loop reads past the end and throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static void Uctenka(string folder, DateTime datum, decimal cena, decimal stravenkami, string platba, params object[] radky)
        {
            Pos.Sql(folder, "INSERT INTO prodejArchiv (Datum, Cena, Stravenkami, ZpusobPlatby) VALUES (@p0, @p1, @p2, @p3)", Datum(datum), cena, stravenkami, platba);
            for (int i = 0; i < radky.Length; i += 3)
            {
                Pos.Sql(folder, "INSERT INTO uctenkaArchiv (UctenkaID, Nazev, SazbaDPH, Mnozstvi, CenaCelkem) VALUES ((SELECT MAX(ID) FROM prodejArchiv), @p0, @p1, 1, @p2)", radky[i], radky[i + 1], radky[i + 2]);
            }
        }

        /// <summary>
        /// Uses group separators and two decimals in the current culture; under an English culture,
        /// 1744m gives 1,744.00.
        /// </summary>
        private static string Kc(decimal castka)
        {
            return castka.ToString("#,0.00");
        }

        // The report the handler showed in preview (the stand-in's preview window carries it in Tag).
        private static T Nahled<T>() where T : XtraReport
        {
            Pos.Pump();
            // Last picks the most recently opened matching window. If none is open, it throws
            // InvalidOperationException and the test fails here.
            Form form = Application.OpenForms.Cast<Form>().Last(f => f.Tag is T);
            T report = (T)form.Tag;
            // Closing the window disposes the page images, but the report object and its labels
            // stay readable.
            form.Close();
            return report;
        }

        // Answers the period dialog (PopupDialog) of a report: od 0:00 to doKdy 23:59.
        private static Action<Form> Obdobi(DateTime od, DateTime doKdy)
        {
            // Pressing btnSubmit is part of the answer, so the whole dialog is filled and
            // confirmed by this one handler.
            return form =>
            {
                ((DevExpress.XtraEditors.DateEdit)form.Controls.Find("dateEdit", true)[0]).DateTime = od;
                ((DevExpress.XtraEditors.DateEdit)form.Controls.Find("dateEdit2", true)[0]).DateTime = doKdy;
                ((DevExpress.XtraEditors.TimeSpanEdit)form.Controls.Find("timeEdit2", true)[0]).EditValue = "23:59";
                ((IButtonControl)form.Controls.Find("btnSubmit", true)[0]).PerformClick();
            };
        }

        private static string Label(XtraReport report, string name)
        {
            return Pos.Get<XRLabel>(report, name).Text;
        }

        [Fact]
        public void DepositsAndWithdrawalsAreWrittenAndTheBalanceCountsCashOnly()
        {
            // Every test gets its own data folder, so the figures below count only the rows the
            // test inserts itself.
            string folder = Pos.NewDataFolder();
            Form1 main = Pos.Start(folder);
            Uctenka(folder, DateTime.Today.AddSeconds(1), 105.60m, 0m, "Hotovost");
            Uctenka(folder, DateTime.Today.AddSeconds(2), 50m, 0m, "Karta");
            // Each answer is queued before the click that opens its dialog. The third answer
            // checks radioStravenky before typing, so the 80 is stored with Typ Stravenky.
            Pos.Answer(Pos.Type("teValue", "500", "btnSubmit"));
            Pos.Get<BarButtonItem>(main, "btnPokladnaPohyb").PerformClick();
            Pos.Answer(Pos.Type("teValue", "-200", "btnSubmit"));
            Pos.Get<BarButtonItem>(main, "btnPokladnaPohyb").PerformClick();
            Pos.Answer(form =>
            {
                ((DevExpress.XtraEditors.CheckEdit)form.Controls.Find("radioStravenky", true)[0]).Checked = true;
                Pos.Type("teValue", "80", "btnSubmit")(form);
            });
            Pos.Get<BarButtonItem>(main, "btnPokladnaPohyb").PerformClick();

            // Rows are read back in insertion order. The "0" format prints the stored decimals
            // without a fraction, so 500 compares as "500".
            DataTable pohyby = main.DbTable("SELECT Castka, Typ FROM pokladna ORDER BY ID");
            Assert.Equal(new[] { "500|Hotovost", "-200|Hotovost", "80|Stravenky" }, pohyby.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0]).ToString("0", CultureInfo.InvariantCulture) + "|" + r[1]));

            // Messages is cleared first so that Single() sees only the balance message;
            // CloseMessage is queued to dismiss it.
            Pos.Messages.Clear();
            Pos.Answer(Pos.CloseMessage);
            Pos.Get<BarButtonItem>(main, "btnZustatekVPokladne").PerformClick();
            // 406 is the cash receipt 105.60 rounded to 106, plus 500, minus 200. The 50 card
            // receipt and the 80 voucher deposit are left out.
            Assert.Contains("Zůstatek v pokladně je: " + Kc(406m) + " Kč", Pos.Messages.Single());
            main.Dispose();
        }

        [Fact]
        public void ClosingShowsTodaysTakingsDepositsTheTillStateAndVatByPayment()
        {
            string folder = Pos.NewDataFolder();
            Form1 main = Pos.Start(folder);
            main.SettingsPlatceDPH = true;
            main.SettingsNahledPredTiskem = true;
            // Yesterday's receipt and 1000 deposit count only toward the running Celkem and Stav
            // totals. Today's rows also count toward the daily and VAT figures.
            DateTime vcera = DateTime.Today.AddDays(-1).AddHours(12), dnes = DateTime.Today.AddSeconds(1);
            Uctenka(folder, vcera, 60.60m, 0m, "Hotovost", "Chléb", 21m, 60.60m);
            Pos.Sql(folder, "INSERT INTO pokladna (Datum, Castka, Typ) VALUES (@p0, 1000, 'Hotovost')", Datum(vcera));
            Uctenka(folder, dnes, 233m, 0m, "Hotovost", "Pivo", 21m, 121m, "Rohlíky", 12m, 112m);
            // A 150.40 receipt of which 100 is paid in vouchers (Stravenkami), leaving 50.40 in
            // cash.
            Uctenka(folder, dnes, 150.40m, 100m, "Hotovost", "Známky", 0m, 150.40m);
            Uctenka(folder, dnes, 242m, 0m, "Karta", "Víno", 21m, 242m);
            Pos.Sql(folder, "INSERT INTO pokladna (Datum, Castka, Typ) VALUES (@p0, 500, 'Hotovost'), (@p0, -100, 'Hotovost'), (@p0, 30, 'Stravenky')", Datum(dnes));

            Pos.Get<BarButtonItem>(main, "barUzaverkaPokladny").PerformClick();
            SestavaUzaverka r = Nahled<SestavaUzaverka>();

            // cash part of a receipt is rounded to whole crowns (150.40 - 100 vouchers = 50)
            Assert.Equal(Kc(283m), Label(r, "xrLabelHotovostDnes"));
            Assert.Equal(Kc(100m), Label(r, "xrLabelStravenkyDnes"));
            Assert.Equal(Kc(242m), Label(r, "xrLabelKartyDnes"));
            // 625 is 283 cash + 100 vouchers + 242 card, all of them today's.
            Assert.Equal(Kc(625m), Label(r, "xrLabelCelkemDnes"));
            // Today's deposits are cash 500 - 100 = 400 and vouchers 30.
            Assert.Equal(Kc(400m), Label(r, "xrLabelVkladHotovost"));
            Assert.Equal(Kc(30m), Label(r, "xrLabelVkladStravenky"));
            // The running totals work out as follows. Cash takings are yesterday's 60.60 rounded
            // to 61, plus 283, giving 344. Vouchers are 100 + 30 = 130. Cash deposits are 1000 +
            // 500 - 100 = 1400. The till state is 344 + 1400 = 1744, which leaves the vouchers
            // out.
            Assert.Equal(Kc(344m), Label(r, "xrLabelHotovostCelkem"));
            Assert.Equal(Kc(130m), Label(r, "xrLabelStravenkyCelkem"));
            Assert.Equal(Kc(1400m), Label(r, "xrLabelVkladCelkem"));
            Assert.Equal(Kc(1744m), Label(r, "xrLabelStavCelkem"));
            // The state is dated yesterday, the date of the earliest receipt and movement in the
            // data.
            Assert.Equal(vcera.ToString("dd.MM.yyyy"), Label(r, "xrLabelStavKDatum"));

            // VAT by rate covers today's lines only. At 21 %, Pivo 121 + Víno 242 = 363 gross,
            // which gives base 300 and tax 63. At 12 %, Rohlíky 112 gives 100 and 12. Známky at 0
            // % stays 150.40. The 625.40 total is unrounded, unlike 625 above, and the count of 3
            // excludes yesterday's receipt.
            Assert.Equal(new[] { Kc(300m), Kc(63m), Kc(100m), Kc(12m), Kc(150.40m), Kc(625.40m), "3" },
                new[] { "xrLabelZakladZakladni", "xrLabelDanZakladni", "xrLabelZakladSnizena1", "xrLabelDanSnizena1", "xrLabelZakladOsvobozena", "xrLabelCelkemCenaDnes", "xrLabelPocetUctenekCislo" }.Select(n => Label(r, n)));
            // 12 % is the rate of Rohlíky, the only line at that rate.
            Assert.Equal("12 %", Label(r, "xrLabelDPHsText"));
            // The H labels cover only the two cash receipts. Pivo gives base 100 and tax 21 at 21
            // %. The base sum is 100 + 100 + 150.40 = 350.40 and the tax sum is 21 + 12 = 33.
            Assert.Equal(new[] { Kc(100m), Kc(21m), Kc(350.40m), Kc(33m), "2" },
                new[] { "xrLabelHZakladZakladni", "xrLabelHDanZakladni", "xrLabelHSoucetZaklad", "xrLabelHSoucetDan", "xrLabelHPocetUctenekCislo" }.Select(n => Label(r, n)));
            // The C labels cover the one card receipt: Víno 242 gives base 200 and tax 42, with
            // nothing at 12 %.
            Assert.Equal(new[] { Kc(200m), Kc(42m), Kc(0m), Kc(242m), "1" },
                new[] { "xrLabelCZakladZakladni", "xrLabelCDanZakladni", "xrLabelCZakladSnizena1", "xrLabelCCelkemCenaDnes", "xrLabelCPocetUctenekCislo" }.Select(n => Label(r, n)));

            Pos.Messages.Clear();
            Pos.Answer(Pos.CloseMessage);
            // The balance message must agree with the report's till state of 1744.
            Pos.Get<BarButtonItem>(main, "btnZustatekVPokladne").PerformClick();
            Assert.Contains(Kc(1744m), Pos.Messages.Single());
            main.Dispose();
        }

        [Fact]
        public void DailyTakingsCoverExactlyTheChosenDaysAndAReversedRangeIsRefused()
        {
            string folder = Pos.NewDataFolder();
            Form1 main = Pos.Start(folder);
            DateTime den1 = DateTime.Today.AddDays(-3), den2 = DateTime.Today.AddDays(-2);
            // The 999 receipt lies one second before den1 starts and the 777 one at midnight after
            // den2. Both must fall outside the range.
            Uctenka(folder, den1.AddSeconds(-1), 999m, 0m, "Hotovost");
            Uctenka(folder, den1.AddHours(9), 100.40m, 0m, "Hotovost");
            Uctenka(folder, den1.AddHours(10), 80m, 30m, "Karta");
            // This receipt is 30 seconds past the 23:59 end time, yet it is expected inside the
            // range.
            Uctenka(folder, den2.AddHours(23).AddMinutes(59).AddSeconds(30), 20m, 0m, "Hotovost");
            Uctenka(folder, den2.AddDays(1), 777m, 0m, "Hotovost");
            Pos.Messages.Clear();
            // The answers are used in order: the reversed range is refused with a message, the
            // message is closed, and the dialog is answered again with den1 to den2.
            Pos.Answer(Obdobi(den2, den1), Pos.CloseMessage, Obdobi(den1, den2));
            Pos.Get<BarButtonItem>(main, "barSestavaDenniTrzby").PerformClick();
            Assert.Contains("Datum od musí být dříve než datum do", Pos.Messages.Single());

            XtraReport r = Nahled<XtraReport>();
            DataTable data = (DataTable)r.DataSource;
            // There is one row per day. For den1: 2 receipts, cash 100.40 shown as 100, 30 in
            // vouchers, 50 on card (80 less the 30 vouchers), 180 in all. For den2: only the 20
            // cash receipt.
            Assert.Equal(new[] { den1.ToString("dd.MM.yyyy") + "|2|100|30|50|180", den2.ToString("dd.MM.yyyy") + "|1|20|0|0|20" },
                data.Rows.Cast<DataRow>().Select(x => string.Join("|", x.ItemArray.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)))));
            // The footer must show the sum of both days, 180 + 20 = 200.
            Assert.Contains(Kc(200m), r.Bands.OfType<ReportFooterBand>().Single().Controls.Select(c => c.Text));
            main.Dispose();
        }

        [Fact]
        public void SalesByItemKeepAFractionalQuantityAfterAWholeOne()
        {
            string folder = Pos.NewDataFolder();
            Form1 main = Pos.Start(folder);
            Uctenka(folder, DateTime.Today.AddHours(8), 30m, 0m, "Hotovost", "Chléb", 12m, 30m);
            Uctenka(folder, DateTime.Today.AddHours(9), 45m, 0m, "Hotovost", "Pivo", 21m, 45m);
            // A second Pivo line of quantity 0.5 on the same receipt, coming after the whole one.
            Pos.Sql(folder, "INSERT INTO uctenkaArchiv (UctenkaID, Nazev, SazbaDPH, Mnozstvi, CenaCelkem) VALUES ((SELECT MAX(ID) FROM prodejArchiv), 'Pivo', 21, 0.5, 22.5)");
            Pos.Answer(Obdobi(DateTime.Today, DateTime.Today));
            Pos.Get<BarButtonItem>(main, "barProdejePoPolozkach").PerformClick();

            DataTable data = (DataTable)Nahled<XtraReport>().DataSource;
            // Quantities are summed per name, 1 + 0.5 = 1.5. They are printed with the invariant
            // culture so the decimal point is fixed.
            Assert.Equal(new[] { "Chléb|1", "Pivo|1.5" }, data.Rows.Cast<DataRow>().Select(x => x["Název"] + "|" + Convert.ToString(x["Množství"], CultureInfo.InvariantCulture)));
            main.Dispose();
        }

        [Fact]
        public void AnExportTemplateIsSavedOnlyAsAQueryAndGivesItsCsv()
        {
            string folder = Pos.NewDataFolder();
            Form1 main = Pos.Start(folder);
            // The item name holds a semicolon and double quotes, which the CSV row has to quote
            // and escape.
            Uctenka(folder, DateTime.Today, 45m, 0m, "Hotovost", "Káva; velká \"extra\"", 21m, 45m);
            // Builds an answer for the template dialog: name Položky, the given SQL, then btnOk.
            Action<Form> sablona(string sql) => form =>
            {
                form.Controls.Find("teNazev", true)[0].Text = "Položky";
                form.Controls.Find("teSablona", true)[0].Text = sql;
                ((IButtonControl)form.Controls.Find("btnOk", true)[0]).PerformClick();
            };
            Pos.Messages.Clear();
            // The DELETE is refused with a message. That message is closed and the dialog is
            // answered again with a SELECT ending in a semicolon.
            Pos.Answer(sablona("DELETE FROM uctenkaArchiv"), Pos.CloseMessage, sablona("SELECT Nazev, CenaCelkem FROM uctenkaArchiv ORDER BY ID;"));
            Pos.Get<BarButtonItem>(main, "btnCreateSQLTemplate").PerformClick();
            Assert.Single(Pos.Messages, m => m.Contains("SQL dotaz nelze použít"));
            // The refused DELETE must not have run: the single line inserted above is still there.
            Assert.Equal(1L, main.DbScalar("SELECT COUNT(*) FROM uctenkaArchiv"));

            BarSubItem export = Pos.Get<BarSubItem>(main, "barExport");
            // barExport_Popup is private, so it is invoked by reflection before the menu's items
            // are read. If the name does not match, GetMethod gives null and the call throws
            // NullReferenceException.
            typeof(Form1).GetMethod("barExport_Popup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(main, new object[] { export, EventArgs.Empty });
            Pos.Answer(Pos.CloseMessage);
            export.ItemLinks.Single(l => l.Item.Caption == "Položky").Item.PerformClick();

            // Exactly one file matching Položky_*.csv must exist in data/export under the test
            // folder.
            string csv = Directory.GetFiles(Path.Combine(folder, "data", "export"), "Položky_*.csv").Single();
            // The header uses ; as separator. The name is wrapped in quotes with each inner quote
            // doubled. The 45 is formatted by the current culture.
            Assert.Equal(new[] { "Nazev;CenaCelkem", "\"Káva; velká \"\"extra\"\"\";" + Convert.ToString(45m) }, File.ReadAllLines(csv));
            main.Dispose();
        }
    }
}
