/*
 * Drives the till end to end through Form1. A receipt is filled by SQL and paid through the
 * payment dialog, which Pos.Answer answers. The results are then checked in prodejArchiv and
 * uctenkaArchiv, in the info panel and in the receipt printout read back from PDF. Each test
 * starts from a fresh data folder, so archive IDs begin at 1. Queued answers are used in the order
 * the dialogs open, so they must follow that order. The tests cover cash rounding, refused
 * amounts, card and meal voucher parts, the VAT recap and a failed EET send left in the queue.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenroVex;

namespace Tests
{
    public class FinishingTests
    {
        // Two lines at 21 % (2 x 35.30) and one at 12 % (35.00): 105.60 in all, 106 in cash.
        private static Form1 StartWithReceipt(out string folder)
        {
            folder = Pos.NewDataFolder();
            Form1 main = Pos.Start(folder);
            // With preview before printing on, finishing leaves SestavaUctenka windows open, which
            // is why the tests close them. As a VAT payer, the receipt printout carries the VAT
            // recap.
            main.SettingsNahledPredTiskem = true;
            main.SettingsPlatceDPH = true;
            // The second line has an empty Kod and MJ, so the printout check expects no unit after
            // its price.
            Pos.Sql(folder, "INSERT INTO uctenka (Kod, Nazev, MJ, Cena, SazbaDPH, Mnozstvi, Sleva, CenaCelkem) VALUES ('K1', 'Kava', 'ks', 35.30, 21, 2, 0, 70.60), ('', 'Zbozi', '', 35, 12, 1, 0, 35)");
            main.ObnovUctenku();
            return main;
        }

        private static DataRow Archiv(Form1 main, int id)
        {
            // Throws IndexOutOfRangeException when no archived receipt has that ID.
            return main.DbTable("SELECT * FROM prodejArchiv WHERE ID = @p0", id).Rows[0];
        }

        private static Action<Form> Zaplatit(string prijato, string kartou = "0", bool stravenky = false)
        {
            return form =>
            {
                // With the voucher option checked, the amount typed into teValue is stored as the
                // voucher part. The card amount goes into teValue2 before Pos.Type fills teValue
                // and clicks submit.
                if (stravenky) ((DevExpress.XtraEditors.CheckEdit)form.Controls.Find("radioStravenky", true)[0]).Checked = true;
                form.Controls.Find("teValue2", true)[0].Text = kartou;
                Pos.Type("teValue", prijato, "btnSubmit")(form);
            };
        }

        private static void ZavriNahledy()
        {
            // ToList copies the matches first, because closing a form removes it from
            // Application.OpenForms while that collection would still be enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Text == "SestavaUctenka").ToList()) f.Close();
        }

        // Text of the receipt as its PDF export draws it.
        private static string TextUctenky(Form1 main, int id)
        {
            MemoryStream pdf = new MemoryStream();
            // Renders the report for the archived ID straight into a memory stream, so no preview
            // window opens. The expected strings in the tests follow the shape Pos.PdfText
            // returns.
            new SestavaUctenka(main, id).ExportToPdf(pdf);
            return Pos.PdfText(pdf.ToArray());
        }

        [Fact]
        public void CashReceiptIsArchivedRoundedWithChangeAndTheReceiptEmptied()
        {
            string folder;
            Form1 main = StartWithReceipt(out folder);
            Pos.Answer(Zaplatit("200"));
            Pos.Get<DevExpress.XtraBars.BarButtonItem>(main, "barButtonItemReceiptFinish").PerformClick();
            ZavriNahledy();

            DataRow p = Archiv(main, 1);
            // Cena keeps the exact 105.60 while cash is due as 106, so the change is 200 - 106 =
            // 94.00.
            Assert.Equal(105.60m, Convert.ToDecimal(p["Cena"]));
            Assert.Equal("Hotovost", p["ZpusobPlatby"]);
            Assert.Equal(200m, Convert.ToDecimal(p["Prijato"]));
            // The date is stored as text in the form dd.MM.yyyy HH:mm:ss.
            Assert.Matches(@"^\d\d\.\d\d\.\d{4} \d\d:\d\d:\d\d$", p["Datum"].ToString());
            Assert.Equal(2, main.DbTable("SELECT * FROM uctenkaArchiv WHERE UctenkaID = 1").Rows.Count);
            // Both lines moved to uctenkaArchiv, and the live receipt total is back to zero.
            Assert.Equal(0m, main.CelkemUctenky());
            Assert.Contains("vrátit 94.00 Kč", Pos.Get<Control>(main, "laInfoPanelText").Text);
            // PopupDialog's till balance counts the sale rounded to whole crowns.
            Assert.Equal(106m, Convert.ToDecimal(main.DbScalar("SELECT SUM(ROUND(Cena - Stravenkami)) FROM prodejArchiv WHERE ZpusobPlatby = 'Hotovost'")));
            main.Dispose();
        }

        [Fact]
        public void EmptyOrTooLowAmountIsRefusedAndNothingIsArchived()
        {
            string folder;
            Form1 main = StartWithReceipt(out folder);
            Pos.Messages.Clear();
            // Answers in order: an empty amount, then close its message. Next, 100, which is below
            // the 106 due, then close that message. Finally, cancel the dialog.
            Pos.Answer(Pos.Type("teValue", "", "btnSubmit"), Pos.CloseMessage, Pos.Type("teValue", "100", "btnSubmit"), Pos.CloseMessage,
                form => form.DialogResult = DialogResult.Cancel);
            main.UkoncitUctenku();
            Assert.Contains(Pos.Messages, m => m.Contains("Hodnota musí být zadaná"));
            Assert.Contains(Pos.Messages, m => m.Contains("nižší než částka k platbě"));
            // COUNT(*) comes back as a long, hence 0L. After the cancel the receipt is left
            // untouched.
            Assert.Equal(0L, main.DbScalar("SELECT COUNT(*) FROM prodejArchiv"));
            Assert.Equal(105.60m, main.CelkemUctenky());
            main.Dispose();
        }

        [Fact]
        public void CardAndMealVoucherPaymentsKeepTheirPartsAndCardIsNotRounded()
        {
            string folder;
            Form1 main = StartWithReceipt(out folder);
            main.SettingsPouzivatStravenky = true;
            // The card pays exactly 105.60 with no cash part, and card payments are archived
            // unrounded.
            Pos.Answer(Zaplatit("0", "105.60"));
            main.UkoncitUctenku();
            DataRow karta = Archiv(main, 1);
            Assert.Equal("Karta", karta["ZpusobPlatby"]);
            Assert.Equal(105.60m, Convert.ToDecimal(karta["Prijato"]));

            // Adds a second receipt of 105.60 at 12 % after the first one was emptied.
            Pos.Sql(folder, "INSERT INTO uctenka (Nazev, Cena, SazbaDPH, Mnozstvi, CenaCelkem) VALUES ('Obed', 105.60, 12, 1, 105.60)");
            main.ObnovUctenku();
            // 50 goes in as meal vouchers, with no card part.
            Pos.Answer(Zaplatit("50", "0", true));
            main.UkoncitUctenku();
            ZavriNahledy();
            DataRow stravenky = Archiv(main, 2);
            Assert.Equal("Hotovost", stravenky["ZpusobPlatby"]);
            Assert.Equal(50m, Convert.ToDecimal(stravenky["Stravenkami"]));
            // Received is the rounded 106 due minus the 50 paid in vouchers, which gives 56.
            Assert.Equal(56m, Convert.ToDecimal(stravenky["Prijato"]));
            // KPlatbe gives the cash amount rounded to whole crowns, here 105.60 up to 106.
            Assert.Equal(106m, Form1.KPlatbe("Hotovost", 105.60m, 50m));
            main.Dispose();
        }

        [Fact]
        public void PrintoutShowsLinesVatRecapPaymentAndChange()
        {
            string folder;
            Form1 main = StartWithReceipt(out folder);
            main.SettingsPrefixUctenka = "U-";
            // Archives directly, skipping the payment dialog, so no preview opens.
            int id = main.ZaarchivujUctenku("Hotovost", 200m, 0m);
            string text = TextUctenky(main, id);
            // The receipt number is the prefix followed by the archive ID.
            Assert.Contains("|U-1|", text);
            // Rate letters: A stands for 21 % and B for 12 %.
            Assert.Contains("|Kava|A|70.60|2|x|35.30|ks|", text);
            Assert.Contains("|Zbozi|B|35.00|1|x|35.00|", text);
            // 105.60 is rounded by +0.40 to 106.00 due.
            Assert.Contains("|Celkem|105.60|Zaokrouhlení|K platbě|+0.40|106.00|", text);
            // 70.60 at 21 %: tax 12.25; 35.00 at 12 %: tax 3.75
            Assert.Contains("|A 21 %|58.35|12.25|", text);
            // 35.00 / 1.12 = 31.25 base and 3.75 tax. Added to line A, that gives 89.60 base and
            // 16.00 tax.
            Assert.Contains("|B 12 %|31.25|3.75|", text);
            Assert.Contains("|Celkem|89.60|16.00|", text);
            Assert.Contains("|Platba: hotově|Přijato|200.00|Vráceno|94.00|", text);

            main.SettingsTiskBezDPH = true;
            // When printing without VAT is set, the recap rows are left off the printout.
            Assert.DoesNotContain("21 %", TextUctenky(main, id));
            main.Dispose();
        }

        [Fact]
        public void RoundingGoesIntoTheHighestRateOnlyWhenSetToBeInVat()
        {
            string folder;
            Form1 main = StartWithReceipt(out folder);
            DataTable polozky = main.DbTable("SELECT SazbaDPH, CenaCelkem FROM uctenka");
            // Each entry is { rate, total, base, tax }. With the default setting the 0.40 rounding
            // is left out, so A's total stays 70.60.
            Assert.Equal(70.60m, main.RekapitulaceDPH(polozky, 0.40m)["A"][1]);
            main.SettingsZaokrouhleniDoDPH = true;
            decimal[] a = main.RekapitulaceDPH(polozky, 0.40m)["A"];
            // A now takes 70.60 + 0.40 = 71.00. The base is 71.00 / 1.21 = 58.68 and the tax is
            // 12.32.
            Assert.Equal(new[] { 21m, 71.00m, 58.68m, 12.32m }, a);
            main.Dispose();
        }

        [Fact]
        public void FailedEetSendIsShownAndTheReceiptStaysQueuedAfterResend()
        {
            string folder;
            Form1 main = StartWithReceipt(out folder);
            // With a certificate and a company ID set, finishing tries an EET send, and the
            // asserts below expect it to fail.
            main.SettingsCertPath = Path.Combine(folder, "certifikat.p12");
            main.SettingsCertPass = "heslo";
            main.SettingsFirmaIC = "12345678";
            Pos.Answer(Zaplatit("106"));
            main.UkoncitUctenku();
            ZavriNahledy();
            DataRow p = Archiv(main, 1);
            // A failed send leaves FIK empty and stores the error text in Hlaseni.
            Assert.Equal("", p["FIK"]);
            Assert.Contains("hidden", p["Hlaseni"].ToString());
            Assert.Contains("EET", Pos.Get<Control>(main, "laInfoPanelText").Text);
            DevExpress.XtraBars.BarButtonItem resend = Pos.Get<DevExpress.XtraBars.BarButtonItem>(main, "btnResendEET");
            DevExpress.XtraBars.BarButtonItem progress = Pos.Get<DevExpress.XtraBars.BarButtonItem>(main, "btnResendEETProgress");
            Assert.True(resend.Enabled);
            // A receipt printed without a FIK carries the not-yet-sent notice.
            Assert.Contains("Tržba dosud nebyla odeslána do EET.", TextUctenky(main, 1));

            resend.PerformClick();
            // Polls up to 100 times at 50 ms, about 5 s, pumping messages so the background resend
            // can finish and hide its progress item.
            for (int i = 0; i < 100 && progress.Visibility != DevExpress.XtraBars.BarItemVisibility.Never; i++)
            {
                System.Threading.Thread.Sleep(50);
                Pos.Pump();
            }
            Assert.Equal(DevExpress.XtraBars.BarItemVisibility.Never, progress.Visibility);
            // The resend fails too, so one receipt stays in the queue and the button stays
            // enabled.
            Assert.Contains("Ve frontě zbývá 1", Pos.Get<Control>(main, "laInfoPanelText").Text);
            Assert.True(resend.Enabled);
            Assert.Equal("", Archiv(main, 1)["FIK"]);

            // The archive highlights the receipt still to be sent; the last receipt comes back in a preview.
            Color barva = Color.Empty;
            // This answer runs when the archive window opens. It reads the first row's colour,
            // then closes the form.
            Pos.Answer(form =>
            {
                DataGridView grid = (DataGridView)form.Controls.Cast<Control>().First(c => c is DataGridView);
                barva = grid.Rows[0].DefaultCellStyle.BackColor;
                form.Close();
            });
            Pos.Get<DevExpress.XtraBars.BarButtonItem>(main, "btnOpenArchiv").PerformClick();
            Assert.Equal(Color.LightSalmon, barva);
            Pos.Get<DevExpress.XtraBars.BarButtonItem>(main, "btnPosledniUctenka").PerformClick();
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.Text == "SestavaUctenka");
            ZavriNahledy();
            main.Dispose();
        }
    }
}
