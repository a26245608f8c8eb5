/*
 * Closes the open receipt by validating the payment entered in a dialog, archiving the receipt
 * rows in one SQLite transaction, optionally deducting stock, registering the sale with EET and
 * printing it. EET sending is split in two: PripravEET reads everything from the database on the
 * form thread, and the function it returns only sends. Because of that split, the resend button
 * can run queued sales on a BackgroundWorker while UlozEET writes each result back on the form
 * thread. The queue is every archive row with OdeslatEET set and an empty FIK. The sUUID…sHlaseni
 * fields hold the latest send result, which messages read after UlozEET runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace ZenroVex
{
    // Ukončení účtenky: platba, archiv, EET, tisk účtenky, poslední účtenka.
    public partial class Form1
    {
        public const string PlatbaHotovost = "Hotovost";
        public const string PlatbaKarta = "Karta";
        private const string FormatDatumu = "dd.MM.yyyy HH:mm:ss";
        /// <summary>
        /// FROM/WHERE fragment appended after "SELECT COUNT(*) " or "SELECT ID ". A row stays
        /// queued until a non-empty FIK is stored for it.
        /// </summary>
        private const string FrontaEET = "FROM prodejArchiv WHERE OdeslatEET = 1 AND COALESCE(FIK, '') = ''";

        /// <summary>
        /// Kept so the buttons and AktualizujFrontuEET can check IsBusy, which keeps at most one
        /// resend run active.
        /// </summary>
        private BackgroundWorker eetWorker;

        /// <summary>
        /// Výsledek jednoho odeslání tržby do EET (výstupy EETCommander.CreateAndSendTransaction).
        /// </summary>
        private class VysledekEET
        {
            /// <summary>
            /// Filled from the out parameters of the send. When the send throws, Odeslano is false
            /// and Hlaseni holds the exception message.
            /// </summary>
            public bool Odeslano;
            public string UUID, PKP, BKP, FIK, Odpoved, Hlaseni;
            public DateTime DatumOdesl;
        }

        private void barButtonItemReceiptFinish_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.UkoncitUctenku();
        }

        private void kbtClose_Click(object sender, EventArgs e)
        {
            this.UkoncitUctenku();
        }

        private void btnTouchSaveCheckout_Click(object sender, EventArgs e)
        {
            this.UkoncitUctenku();
        }

        /// <summary>
        /// Dialog uzavření účtenky: přijatá částka (hotově, se stravenkami jako stravenky) a částka kartou.
        /// Potom archiv, EET a tisk účtenky.
        /// </summary>
        public void UkoncitUctenku()
        {
            // Guards against closing an empty receipt, which would otherwise archive a sale with
            // no items.
            if (Convert.ToInt32(this.DbScalar("SELECT COUNT(*) FROM uctenka")) == 0)
            {
                MessageBox.Show("Účtenka neobsahuje žádnou položku.", "Ukončit účtenku", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            decimal cena = this.CelkemUctenky();
            // Cash amount due without meal vouchers, shown as the default in the dialog. For
            // example, a total of 123.50 gives 124.
            decimal kPlatbe = KPlatbe(PlatbaHotovost, cena, 0m);
            string text = "Celkem " + cena.ToString("#,0.00") + " Kč\r\nHotově k platbě " + kPlatbe.ToString("#,0.00") + " Kč";
            // The dialog is shown again after any invalid entry. The loop is left only by
            // cancelling or by a successful close.
            while (true)
            {
                decimal prijato, kartou, stravenkami = 0m;
                bool hotovost;
                using (PopupDialog dialog = new PopupDialog(this, "Ukončit účtenku", text, kPlatbe.ToString("0.00"), DevExpress.XtraEditors.Mask.MaskType.Numeric,
                    "two-edit second-numeric", false, this.SettingsPouzivatStravenky, "0", "Přijato", "Kartou"))
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    // Both fields are parsed with the invariant culture. Unparsable or negative
                    // values reopen the dialog.
                    if (!decimal.TryParse(dialog.GetValue, NumberStyles.Number, CultureInfo.InvariantCulture, out prijato)
                        || !decimal.TryParse(dialog.GetValue2, NumberStyles.Number, CultureInfo.InvariantCulture, out kartou) || prijato < 0 || kartou < 0)
                    {
                        MessageBox.Show("Zadejte platnou částku.", "Ukončit účtenku", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        continue;
                    }
                    hotovost = dialog.Hotovost;
                }
                // When the dialog's Hotovost is false, the first field holds the meal-voucher
                // amount rather than cash.
                if (!hotovost)
                {
                    stravenkami = prijato;
                    prijato = 0m;
                }
                // Any card amount makes the whole non-voucher part a card payment, and the cash
                // entry is discarded. For example, with a total of 200 and 80 in vouchers, the
                // card must be exactly 120.
                string zpusob = kartou > 0 ? PlatbaKarta : PlatbaHotovost;
                if (zpusob == PlatbaKarta)
                {
                    prijato = kartou;
                }
                else if (!hotovost && stravenkami < cena)
                {
                    // doplatek ke stravenkám se platí hotově přesně
                    prijato = KPlatbe(zpusob, cena, stravenkami) - stravenkami;
                }
                // In the voucher branch above, the cash top-up is set to exactly the rounded
                // remainder. With a total of 123.40 and 100 in vouchers, KPlatbe gives 100 + 23 =
                // 123, so 23 is received and nothing is returned. If the vouchers exceed the
                // total, zbyva goes negative. With a total of 90 and 100 in vouchers, zbyva = 90 −
                // 100 = −10, and vratit becomes 10.
                decimal zbyva = KPlatbe(zpusob, cena, stravenkami) - stravenkami;
                // Cash may exceed the amount due, and the difference becomes change. A card amount
                // must match it exactly.
                if (prijato < zbyva || (zpusob == PlatbaKarta && prijato > zbyva))
                {
                    MessageBox.Show(zpusob == PlatbaKarta ? "Kartou je třeba zaplatit přesně " + zbyva.ToString("#,0.00") + " Kč." : "Přijatá částka je nižší než částka k platbě.",
                        "Ukončit účtenku", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    continue;
                }
                // The id returned here drives the closing message, the EET queue check and the
                // print.
                int id = this.ZaarchivujUctenku(zpusob, prijato, stravenkami);
                decimal vratit = prijato - zbyva;
                // The receipt is still queued only if EET applied to it and the send failed. In
                // that case, sHlaseni holds the error that UlozEET stored.
                this.ZobrazInfoUctenky("Účtenka " + this.SettingsPrefixUctenka + id + " je uzavřena. K platbě " + KPlatbe(zpusob, cena, stravenkami).ToString("#,0.00") +
                    " Kč, vrátit " + vratit.ToString("#,0.00") + " Kč." + (this.DbScalar("SELECT COUNT(*) " + FrontaEET + " AND ID = @p0", id).ToString() == "1"
                    ? " EET: tržbu se nepodařilo odeslat (" + this.sHlaseni + "), zůstává ve frontě." : ""));
                this.TiskniUctenku(id, this.SettingsNahledPredTiskem);
                return;
            }
        }

        /// <summary>
        /// Částka k platbě: hotovostní část (cena bez stravenek) se zaokrouhluje na celé koruny, jako ji počítá zůstatek pokladny.
        /// </summary>
        public static decimal KPlatbe(string zpusobPlatby, decimal cena, decimal stravenkami)
        {
            // For cash, only the part not covered by vouchers is rounded to whole crowns, away
            // from zero. For example, 99.50 gives 100 and 99.49 gives 99. Any other payment method
            // returns the exact total.
            return zpusobPlatby == PlatbaHotovost ? stravenkami + Math.Round(cena - stravenkami, 0, MidpointRounding.AwayFromZero) : cena;
        }

        /// <summary>
        /// Uloží účtenku (tabulka uctenka) do prodejArchiv a uctenkaArchiv, odepíše sklad, zaeviduje tržbu v EET
        /// a účtenku vyprázdní. prijato je částka hotově nebo kartou bez stravenek; nižší než k platbě se bere jako placeno přesně.
        /// Vrací ID v prodejArchiv.
        /// </summary>
        public int ZaarchivujUctenku(string zpusobPlatby, decimal prijato, decimal stravenkami)
        {
            decimal cena = this.CelkemUctenky();
            // An amount below what is due is raised to the exact amount due, so the archive never
            // records an underpayment.
            prijato = Math.Max(prijato, KPlatbe(zpusobPlatby, cena, stravenkami) - stravenkami);
            // EET requires a certificate path. Card sales are skipped when SettingsKartouBezEET is
            // set.
            bool eet = !string.IsNullOrEmpty(this.SettingsCertPath) && !(zpusobPlatby == PlatbaKarta && this.SettingsKartouBezEET);
            int id;
            // The header insert, item copy, stock deduction and emptying of uctenka commit
            // together. The DELETE must come last because both the copy and the stock update read
            // uctenka.
            using (SQLiteTransaction tr = this.sqlConn.BeginTransaction())
            {
                this.DbExec("INSERT INTO prodejArchiv (Datum, Cena, Stravenkami, ZpusobPlatby, Prijato, OdeslatEET) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                    DateTime.Now.ToString(FormatDatumu, CultureInfo.InvariantCulture), cena, stravenkami, zpusobPlatby, prijato, eet);
                // last_insert_rowid on the same connection returns the new ID. Cislo is that ID
                // with the prefix, and a null prefix counts as empty.
                id = Convert.ToInt32(this.DbScalar("SELECT last_insert_rowid()"));
                this.DbExec("UPDATE prodejArchiv SET Cislo = @p0 WHERE ID = @p1", (this.SettingsPrefixUctenka ?? "") + id, id);
                this.DbExec("INSERT INTO uctenkaArchiv (UctenkaID, Kod, EAN, PLU, Nazev, MJ, Skupina, Cena, CenaNakup, SazbaDPH, Mnozstvi, Sleva, CenaCelkem, EETSpec) " +
                    "SELECT @p0, Kod, EAN, PLU, Nazev, MJ, Skupina, Cena, CenaNakup, SazbaDPH, Mnozstvi, Sleva, CenaCelkem, EETSpec FROM uctenka ORDER BY ID", id);
                if (this.SettingsOdepisovatMaterial)
                {
                    // Each price-list item is reduced by the summed quantity of all receipt lines
                    // with its Kod. Lines without a Kod are skipped, and a null stock counts as 0.
                    this.DbExec("UPDATE cenik SET Mnozstvi = COALESCE(Mnozstvi, 0) - (SELECT SUM(u.Mnozstvi) FROM uctenka u WHERE u.Kod = cenik.Kod) " +
                        "WHERE COALESCE(Kod, '') <> '' AND Kod IN (SELECT Kod FROM uctenka)");
                }
                this.DbExec("DELETE FROM uctenka");
                tr.Commit();
            }
            if (this.SettingsOdepisovatMaterial)
            {
                // After the commit, the new stock levels are copied into the in-memory priceList
                // items and the price-list dataset is refilled.
                foreach (DataRow r in this.DbTable("SELECT Kod, Mnozstvi FROM cenik WHERE Kod IN (SELECT Kod FROM uctenkaArchiv WHERE UctenkaID = @p0)", id).Rows)
                {
                    this.priceList.Where(p => p.Kod == Convert.ToString(r["Kod"])).ToList().ForEach(p => p.Mnozstvi = DbDecimal(r["Mnozstvi"]));
                }
                this.dsSqlPokladnickaCenik.Fill();
            }
            if (eet)
            {
                // The first send runs synchronously on the form thread, because the returned
                // function is called immediately.
                this.UlozEET(id, this.PripravEET(id, true)());
            }
            this.ObnovUctenku();
            return id;
        }

        /// <summary>
        /// Písmeno sazby DPH na účtence: A základní, B první snížená, C druhá snížená, D nulová (pořadí podle sazeb v priceListDPH).
        /// </summary>
        public string PismenoDPH(decimal sazba)
        {
            // If several entries share the rate, the one with the lowest Oznaceni wins. Without an
            // entry, the rate maps by threshold: 0 to "0", 21 and above to Z, 14 and above to S,
            // anything else to T.
            PriceListDPH dph = this.priceListDPH.Where(d => d.Sazba == sazba).OrderBy(d => d.Oznaceni).FirstOrDefault();
            string oznaceni = dph != null ? dph.Oznaceni : sazba == 0 ? "0" : sazba >= 21 ? "Z" : sazba >= 14 ? "S" : "T";
            // Z maps to A, S to B, T to C and 0 to D. Any other designation falls back to A. For
            // example, a rate of 12 with no entry becomes T, so the letter is C.
            return "ZST0".IndexOf(oznaceni) >= 0 ? "ABCD"[("ZST0").IndexOf(oznaceni)].ToString() : "A";
        }

        /// <summary>
        /// Rekapitulace DPH z cen s DPH podle písmen A-D: { sazba, celkem s DPH, základ, daň }. Zaokrouhlení se při
        /// SettingsZaokrouhleniDoDPH přičte k nejvyšší sazbě účtenky, jinak zůstává mimo DPH.
        /// </summary>
        public Dictionary<string, decimal[]> RekapitulaceDPH(DataTable polozky, decimal zaokrouhleni)
        {
            // Each letter's array holds rate, gross total, base and tax, all starting at zero.
            Dictionary<string, decimal[]> dph = "ABCD".ToDictionary(p => p.ToString(), p => new decimal[4]);
            foreach (DataRow r in polozky.Rows)
            {
                decimal[] s = dph[this.PismenoDPH(DbDecimal(r["SazbaDPH"]))];
                // The rate is overwritten by each row, so lines with different rates but the same
                // letter keep the last row's rate.
                s[0] = DbDecimal(r["SazbaDPH"]);
                s[1] += DbDecimal(r["CenaCelkem"]);
            }
            if (this.SettingsZaokrouhleniDoDPH && zaokrouhleni != 0)
            {
                // Rounding is added to the highest-rate letter that has a non-zero total. If no
                // letter has one, the rounding goes to D.
                dph.Values.Where(s => s[1] != 0).OrderByDescending(s => s[0]).DefaultIfEmpty(dph["D"]).First()[1] += zaokrouhleni;
            }
            foreach (decimal[] s in dph.Values)
            {
                // Tax is extracted from the gross amount. For example, 121 at 21 % gives
                // 121·21/121 = 21 tax and a base of 100.
                s[3] = Math.Round(s[1] * s[0] / (100m + s[0]), 2, MidpointRounding.AwayFromZero);
                s[2] = s[1] - s[3];
            }
            return dph;
        }

        public string DicPoplatnika()
        {
            // Returns an empty string when no IČ is set.
            return string.IsNullOrEmpty(this.SettingsFirmaIC) ? "" : "CZ" + this.SettingsFirmaIC;
        }

        /// <summary>
        /// Připraví odeslání účtenky z archivu do EET (čte databázi); vrácená funkce jen odesílá, takže může běžet na pozadí.
        /// </summary>
        private Func<VysledekEET> PripravEET(int id, bool prvniZaslani)
        {
            // The archive row must already exist, otherwise Rows[0] throws.
            DataRow p = this.DbTable("SELECT * FROM prodejArchiv WHERE ID = @p0", id).Rows[0];
            decimal cena = DbDecimal(p["Cena"]);
            decimal kPlatbe = KPlatbe(Convert.ToString(p["ZpusobPlatby"]), cena, DbDecimal(p["Stravenkami"]));
            // The difference between the amount due and the total is the cash rounding. For
            // example, 124 − 123.50 = 0.50.
            Dictionary<string, decimal[]> dph = this.RekapitulaceDPH(this.DbTable("SELECT SazbaDPH, CenaCelkem FROM uctenkaArchiv WHERE UctenkaID = @p0", id), kPlatbe - cena);
            // The zero-rate total, plus the rounding when it is not folded into a VAT rate, is
            // reported as the amount outside VAT.
            decimal mimoDPH = dph["D"][1] + (this.SettingsZaokrouhleniDoDPH ? 0m : kPlatbe - cena);
            bool produkce = !this.SettingsTestovaciProstredi, platce = this.SettingsPlatceDPH, zjednoduseny = !this.SettingsBeznyRezimET;
            string url = this.SettingsEETUrl ?? "", cert = this.SettingsCertPath, heslo = this.SettingsCertPass, dic = this.DicPoplatnika(), cislo = Convert.ToString(p["Cislo"]);
            string pokladna = this.iniSettings.IniReadValue("SettingsGlobal", "strPokladna");
            int provozovna;
            // A missing or unparsable premises number leaves 0, which the send raises to 1. An
            // empty register ID is sent as "1".
            int.TryParse(this.iniSettings.IniReadValue("SettingsGlobal", "intProvozovna"), out provozovna);
            DateTime datum = DateTime.ParseExact(Convert.ToString(p["Datum"]), FormatDatumu, CultureInfo.InvariantCulture);
            // The function captures only local values, so it touches neither the database nor the
            // form and can run on a worker thread. Exceptions become a failed result instead of
            // propagating.
            return () =>
            {
                VysledekEET v = new VysledekEET();
                try
                {
                    EETHelper.EETCommander eet = new EETHelper.EETCommander();
                    // Bases and taxes for letters A–C are passed. The remaining amounts are sent
                    // as zero.
                    v.Odeslano = eet.CreateAndSendTransaction(produkce, url, cert, heslo, prvniZaslani, false, dic, "", Math.Max(provozovna, 1), string.IsNullOrEmpty(pokladna) ? "1" : pokladna,
                        cislo, datum, kPlatbe, mimoDPH != 0, mimoDPH, platce, dph["A"][2], dph["A"][3], dph["B"][2], dph["B"][3], dph["C"][2], dph["C"][3],
                        0m, 0m, 0m, 0m, 0m, 0m, zjednoduseny, out v.UUID, out v.DatumOdesl, out v.PKP, out v.BKP, out v.FIK, out v.Odpoved, out v.Hlaseni);
                }
                catch (Exception ex)
                {
                    v.Odeslano = false;
                    v.Hlaseni = ex.Message;
                }
                return v;
            };
        }

        /// <summary>
        /// Zapíše výsledek odeslání do sUUID ... sHlaseni a do řádku archivu; neodeslaná účtenka zůstává ve frontě (prázdné FIK).
        /// </summary>
        private void UlozEET(int id, VysledekEET v)
        {
            this.sUUID = v.UUID ?? "";
            this.dDatumOdesl = v.DatumOdesl;
            this.sPKP = v.PKP ?? "";
            this.sBKP = v.BKP ?? "";
            // FIK is kept only when the send reports success. An empty FIK is what keeps the row
            // in the queue.
            this.sFIK = v.Odeslano ? v.FIK ?? "" : "";
            this.sOdpoved = v.Odpoved ?? "";
            this.sHlaseni = v.Hlaseni ?? "";
            // A send date on or before 2000-01-01, such as the default DateTime, is stored as an
            // empty string.
            this.DbExec("UPDATE prodejArchiv SET UUID = @p0, DatumOdesl = @p1, PKP = @p2, BKP = @p3, FIK = @p4, Odpoved = @p5, Hlaseni = @p6 WHERE ID = @p7",
                this.sUUID, this.dDatumOdesl > new DateTime(2000, 1, 1) ? this.dDatumOdesl.ToString(FormatDatumu, CultureInfo.InvariantCulture) : "",
                this.sPKP, this.sBKP, this.sFIK, this.sOdpoved, this.sHlaseni, id);
            if (this.sFIK == "")
            {
                this.ZobrazInfoUctenky("EET: účtenku " + this.DbScalar("SELECT Cislo FROM prodejArchiv WHERE ID = @p0", id) + " se nepodařilo odeslat (" + this.sHlaseni +
                    "). Zůstává ve frontě pro <href=btnResendEET>Znovu odeslat EET</href>.");
            }
            this.AktualizujFrontuEET();
        }

        /// <summary>
        /// Znovu odeslat EET je aktivní, jen když archiv obsahuje neodeslané účtenky.
        /// </summary>
        public void AktualizujFrontuEET()
        {
            // Resend is enabled only when no resend worker is busy and at least one row is queued.
            // While a run is in progress, calls made from UlozEET therefore keep it disabled.
            this.btnResendEET.Enabled = (this.eetWorker == null || !this.eetWorker.IsBusy) && Convert.ToInt32(this.DbScalar("SELECT COUNT(*) " + FrontaEET)) > 0;
        }

        private void ZobrazInfoUctenky(string text)
        {
            this.ZobrazInfo(text, 30);
        }

        /// <summary>
        /// Sestava účtenky z archivu: náhled, nebo tisk na SettingsNazevTiskarny.
        /// </summary>
        public void TiskniUctenku(int id, bool nahled)
        {
            // Print failures are only reported, because the receipt is already committed to the
            // archive.
            try
            {
                SestavaUctenka sestava = new SestavaUctenka(this, id);
                if (nahled)
                {
                    sestava.ShowPreview();
                }
                else
                {
                    sestava.Print(this.SettingsNazevTiskarny);
                }
            }
            catch (Exception ex)
            {
                this.ZobrazInfoUctenky("Účtenku se nepodařilo vytisknout: " + ex.Message);
            }
        }

        private void btnOpenArchiv_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (ArchivUctenek archiv = new ArchivUctenek(this))
            {
                archiv.ShowDialog(this);
            }
        }

        private void btnPosledniUctenka_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // MAX over an empty table returns NULL, which arrives as DBNull.
            object id = this.DbScalar("SELECT MAX(ID) FROM prodejArchiv");
            if (id == null || id is DBNull)
            {
                MessageBox.Show("Archiv zatím neobsahuje žádnou účtenku.", "Poslední účtenka", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.TiskniUctenku(Convert.ToInt32(id), this.SettingsNahledPredTiskem);
        }

        private void btnTiskBezDPH_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Toggles the setting and reports its new state.
            this.SettingsTiskBezDPH = !this.SettingsTiskBezDPH;
            this.ZobrazInfoUctenky(this.SettingsTiskBezDPH ? "Účtenky se tisknou bez DPH." : "Účtenky se tisknou s DPH.");
        }

        /// <summary>
        /// Odešle neodeslané účtenky jednu po druhé na pozadí; výsledky zapisuje vlákno formuláře.
        /// </summary>
        private void btnResendEET_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.eetWorker != null && this.eetWorker.IsBusy)
            {
                return;
            }
            // Each send function is prepared here on the form thread before the worker starts,
            // because PripravEET reads the database. Sends run in ascending ID order.
            List<KeyValuePair<int, Func<VysledekEET>>> fronta = this.DbTable("SELECT ID " + FrontaEET + " ORDER BY ID").Rows.Cast<DataRow>()
                .Select(r => new KeyValuePair<int, Func<VysledekEET>>(Convert.ToInt32(r["ID"]), this.PripravEET(Convert.ToInt32(r["ID"]), false))).ToList();
            if (fronta.Count == 0)
            {
                this.AktualizujFrontuEET();
                return;
            }
            int odeslano = 0;
            BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            // Cancellation is checked before each send, so a send already in progress always
            // finishes.
            worker.DoWork += (s, a) =>
            {
                for (int i = 0; i < fronta.Count; i++)
                {
                    if (worker.CancellationPending)
                    {
                        a.Cancel = true;
                        return;
                    }
                    // The progress value is the count of processed items, not a percentage. Each
                    // result travels with its archive ID.
                    worker.ReportProgress(i + 1, new KeyValuePair<int, VysledekEET>(fronta[i].Key, fronta[i].Value()));
                }
            };
            // BackgroundWorker raises this event on the form thread it was started from, so
            // UlozEET's database writes and UI updates happen there.
            worker.ProgressChanged += (s, a) =>
            {
                KeyValuePair<int, VysledekEET> v = (KeyValuePair<int, VysledekEET>)a.UserState;
                this.UlozEET(v.Key, v.Value);
                odeslano += v.Value.Odeslano ? 1 : 0;
                // Remaining count = queue size − processed. For example, with 5 queued, the
                // caption shows 3 after the second result.
                this.btnResendEETProgress.Caption = "Přerušit odesílání (" + (fronta.Count - a.ProgressPercentage) + ")";
            };
            // Runs after a normal finish or a cancellation. The remaining count is read fresh from
            // the database.
            worker.RunWorkerCompleted += (s, a) =>
            {
                this.btnResendEETProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.AktualizujFrontuEET();
                int zbyva = Convert.ToInt32(this.DbScalar("SELECT COUNT(*) " + FrontaEET));
                this.ZobrazInfoUctenky("EET: odesláno " + odeslano + " z " + fronta.Count + (a.Cancelled ? ", odesílání přerušeno" : "") + ". Ve frontě zbývá " + zbyva + "." +
                    (zbyva > 0 && !string.IsNullOrEmpty(this.sHlaseni) ? " Poslední chyba: " + this.sHlaseni : ""));
            };
            // Stored before starting so that repeated clicks and the Stop button see the running
            // worker.
            this.eetWorker = worker;
            this.btnResendEET.Enabled = false;
            this.btnResendEETProgress.Caption = "Přerušit odesílání (" + fronta.Count + ")";
            this.btnResendEETProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            worker.RunWorkerAsync();
        }

        private void btnResendEETProgress_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.eetWorker != null && this.eetWorker.IsBusy)
            {
                // Only requests a stop. DoWork notices it before the next send.
                this.eetWorker.CancelAsync();
            }
        }
    }
}
