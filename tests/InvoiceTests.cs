/*
 * Drives the invoice screens of the main form end to end through DevExpress editors and bar
 * buttons, then checks what was written to the faktury and uctenkaArchiv tables. Each test runs a
 * fresh program on a new data folder from Start, which turns on VAT payer mode so totals are split
 * by VAT rate. An invoice is built by clicking Add, filling header editors and saving the header,
 * and only after that adding items, the order NovaFaktura keeps. Dialogs that a click opens are
 * answered by handlers registered with Pos.Answer before that click, and every test disposes its
 * form at the end.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;
using ZenroVex;

namespace Tests
{
    public class InvoiceTests
    {
        /// <summary>
        /// Setting EditValue raises the editor's change events, so the form reacts as it would to
        /// typed input.
        /// </summary>
        private static void Zadej(Form1 main, string editor, object hodnota)
        {
            Pos.Get<BaseEdit>(main, editor).EditValue = hodnota;
        }

        private static DataRow Faktura(Form1 main, int cislo)
        {
            // Returns the stored row of the invoice with this document number; Rows[0] throws when
            // no such invoice exists, so a save that never happened fails the test at this point.
            return main.DbTable("SELECT * FROM faktury WHERE cisloDokladu = @p0", cislo).Rows[0];
        }

        private static decimal D(object hodnota)
        {
            // Converts stored, edited or grid values through the program's own
            // FakturaLogika.Castka, so every assertion reads amounts the way the program does,
            // whether the source is text or a number.
            return FakturaLogika.Castka(hodnota);
        }

        // Nová faktura s odběratelem a jednou položkou (cena s DPH), uložená.
        private static void NovaFaktura(Form1 main, string typ, string odberatel, string nazev, decimal sazba, decimal mnozstvi, decimal cena, decimal sleva = 0m)
        {
            Pos.Klik(main, "btnFakturyAdd");
            Zadej(main, "comboFaTypFaktury", typ);
            Zadej(main, "teFaOdbNazev", odberatel);
            // The header is saved before the item is added, so the item belongs to an invoice that
            // already exists.
            Pos.Klik(main, "btnFakturySave");
            Polozka(main, nazev, sazba, mnozstvi, cena, sleva);
        }

        /// <summary>
        /// Adds one item to the current invoice. Cena is the unit price including VAT and sleva is
        /// an amount: in the first test, 1 × 99.99 with sleva 10 is archived as 89.99.
        /// </summary>
        private static void Polozka(Form1 main, string nazev, decimal sazba, decimal mnozstvi, decimal cena, decimal sleva = 0m)
        {
            Pos.Klik(main, "btnFakturyPolozkyNew");
            Zadej(main, "teFaPolozkyNazev", nazev);
            Zadej(main, "teFaPolozkyDPH", sazba);
            Zadej(main, "teFaPolozkyMnozstvi", mnozstvi);
            Zadej(main, "teFaPolozkyCena", cena);
            Zadej(main, "teFaPolozkySleva", sleva);
            Pos.Klik(main, "btnFakturyPolozkySave");
        }

        private static Form1 Start()
        {
            Form1 main = Pos.Start(Pos.NewDataFolder());
            // VAT payer mode is needed for the per-rate base and VAT columns. The supplier name
            // set here is copied into a new invoice's supplier fields, which the first test checks
            // in teFaDodNazev.
            main.SettingsPlatceDPH = true;
            main.SettingsFirmaNazev = "Pekařství Klas";
            main.SettingsFirmaIC = "12345678";
            return main;
        }

        [Fact]
        public void InvoiceIsNumberedSavedWithItemsAndTotalledPerVatRateWithRoundingAndAdvance()
        {
            Form1 main = Start();
            // In a fresh folder the first new invoice is offered number 1, and the variable symbol
            // takes the same number as text.
            Pos.Klik(main, "btnFakturyAdd");
            Assert.Equal(1, D(Pos.Get<BaseEdit>(main, "teFaCisloDokladu").EditValue));
            Assert.Equal("1", Pos.Get<BaseEdit>(main, "teFaVarSym").EditValue);
            Assert.Equal("Pekařství Klas", Pos.Get<BaseEdit>(main, "teFaDodNazev").EditValue);
            Zadej(main, "teFaOdbNazev", "Hotel Lípa");
            Zadej(main, "comboFaZpusobUhrady", "hotově");
            // An advance of 100 is subtracted from the total before the cash rounding applies.
            Zadej(main, "teFaCastkaZalohy", "100");
            Pos.Klik(main, "btnFakturySave");
            // The 21 % item is 2 × 121.50 = 243.00 including VAT. The 12 % item is 99.99 − 10 =
            // 89.99. The archived line totals checked below are these two values, in insertion
            // order.
            Polozka(main, "Chléb", 21m, 2m, 121.50m);
            Polozka(main, "Koláče", 12m, 1m, 99.99m, 10m);

            DataRow f = Faktura(main, 1);
            Assert.Equal(new[] { 243.00m, 89.99m }, main.DbTable("SELECT CenaCelkem FROM uctenkaArchiv WHERE UctenkaID = @p0 ORDER BY ID", f["UctenkaID"]).Rows.Cast<DataRow>().Select(r => D(r[0])));
            // Each base is the gross divided by 1 + rate, rounded: 243.00 / 1.21 = 200.826 gives
            // 200.83, so VAT is 42.17. 89.99 / 1.12 = 80.348 gives 80.35, so VAT is 9.64.
            Assert.Equal(200.83m, D(f["dphZaklZ"]));
            Assert.Equal(42.17m, D(f["dphZ"]));
            Assert.Equal(80.35m, D(f["dphZaklS"]));
            Assert.Equal(9.64m, D(f["dphS"]));
            // 332.99 celkem, bez zálohy 232.99, hotově zaokrouhleno na 233
            Assert.Equal(233m, D(f["castkaKPlatbe"]));
            // The rounding 233 − 232.99 = 0.01 is added to the gross of 332.99. That gives 333.00,
            // both in the stored row and in the header editor.
            Assert.Equal(0.01m, D(f["castkaZaokrouhleni"]));
            Assert.Equal(333.00m, D(f["castkaCelkem"]));
            Assert.Equal(333.00m, D(Pos.Get<BaseEdit>(main, "teFaCastkaCelkem").EditValue));

            // Bankovním převodem se nezaokrouhluje; změna hlavičky přepočítá součty.
            Pos.Klik(main, "btnFakturyEdit");
            // Switching to bank transfer while editing and saving again recomputes the due amount
            // without rounding, back to 332.99 − 100.
            Zadej(main, "comboFaZpusobUhrady", "bank. převodem");
            Pos.Klik(main, "btnFakturySave");
            Assert.Equal(232.99m, D(Faktura(main, 1)["castkaKPlatbe"]));

            // A new invoice is offered number 2. Cancelling it must store nothing, so the record
            // counter still shows one invoice.
            Pos.Klik(main, "btnFakturyAdd");
            Assert.Equal(2, D(Pos.Get<BaseEdit>(main, "teFaCisloDokladu").EditValue));
            Pos.Klik(main, "btnFakturyCancel");
            Assert.Equal("Počet záznamů: 1", Pos.Get<LabelControl>(main, "laPocetZaznamu").Text);

            // The delete confirmation is answered Yes in advance. Deleting the invoice also
            // removes its archived items, so both counts are 0; COUNT comes back as long, hence
            // 0L.
            Pos.Answer(Pos.Ano);
            Pos.Klik(main, "btnFakturyDelete");
            Assert.Equal(0L, main.DbScalar("SELECT COUNT(*) FROM faktury"));
            Assert.Equal(0L, main.DbScalar("SELECT COUNT(*) FROM uctenkaArchiv"));
            main.Dispose();
        }

        [Fact]
        public void ProformaBecomesInvoiceWithItsPaymentAsAdvanceCopyAndCreditNoteFollow()
        {
            Form1 main = Start();
            NovaFaktura(main, "Proforma", "Hotel Lípa", "Catering", 21m, 1m, 1210m);
            // The payment dialog is answered with 1210, the whole proforma amount, before the
            // button that opens it is clicked.
            Pos.Answer(Pos.Type("teValue", "1210", "btnSubmit"));
            Pos.Klik(main, "btnFakturyZaevidovatUhradu");

            // Converting the paid proforma creates invoice 2. Its advance equals the payment, so 0
            // is left to pay, it is marked paid in full, and the customer is copied over.
            Pos.Klik(main, "popBtnFakturaFromProforma");
            DataRow faktura = Faktura(main, 2);
            Assert.Equal("Faktura", faktura["typDokladu"]);
            Assert.Equal(1210m, D(faktura["castkaCelkem"]));
            Assert.Equal(1210m, D(faktura["castkaZalohy"]));
            Assert.Equal(0m, D(faktura["castkaKPlatbe"]));
            Assert.True(Convert.ToBoolean(faktura["uhrazenoVse"]));
            Assert.Equal("Hotel Lípa", faktura["odbNazev"]);

            // A credit note made from invoice 2 becomes number 3 with its amounts negated: base
            // −1000, VAT −210, due −1210. Its single item is stored with quantity −1.
            Pos.Klik(main, "popBtnDobropisFromFaktura");
            DataRow dobropis = Faktura(main, 3);
            Assert.Equal("Dobropis", dobropis["typDokladu"]);
            Assert.Equal(-1000m, D(dobropis["dphZaklZ"]));
            Assert.Equal(-210m, D(dobropis["dphZ"]));
            Assert.Equal(-1210m, D(dobropis["castkaKPlatbe"]));
            Assert.Equal(-1m, D(main.DbScalar("SELECT Mnozstvi FROM uctenkaArchiv WHERE UctenkaID = @p0", dobropis["UctenkaID"])));

            // Dobropis není faktura: z něj dobropis nevznikne, kopie ano.
            Pos.Messages.Clear();
            // A credit note made from a credit note is refused with a message only. Single also
            // proves that exactly one message was raised.
            Pos.Answer(Pos.CloseMessage);
            Pos.Klik(main, "popBtnDobropisFromFaktura");
            Assert.Contains("není faktura", Pos.Messages.Single());
            // Duplicating does work on a credit note: copy 4 keeps the type and the negative total
            // but starts unpaid.
            Pos.Klik(main, "popBtnDuplicate");
            DataRow kopie = Faktura(main, 4);
            Assert.Equal("Dobropis", kopie["typDokladu"]);
            Assert.Equal(-1210m, D(kopie["castkaCelkem"]));
            Assert.False(Convert.ToBoolean(kopie["uhrazenoVse"]));
            main.Dispose();
        }

        [Fact]
        public void AfterASearchIsClearedTheHeaderAndAPaymentBelongToTheHighlightedInvoice()
        {
            Form1 main = Start();
            NovaFaktura(main, "Faktura", "Hotel Lípa", "Dort", 12m, 1m, 560m);
            NovaFaktura(main, "Faktura", "Pekárna Novák", "Chléb", 12m, 1m, 100m);
            // Hledání nechá jen zaměřenou fakturu 2; po jeho zrušení je na stejném řádku faktura 1.
            DevExpress.XtraGrid.Views.Grid.GridView seznam = Pos.Get<DevExpress.XtraGrid.Views.Grid.GridView>(main, "gvFaktury");
            // The filter leaves only invoice 2, which takes the focus; clearing the filter brings
            // back both rows.
            Zadej(main, "searchControl1", "Novák");
            Zadej(main, "searchControl1", "");
            Pos.Pump();
            // The header must show the same number as the focused grid row, whichever invoice that
            // is, and the 50 payment must land on that same invoice.
            object zvyraznena = seznam.GetRowCellValue(seznam.FocusedRowHandle, "cisloDokladu");
            Assert.Equal(D(zvyraznena), D(Pos.Get<BaseEdit>(main, "teFaCisloDokladu").EditValue));
            Pos.Answer(Pos.Type("teValue", "50", "btnSubmit"));
            Pos.Klik(main, "btnFakturyZaevidovatUhradu");
            Assert.Equal(50m, D(Faktura(main, (int)D(zvyraznena))["uhrazenoKc"]));
            main.Dispose();
        }

        [Fact]
        public void PaymentsAddUpAndTheInvoiceIsPaidInFullOnlyAtTheAmountDue()
        {
            Form1 main = Start();
            NovaFaktura(main, "Faktura", "Hotel Lípa", "Dort", 12m, 1m, 560m);
            // A first partial payment of 200 against 560 due is stored but leaves uhrazenoVse
            // false.
            Pos.Answer(Pos.Type("teValue", "200", "btnSubmit"));
            Pos.Klik(main, "btnFakturyZaevidovatUhradu");
            Assert.Equal(200m, D(Faktura(main, 1)["uhrazenoKc"]));
            Assert.False(Convert.ToBoolean(Faktura(main, 1)["uhrazenoVse"]));

            // Dialog nabízí zbývající částku.
            string nabidnuto = null;
            // This handler records the amount the dialog proposes and then submits it unchanged:
            // 560 − 200 = 360.00, formatted with two decimals.
            Pos.Answer(form => { nabidnuto = form.Controls.Find("teValue", true)[0].Text; Pos.Type("teValue", nabidnuto, "btnSubmit")(form); });
            Pos.Klik(main, "btnFakturyZaevidovatUhradu");
            Assert.Equal("360.00", nabidnuto);
            // The payments add up to exactly the amount due, and only then does the invoice become
            // paid in full.
            Assert.Equal(560m, D(Faktura(main, 1)["uhrazenoKc"]));
            Assert.True(Convert.ToBoolean(Faktura(main, 1)["uhrazenoVse"]));
            main.Dispose();
        }

        [Fact]
        public void InvoiceFromTheTillTakesTheReceiptLinesAndEmptiesTheReceipt()
        {
            Form1 main = Start();
            // The till gets two lines: 10 × 3.50 = 35 at 12 % and 1 × 250 at 21 %. The invoice
            // made from this receipt therefore totals 285 before it is saved.
            main.PridejRadekUctenky("K1", "Rohlík", 12m, 10m, 3.50m);
            main.PridejRadekUctenky("K2", "Víno", 21m, 1m, 250m);
            Pos.Klik(main, "btnVytvoritFakturu");
            Zadej(main, "teFaOdbNazev", "Škola Zelená");
            Assert.Equal(285m, D(Pos.Get<BaseEdit>(main, "teFaCastkaCelkem").EditValue));
            Pos.Klik(main, "btnSaveFaktura");

            // Saving empties the till's uctenka table and moves the lines, in order, into
            // uctenkaArchiv under the invoice.
            Assert.Equal(0L, main.DbScalar("SELECT COUNT(*) FROM uctenka"));
            DataRow f = Faktura(main, 1);
            Assert.Equal("Škola Zelená", f["odbNazev"]);
            Assert.Equal(new[] { "Rohlík", "Víno" }, main.DbTable("SELECT Nazev FROM uctenkaArchiv WHERE UctenkaID = @p0 ORDER BY ID", f["UctenkaID"]).Rows.Cast<DataRow>().Select(r => r[0]));
            Assert.Equal(285m, D(f["castkaKPlatbe"]));
            // Only the 21 % line enters this base: 250 / 1.21 = 206.61, so VAT is 43.39.
            Assert.Equal(206.61m, D(f["dphZaklZ"]));
            Assert.Equal(43.39m, D(f["dphZ"]));
            // The save button for invoices made from the till is hidden again once the invoice is
            // stored.
            Assert.Equal(BarItemVisibility.Never, Pos.Get<BarItem>(main, "btnSaveFaktura").Visibility);
            main.Dispose();
        }

        [Fact]
        public void CustomerSavedToTheAddressBookIsTakenIntoAnotherInvoice()
        {
            Form1 main = Start();
            Pos.Klik(main, "btnFakturyAdd");
            Zadej(main, "teFaOdbNazev", "Hotel Lípa");
            Zadej(main, "teFaOdbUlice", "Nádražní 5");
            Zadej(main, "teFaOdbIC", "04612744");
            // Adding the customer to the address book shows a message, which the queued handler
            // closes.
            Pos.Answer(Pos.CloseMessage);
            Pos.Klik(main, "btnPridatDoAdresare");
            Pos.Klik(main, "btnFakturySave");

            // V adresáři přibude druhý odběratel zapsaný do tabulky.
            Pos.Answer(form =>
            {
                // The address book holds one customer so far. The row added to its bound DataTable
                // has a null ID, and after the dialog closes odberatele holds two rows.
                DataTable t = (DataTable)((DataGridView)form.Controls.Find("gridOdberatele", true)[0]).DataSource;
                Assert.Single(t.Rows);
                t.Rows.Add(DBNull.Value, "Škola Zelená", "", "Školní 1", "60200", "Brno", "", "");
                ((Button)form.Controls.Find("btnZavrit", true)[0]).PerformClick();
            });
            Pos.Klik(main, "btnOdberatele");
            Assert.Equal(2L, main.DbScalar("SELECT COUNT(*) FROM odberatele"));

            Pos.Klik(main, "btnFakturyAdd");
            Pos.Answer(form =>
            {
                DataGridView grid = (DataGridView)form.Controls.Find("gridOdberatele", true)[0];
                // Selects the name cell of the matching row and takes it. This fills the new
                // invoice's customer name, street and IČ from the saved record.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells[1].Value, "Hotel Lípa")).Cells[1];
                ((Button)form.Controls.Find("btnPrevzit", true)[0]).PerformClick();
            });
            Pos.Klik(main, "btnFakturyPrevzitZArdresare");
            Assert.Equal("Hotel Lípa", Pos.Get<BaseEdit>(main, "teFaOdbNazev").EditValue);
            Assert.Equal("Nádražní 5", Pos.Get<BaseEdit>(main, "teFaOdbUlice").EditValue);
            Assert.Equal("04612744", Pos.Get<BaseEdit>(main, "teFaOdbIC").EditValue);
            main.Dispose();
        }

        [Fact]
        public void AresStandInFillsTheCustomerAndAnUnknownIcIsReported()
        {
            int port;
            // Binding to port 0 lets the OS pick a free port. The listener is stopped at once so
            // that the child process can bind the same port.
            TcpListener volny = new TcpListener(IPAddress.Loopback, 0);
            volny.Start();
            port = ((IPEndPoint)volny.LocalEndpoint).Port;
            volny.Stop();
            // The server executable is located four directories above the test assembly's folder
            // and is started under mono with the chosen port.
            string exe = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(InvoiceTests).Assembly.Location), "..", "..", "..", "..", "stubs", "Ares", "bin", "Release", "net48", "Ares.exe"));
            using (Process ares = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" --port " + port) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                try
                {
                    // Reading the first output line waits until the server reports its address, so
                    // the lookup below does not start before the server is listening.
                    Assert.StartsWith("ARES: http://127.0.0.1:" + port, ares.StandardOutput.ReadLine());
                    Form1 main = Start();
                    // The ARES lookup URL in the program's settings is pointed at the local
                    // server.
                    main.iniSettings.IniWriteValue("SettingsGlobal", "strAresUrl", "http://127.0.0.1:" + port + "/ekonomicke-subjekty-v-be/rest");
                    Pos.Klik(main, "btnFakturyAdd");
                    Zadej(main, "teFaOdbIC", "27145697");
                    Pos.Klik(main, "btnFakturyNacistZAres");
                    Assert.Equal("Pekárna U Mlýna s.r.o.", Pos.Get<BaseEdit>(main, "teFaOdbNazev").EditValue);
                    Assert.Equal("Palackého třída 1520/12", Pos.Get<BaseEdit>(main, "teFaOdbUlice").EditValue);
                    Assert.Equal("61200", Pos.Get<BaseEdit>(main, "teFaOdbPSC").EditValue);
                    Assert.Equal("Brno", Pos.Get<BaseEdit>(main, "teFaOdbMisto").EditValue);
                    Assert.Equal("CZ27145697", Pos.Get<BaseEdit>(main, "teFaOdbDIC").EditValue);

                    Pos.Messages.Clear();
                    // An IČ the server does not know produces one message naming that IČ. The
                    // fields filled by the earlier lookup stay as they were.
                    Zadej(main, "teFaOdbIC", "12345679");
                    Pos.Answer(Pos.CloseMessage);
                    Pos.Klik(main, "btnFakturyNacistZAres");
                    Assert.Contains("12345679 nebyl v ARES nalezen", Pos.Messages.Single());
                    Assert.Equal("Pekárna U Mlýna s.r.o.", Pos.Get<BaseEdit>(main, "teFaOdbNazev").EditValue);
                    main.Dispose();
                }
                finally
                {
                    // The server process is killed even when an assertion fails, so it never
                    // outlives the test.
                    ares.Kill();
                }
            }
        }
    }
}
