/*
 * Keeps invoices in the faktury table and their items in uctenkaArchiv under the invoice's
 * negative UctenkaID, and runs all SQL through the main form's DbScalar, DbTable and DbExec. Nova
 * and DalsiCislo prepare a numbered invoice. Nacti and Uloz map its columns by reflection over the
 * properties of Faktura. Prepocitej recomputes the VAT bases, tax, rounding and amount due from
 * the items, and Uloz must then persist them. Every item change passes through Odepis, which
 * returns stock in cenik for old quantities and writes off new ones. Prevod chains these steps
 * into a converted copy, and the customer directory, the ARES lookup and the converters support
 * the forms.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using Newtonsoft.Json.Linq;

namespace ZenroVex
{
    /// <summary>
    /// Faktury bez uživatelského rozhraní, pro hlavní okno i okno Faktury: nová faktura a její číslo, součty podle sazeb DPH
    /// se zaokrouhlením a zálohami, uložení a smazání, převody typů, úhrady, adresář odběratelů a ARES.
    /// Položky faktury jsou řádky uctenkaArchiv s UctenkaID faktury (záporné, aby se nepletly s účtenkami z prodejArchiv);
    /// položky s kódem z ceníku odepisují množství na skladě.
    /// </summary>
    public class FakturaLogika
    {
        // Způsoby úhrady, u kterých se částka k platbě zaokrouhlí na celé koruny.
        public static readonly string[] ZaokrouhlovaneUhrady = { "hotově", "dobírkou" };
        private const string SloupcePolozky = "Kod, EAN, PLU, Nazev, MJ, Skupina, Cena, CenaNakup, SazbaDPH, Mnozstvi, Sleva, CenaCelkem, EETSpec";
        /// <summary>
        /// Every public property of Faktura except ID, and each is expected to have a faktury
        /// column of the same name. Nacti and both branches of Uloz walk this one array, so column
        /// names and parameter positions always line up.
        /// </summary>
        private static readonly PropertyInfo[] sloupce = typeof(Faktura).GetProperties().Where(p => p.Name != "ID").ToArray();
        /// <summary>
        /// Main form whose DbScalar, DbTable and DbExec run every query here and whose settings and
        /// user name feed Nova.
        /// </summary>
        private readonly Form1 main;

        public FakturaLogika(Form1 main)
        {
            this.main = main;
        }

        /// <summary>
        /// Nová faktura: dodavatel z údajů firmy v nastavení, ostatní údaje dodavatele, prefix a splatnost podle poslední faktury.
        /// </summary>
        public Faktura Nova()
        {
            // The last invoice is the one with the highest ID, not the highest number. With an
            // empty table MAX gives 0 and Nacti(0) finds nothing, so a default with an empty
            // prefix and a 14-day term is used instead.
            Faktura posledni = this.Nacti(Convert.ToInt32(this.main.DbScalar("SELECT COALESCE(MAX(ID), 0) FROM faktury"))) ?? new Faktura { prefix = "", datumSplatnosti = DateTime.Today.AddDays(14), datumVystaveni = DateTime.Today };
            // The payment term carries over as whole days between the last invoice's issue and due
            // dates, e.g. issued on the 1st and due on the 15th gives 14. A term of zero or less
            // falls back to 14 days.
            int splatnost = (posledni.datumSplatnosti - posledni.datumVystaveni).Days;
            Faktura f = new Faktura
            {
                typDokladu = TypFaktury.Faktura,
                datumVystaveni = DateTime.Today,
                datumUskutecneni = DateTime.Today,
                datumSplatnosti = DateTime.Today.AddDays(splatnost > 0 ? splatnost : 14),
                dodNazev = this.main.SettingsFirmaNazev,
                dodUlice = this.main.SettingsFirmaUlice,
                dodPSC = this.main.SettingsFirmaPSC,
                dodMisto = this.main.SettingsFirmaMisto,
                dodIC = this.main.SettingsFirmaIC,
                dodPlatceDPH = this.main.SettingsPlatceDPH,
                dodDIC = posledni.dodDIC,
                dodBanUcet = posledni.dodBanUcet,
                dodHlavicka = posledni.dodHlavicka,
                vystavil = string.IsNullOrEmpty(posledni.vystavil) ? this.main.UserName : posledni.vystavil,
                textPod = posledni.textPod,
                prefix = posledni.prefix ?? "",
                zpusobUhrady = "bank. převodem",
                cenySDPH = true
            };
            // The number is taken per prefix once the prefix is known. The variable symbol is the
            // bare number without the prefix, written with invariant digits.
            f.cisloDokladu = this.DalsiCislo(f.prefix);
            f.varSym = f.cisloDokladu.ToString(CultureInfo.InvariantCulture);
            return f;
        }

        public int DalsiCislo(string prefix)
        {
            // The next number is the highest existing one under the same prefix plus one, e.g.
            // numbers 1, 2 and 7 under prefix "FV" give 8. COALESCE makes a NULL prefix count the
            // same as "".
            return Convert.ToInt32(this.main.DbScalar("SELECT COALESCE(MAX(cisloDokladu), 0) + 1 FROM faktury WHERE COALESCE(prefix, '') = @p0", prefix ?? ""));
        }

        public bool CisloObsazeno(Faktura f)
        {
            // Leaves out the invoice's own ID, so re-saving an existing invoice under its
            // unchanged number is not a clash.
            return Convert.ToInt32(this.main.DbScalar("SELECT COUNT(*) FROM faktury WHERE cisloDokladu = @p0 AND COALESCE(prefix, '') = @p1 AND ID <> @p2", f.cisloDokladu, f.prefix ?? "", f.ID)) > 0;
        }

        /// <summary>
        /// Proč doklad nejde uložit pod svým číslem (chybí nebo je obsazené), jinak null.
        /// </summary>
        public string ChybaCisla(Faktura f)
        {
            // A missing number (zero or negative) is reported first, and the database is queried
            // only for a positive number. The message joins prefix and number, e.g. "FV" and 8
            // give FV8.
            return f.cisloDokladu <= 0 ? "Zadejte číslo dokladu." : this.CisloObsazeno(f) ? "Doklad číslo " + f.prefix + f.cisloDokladu + " už existuje." : null;
        }

        /// <summary>
        /// Barva řádku v seznamu faktur: neuhrazené modře, po splatnosti červeně, uhrazené bez barvy.
        /// </summary>
        public static System.Drawing.Color BarvaFaktury(object uhrazenoVse, object datumSplatnosti)
        {
            // Paid status goes through Hodnota, so true, "1", "true" or any nonzero number count
            // as paid. A null is first turned into DBNull, which converts to 0 and so reads as
            // unpaid.
            if (Hodnota(uhrazenoVse ?? DBNull.Value, typeof(bool)) is true) return System.Drawing.Color.Empty;
            // An unreadable or missing due date becomes DateTime.MinValue, and the next line keeps
            // such an invoice blue rather than red.
            DateTime splatnost = (DateTime)Hodnota(datumSplatnosti ?? DBNull.Value, typeof(DateTime));
            // Overdue means strictly before today, so an invoice due today is still blue.
            return splatnost != DateTime.MinValue && splatnost < DateTime.Today ? System.Drawing.Color.Red : System.Drawing.Color.Blue;
        }

        /// <summary>
        /// Returns null when no row has this id.
        /// </summary>
        public Faktura Nacti(int id)
        {
            DataTable t = this.main.DbTable("SELECT * FROM faktury WHERE ID = @p0", id);
            if (t.Rows.Count == 0) return null;
            Faktura f = new Faktura { ID = id };
            foreach (PropertyInfo p in sloupce)
            {
                // Each column is converted through Hodnota to the property type, so DBNull becomes
                // "", 0, false, DateTime.MinValue or TypFaktury.Faktura instead of failing on the
                // assignment.
                p.SetValue(f, Hodnota(t.Rows[0][p.Name], p.PropertyType));
            }
            return f;
        }

        /// <summary>
        /// Zapíše fakturu; nová dostane ID a UctenkaID svých položek.
        /// </summary>
        public void Uloz(Faktura f)
        {
            // Values are read in the order of sloupce. A TypFaktury value is stored by its name,
            // which Enum.TryParse in Hodnota reads back in Nacti.
            object[] hodnoty = sloupce.Select(p => p.GetValue(f)).Select(v => v is TypFaktury ? v.ToString() : v).ToArray();
            if (f.ID == 0)
            {
                // Parameters @p0..@pN follow the order of sloupce, so column i receives
                // hodnoty[i].
                this.main.DbExec("INSERT INTO faktury (" + string.Join(", ", sloupce.Select(p => p.Name)) + ") VALUES (" + string.Join(", ", sloupce.Select((p, i) => "@p" + i)) + ")", hodnoty);
                // last_insert_rowid reports the latest insert on the connection, so it is read
                // right after this insert and before any other.
                f.ID = Convert.ToInt32(this.main.DbScalar("SELECT last_insert_rowid()"));
                if (f.UctenkaID == 0)
                {
                    // The item key is the negative of the new ID, e.g. invoice 25 gets UctenkaID
                    // -25. An UctenkaID the caller already set is kept.
                    f.UctenkaID = -f.ID;
                    this.main.DbExec("UPDATE faktury SET UctenkaID = @p0 WHERE ID = @p1", f.UctenkaID, f.ID);
                }
            }
            else
            {
                // The ID comes last as @pN, where N is the count of sloupce, after all column
                // values.
                this.main.DbExec("UPDATE faktury SET " + string.Join(", ", sloupce.Select((p, i) => p.Name + " = @p" + i)) + " WHERE ID = @p" + sloupce.Length, hodnoty.Concat(new object[] { f.ID }).ToArray());
            }
        }

        public void Smaz(int id)
        {
            // The invoice is loaded first to learn its UctenkaID. Items are removed, with their
            // stock returned, before the invoice row; a missing invoice changes nothing.
            Faktura f = this.Nacti(id);
            if (f == null) return;
            this.SmazPolozky(f.UctenkaID);
            this.main.DbExec("DELETE FROM faktury WHERE ID = @p0", id);
        }

        public DataTable Polozky(int uctenkaID)
        {
            return this.main.DbTable("SELECT * FROM uctenkaArchiv WHERE UctenkaID = @p0 ORDER BY ID", uctenkaID);
        }

        public static decimal CenaCelkem(decimal mnozstvi, decimal cena, decimal sleva)
        {
            // Line total = quantity × price × (100 − discount %) / 100, rounded to cents with
            // halves away from zero. E.g. 3 × 10.55 with a 10 % discount = 28.485, which rounds to
            // 28.49.
            return Math.Round(mnozstvi * cena * (100m - sleva) / 100m, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Uloží položku faktury (id 0 = nová); MJ, skupinu a nákupní cenu doplní z ceníku podle kódu. Vrací ID položky.
        /// </summary>
        public int UlozPolozku(int uctenkaID, int id, string kod, string ean, string nazev, decimal sazbaDPH, decimal mnozstvi, decimal cena, decimal sleva)
        {
            // The price-list match is by exact Kod, and the first hit wins. With no code, no
            // loaded price list or no match, PLU, MJ, Skupina and EETSpec stay empty and the
            // purchase price is 0.
            PriceListItem c = string.IsNullOrEmpty(kod) ? null : this.main.priceList?.FirstOrDefault(p => p.Kod == kod);
            // Index 0 holds the UctenkaID and index 14 the item ID. The update uses @p1..@p14 and
            // ignores @p0; the insert takes the first fourteen values as @p0..@p13.
            object[] hodnoty = { uctenkaID, kod ?? "", ean ?? "", c?.PLU ?? "", nazev ?? "", c?.MJ ?? "", c?.Skupina ?? "", cena, c?.CenaNakup ?? 0m, sazbaDPH, mnozstvi, sleva, CenaCelkem(mnozstvi, cena, sleva), c?.EETSpec ?? "", id };
            if (id > 0)
            {
                // Before an edit the old row's quantity goes back to stock (sign -1), and after
                // the row is written the new quantity is written off. E.g. changing 5 pieces to 3
                // returns 5 and deducts 3, a net +2 on stock. Changing the code moves the quantity
                // between the two price-list rows.
                this.Odepis("ID = @p0", id, -1);
                this.main.DbExec("UPDATE uctenkaArchiv SET Kod = @p1, EAN = @p2, PLU = @p3, Nazev = @p4, MJ = @p5, Skupina = @p6, Cena = @p7, CenaNakup = @p8, SazbaDPH = @p9, Mnozstvi = @p10, Sleva = @p11, CenaCelkem = @p12, EETSpec = @p13 WHERE ID = @p14", hodnoty);
            }
            else
            {
                this.main.DbExec("INSERT INTO uctenkaArchiv (UctenkaID, " + SloupcePolozky + ") VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13)", hodnoty.Take(14).ToArray());
                // The new row's ID is read from the connection right after the insert, so the
                // write-off below finds the row.
                id = Convert.ToInt32(this.main.DbScalar("SELECT last_insert_rowid()"));
            }
            this.Odepis("ID = @p0", id, 1);
            return id;
        }

        public void SmazPolozku(int id)
        {
            // Stock is returned while the row still exists, because Odepis reads the quantity from
            // uctenkaArchiv. Deleting first would leave nothing to return.
            this.Odepis("ID = @p0", id, -1);
            this.main.DbExec("DELETE FROM uctenkaArchiv WHERE ID = @p0", id);
        }

        /// <summary>
        /// Nahradí položky faktury řádky rozpracované účtenky (tabulka uctenka).
        /// </summary>
        public void PolozkyZUctenky(int uctenkaID)
        {
            // Old items are deleted with their stock returned, then the draft rows are copied in
            // whole and written off. The net stock change is therefore the difference between old
            // and new items.
            this.SmazPolozky(uctenkaID);
            // @p0 puts the invoice's UctenkaID in as the first selected value. The remaining
            // columns copy one to one because both sides use SloupcePolozky.
            this.main.DbExec("INSERT INTO uctenkaArchiv (UctenkaID, " + SloupcePolozky + ") SELECT @p0, " + SloupcePolozky + " FROM uctenka ORDER BY ID", uctenkaID);
            this.Odepis("UctenkaID = @p0", uctenkaID, 1);
        }

        /// <summary>
        /// Přidá položky faktury na rozpracovanou účtenku.
        /// </summary>
        public void PolozkyDoUctenky(int uctenkaID)
        {
            // This is a copy only: neither the invoice items nor the price-list stock change.
            this.main.DbExec("INSERT INTO uctenka (" + SloupcePolozky + ") SELECT " + SloupcePolozky + " FROM uctenkaArchiv WHERE UctenkaID = @p0 ORDER BY ID", uctenkaID);
        }

        private void SmazPolozky(int uctenkaID)
        {
            // Same order as for a single item: stock is returned first, then the rows are removed.
            this.Odepis("UctenkaID = @p0", uctenkaID, -1);
            this.main.DbExec("DELETE FROM uctenkaArchiv WHERE UctenkaID = @p0", uctenkaID);
        }

        // Odepíše (znamenko 1) nebo vrátí (-1) na sklad množství položek s kódem z ceníku; kde je podmínka na uctenkaArchiv.
        private void Odepis(string kde, int hodnota, int znamenko)
        {
            // For every price-list row whose non-empty Kod occurs among the selected items, stock
            // falls by sign × the summed quantity of those items with that code. E.g. two rows of
            // code A with 2 and 3 pieces and sign 1 lower A by 5; sign -1 raises it by 5. Items
            // without a code, or with a code missing from cenik, change nothing. The condition in
            // kde must refer to its value as @p0; the sign is @p1.
            this.main.DbExec("UPDATE cenik SET Mnozstvi = COALESCE(Mnozstvi, 0) - @p1 * (SELECT SUM(a.Mnozstvi) FROM uctenkaArchiv a WHERE a." + kde + " AND a.Kod = cenik.Kod) "
                + "WHERE COALESCE(Kod, '') <> '' AND Kod IN (SELECT a.Kod FROM uctenkaArchiv a WHERE a." + kde + ")", hodnota, znamenko);
        }

        /// <summary>
        /// Součty faktury z položek: základy a daň podle sazeb (Z, S, T podle tabulky dph ke dni uskutečnění, 0 = O), daň ze součtu
        /// za sazbu. Bez plátcovství DPH je vše v základu O, při přenesení DPH se daň neúčtuje. Hotově a dobírkou se částka
        /// k platbě (celkem bez záloh) zaokrouhlí na celé koruny; zaokrouhlení je v částce celkem.
        /// </summary>
        public void Prepocitej(Faktura f, DataTable polozky)
        {
            // All totals are rebuilt from zero on every call, so repeated calls give the same
            // result.
            f.dphZaklZ = f.dphZaklS = f.dphZaklT = f.dphZaklO = f.dphZ = f.dphS = f.dphT = 0m;
            // Rates are sorted newest first, so after the date filter the first row per label is
            // the one valid on the day.
            DataTable dph = this.main.DbTable("SELECT Oznaceni, Sazba, PlatnostOd FROM dph ORDER BY PlatnostOd DESC, Oznaceni");
            // A missing date of supply is replaced by today. The day is compared with PlatnostOd
            // ordinally as text in yyyy-MM-dd form.
            string den = (f.datumUskutecneni == DateTime.MinValue ? DateTime.Today : f.datumUskutecneni).ToString("yyyy-MM-dd");
            // Keeps the rows whose PlatnostOd is on or before the day and takes the first per
            // label, i.e. the latest valid rate for each of Z, S and T.
            DataRow[] platne = dph.Rows.Cast<DataRow>().Where(r => string.CompareOrdinal(Convert.ToString(r["PlatnostOd"]), den) <= 0)
                .GroupBy(r => Convert.ToString(r["Oznaceni"])).Select(g => g.First()).ToArray();
            decimal celkem = 0m;
            // Items are grouped by their VAT rate. For a non-payer everything falls into one group
            // with rate 0, which ends in base O.
            foreach (IGrouping<decimal, DataRow> g in polozky.Rows.Cast<DataRow>().GroupBy(r => f.dodPlatceDPH ? Castka(r["SazbaDPH"]) : 0m))
            {
                decimal sazba = g.Key;
                decimal suma = g.Sum(r => Castka(r["CenaCelkem"]));
                // Tax is computed once per rate from the group sum, not per item. With prices
                // including VAT the tax is extracted: 121.00 at 21 % gives 121 × 21 / 121 = 21.00
                // and a base of 100.00. Without VAT, 100.00 at 21 % gets 21.00 tax on top, and the
                // base stays 100.00.
                decimal dan = Math.Round(f.cenySDPH ? suma * sazba / (100m + sazba) : suma * sazba / 100m, 2, MidpointRounding.AwayFromZero);
                decimal zaklad = f.cenySDPH ? suma - dan : suma;
                // Under reverse charge the base is still computed as above, but no tax goes into
                // the total or into the rate buckets.
                if (f.preneseniDPH) dan = 0m;
                celkem += zaklad + dan;
                // A rate is matched to its label first among rates valid on the day, then among
                // rates of any date. A nonzero rate found in neither is booked as Z. Rate 0 is
                // never looked up and goes to O.
                DataRow radekSazby = sazba == 0m ? null : platne.FirstOrDefault(r => Castka(r["Sazba"]) == sazba) ?? dph.Rows.Cast<DataRow>().FirstOrDefault(r => Castka(r["Sazba"]) == sazba);
                switch (radekSazby == null ? (sazba == 0m ? "0" : "Z") : Convert.ToString(radekSazby["Oznaceni"]))
                {
                    case "Z": f.dphZaklZ += zaklad; f.dphZ += dan; break;
                    case "S": f.dphZaklS += zaklad; f.dphS += dan; break;
                    case "T": f.dphZaklT += zaklad; f.dphT += dan; break;
                    // Any other label, including O and "0", lands in the exempt base, which has no
                    // tax field.
                    default: f.dphZaklO += zaklad; break;
                }
            }
            // Exact, case-sensitive string match against ZaokrouhlovaneUhrady.
            f.zaokrouhlitNaKc = Array.IndexOf(ZaokrouhlovaneUhrady, f.zpusobUhrady) >= 0;
            // Advances are deducted before rounding, so it is the amount to pay that becomes whole
            // crowns.
            decimal kPlatbe = celkem - f.castkaZalohy;
            f.castkaKPlatbe = f.zaokrouhlitNaKc ? Math.Round(kPlatbe, 0, MidpointRounding.AwayFromZero) : kPlatbe;
            f.castkaZaokrouhleni = f.castkaKPlatbe - kPlatbe;
            // Example, paid in cash: items 100.40 and no advance give to pay 100, rounding −0.40
            // and castkaCelkem 100.00. With a 50.00 advance, 50.40 rounds to 50, rounding is −0.40
            // and castkaCelkem is still 100.00. castkaCelkem includes the rounding but not the
            // advances.
            f.castkaCelkem = celkem + f.castkaZaokrouhleni;
        }

        /// <summary>
        /// Nový doklad podle faktury id: kopie (typ stejný), faktura z proformy (zaplacené zálohou), dobropis (záporné množství).
        /// Dostane nové číslo a dnešní data, je neuhrazený, pokud zbývá co platit; uloží se i s položkami.
        /// </summary>
        public Faktura Prevod(int id, TypFaktury typ)
        {
            // The invoice is loaded twice: zdroj stays untouched as the source, while f becomes
            // the new document.
            Faktura zdroj = this.Nacti(id);
            Faktura f = this.Nacti(id);
            // Only the dates of Nova are used; its number and supplier data are not.
            Faktura nova = this.Nova();
            // ID 0 makes Uloz insert a new row, and UctenkaID 0 makes it assign the negative item
            // key.
            f.ID = f.UctenkaID = 0;
            f.typDokladu = typ;
            // The new number is taken under the source's prefix, not Nova's.
            f.cisloDokladu = this.DalsiCislo(f.prefix);
            f.varSym = f.cisloDokladu.ToString(CultureInfo.InvariantCulture);
            f.datumVystaveni = nova.datumVystaveni;
            f.datumUskutecneni = nova.datumUskutecneni;
            // Keeps the source's payment term in days, counted from today.
            f.datumSplatnosti = nova.datumVystaveni + (zdroj.datumSplatnosti - zdroj.datumVystaveni);
            f.uhrazenoKc = 0m;
            f.uhrazenoVse = false;
            // Only a proforma turned into an invoice carries the amount paid on the proforma as an
            // advance. Every other conversion starts with no advance.
            f.castkaZalohy = zdroj.typDokladu == TypFaktury.Proforma && typ == TypFaktury.Faktura ? zdroj.uhrazenoKc : 0m;
            // A credit note made from another credit note keeps positive quantities and gets no
            // reference text.
            if (typ == TypFaktury.Dobropis && zdroj.typDokladu != TypFaktury.Dobropis)
            {
                f.textPod = ("Opravný daňový doklad k faktuře č. " + zdroj.prefix + zdroj.cisloDokladu + "\r\n" + zdroj.textPod).Trim();
            }
            // The first save creates the row, so f.UctenkaID is known before the items are copied
            // under it.
            this.Uloz(f);
            decimal znamenko = typ == TypFaktury.Dobropis && zdroj.typDokladu != TypFaktury.Dobropis ? -1m : 1m;
            // Items are copied with quantity and line total multiplied by the sign, e.g. 3 pieces
            // for 300.00 become −3 and −300.00 on a credit note. @p0 is the new key, @p1 the
            // source key and @p2 the sign.
            this.main.DbExec("INSERT INTO uctenkaArchiv (UctenkaID, " + SloupcePolozky + ") SELECT @p0, Kod, EAN, PLU, Nazev, MJ, Skupina, Cena, CenaNakup, SazbaDPH, Mnozstvi * @p2, Sleva, CenaCelkem * @p2, EETSpec FROM uctenkaArchiv WHERE UctenkaID = @p1 ORDER BY ID",
                f.UctenkaID, zdroj.UctenkaID, znamenko);
            // Writes off the copied quantities; the negative quantities of a credit note put goods
            // back into stock.
            this.Odepis("UctenkaID = @p0", f.UctenkaID, 1);
            this.Prepocitej(f, this.Polozky(f.UctenkaID));
            // The second save stores the totals computed from the copied items.
            this.Uloz(f);
            // A zero payment only re-evaluates uhrazenoVse. An invoice whose advance covers its
            // whole total has 0 to pay and is marked paid at once.
            this.ZaevidujUhradu(f, 0m);
            return f;
        }

        public static decimal Zbyva(Faktura f)
        {
            // Negative for an overpaid invoice; on a credit note the remainder is negative as
            // well.
            return f.castkaKPlatbe - f.uhrazenoKc;
        }

        /// <summary>
        /// Přičte úhradu; faktura je uhrazená, když úhrady dosáhly částky k platbě (u dobropisu záporné).
        /// </summary>
        public void ZaevidujUhradu(Faktura f, decimal castka)
        {
            f.uhrazenoKc += castka;
            // For a positive amount, paid means payments reached or exceeded it. For a negative
            // amount (a credit note) it means at least that much was paid back, e.g. −121.00 is
            // settled once uhrazenoKc is −121.00 or lower. Zero to pay counts as paid.
            f.uhrazenoVse = f.castkaKPlatbe >= 0m ? f.uhrazenoKc >= f.castkaKPlatbe : f.uhrazenoKc <= f.castkaKPlatbe;
            // Only the payment fields are written, so other unsaved changes to f do not reach the
            // database here.
            this.main.DbExec("UPDATE faktury SET uhrazenoKc = @p0, uhrazenoVse = @p1 WHERE ID = @p2", f.uhrazenoKc, f.uhrazenoVse, f.ID);
        }

        // Adresář odběratelů (tabulka odberatele)
        public DataTable Odberatele()
        {
            // The column list matches what Odberatel reads from each row.
            return this.main.DbTable("SELECT ID, odbNazev, odbJmeno, odbUlice, odbPSC, odbMisto, odbIC, odbDIC FROM odberatele ORDER BY odbNazev, odbJmeno");
        }

        public static Subjekt Odberatel(DataRow r)
        {
            // Convert.ToString turns DBNull into "", so missing values come out as empty strings.
            return new Subjekt { Id = Convert.ToString(r["ID"]), Nazev = Convert.ToString(r["odbNazev"]), Jmeno = Convert.ToString(r["odbJmeno"]), Ulice = Convert.ToString(r["odbUlice"]),
                PSC = Convert.ToString(r["odbPSC"]), Misto = Convert.ToString(r["odbMisto"]), IC = Convert.ToString(r["odbIC"]), DIC = Convert.ToString(r["odbDIC"]) };
        }

        /// <summary>
        /// Uloží odběratele (prázdné Id = nový) a vrátí jeho ID.
        /// </summary>
        public int UlozOdberatele(Subjekt s)
        {
            // Index 7 holds the numeric ID, or 0 for an empty Id; a non-numeric Id makes
            // Convert.ToInt32 throw.
            object[] hodnoty = { s.IC ?? "", s.DIC ?? "", s.Nazev ?? "", s.Jmeno ?? "", s.Ulice ?? "", s.PSC ?? "", s.Misto ?? "", string.IsNullOrEmpty(s.Id) ? 0 : Convert.ToInt32(s.Id) };
            // Only a positive ID updates, with the ID as @p7. The insert takes just the first
            // seven values.
            if ((int)hodnoty[7] > 0)
            {
                this.main.DbExec("UPDATE odberatele SET odbIC = @p0, odbDIC = @p1, odbNazev = @p2, odbJmeno = @p3, odbUlice = @p4, odbPSC = @p5, odbMisto = @p6 WHERE ID = @p7", hodnoty);
                return (int)hodnoty[7];
            }
            this.main.DbExec("INSERT INTO odberatele (odbIC, odbDIC, odbNazev, odbJmeno, odbUlice, odbPSC, odbMisto) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", hodnoty.Take(7).ToArray());
            return Convert.ToInt32(this.main.DbScalar("SELECT last_insert_rowid()"));
        }

        /// <summary>
        /// Uloží odběratele faktury do adresáře: stejné IČ (bez IČ stejný název a jméno) přepíše, jinak přidá.
        /// </summary>
        public int UlozDoAdresare(Subjekt s)
        {
            // With an IČ, any row with that IČ matches. Without one, only a row that also has no
            // IČ and the same name and contact person matches, with NULLs read as "".
            object id = string.IsNullOrEmpty(s.IC)
                ? this.main.DbScalar("SELECT ID FROM odberatele WHERE COALESCE(odbIC, '') = '' AND COALESCE(odbNazev, '') = @p0 AND COALESCE(odbJmeno, '') = @p1", s.Nazev ?? "", s.Jmeno ?? "")
                : this.main.DbScalar("SELECT ID FROM odberatele WHERE odbIC = @p0", s.IC);
            // A null result leaves Id empty, so UlozOdberatele inserts a new row. A match makes it
            // overwrite that row with the values of s.
            s.Id = id == null ? "" : Convert.ToString(id);
            return this.UlozOdberatele(s);
        }

        public void SmazOdberatele(int id)
        {
            this.main.DbExec("DELETE FROM odberatele WHERE ID = @p0", id);
        }

        /// <summary>
        /// Subjekt z ARES (GET adresa/ekonomicke-subjekty/{ico}, JSON); null, když IČ v ARES není.
        /// </summary>
        public static Subjekt NactiZAres(string adresa, string ic)
        {
            // The URL is the base address without a trailing slash, then /ekonomicke-subjekty/ and
            // the escaped IČ. The request waits at most 10 s.
            HttpWebRequest dotaz = (HttpWebRequest)WebRequest.Create(adresa.TrimEnd('/') + "/ekonomicke-subjekty/" + Uri.EscapeDataString(ic));
            dotaz.Accept = "application/json";
            dotaz.Timeout = 10000;
            try
            {
                using (WebResponse odpoved = dotaz.GetResponse())
                using (StreamReader cteni = new StreamReader(odpoved.GetResponseStream(), Encoding.UTF8))
                {
                    JObject o = JObject.Parse(cteni.ReadToEnd());
                    // A missing sidlo becomes an empty object, so every address field then reads
                    // as null.
                    JToken sidlo = o["sidlo"] ?? new JObject();
                    // The house number is cisloDomovni, plus "/" and cisloOrientacni with its
                    // letter when present. E.g. 123, 4 and "a" give "123/4a"; without
                    // cisloOrientacni it is just "123".
                    string cislo = (string)sidlo["cisloDomovni"] + (sidlo["cisloOrientacni"] == null ? "" : "/" + (string)sidlo["cisloOrientacni"] + (string)sidlo["cisloOrientacniPismeno"]);
                    // IČ falls back to the one asked for. Street falls back to the part of the
                    // municipality, then to empty; the number is appended and the result trimmed,
                    // e.g. "Hlavní" and "123/4a" give "Hlavní 123/4a".
                    return new Subjekt
                    {
                        IC = (string)o["ico"] ?? ic,
                        DIC = (string)o["dic"] ?? "",
                        Nazev = (string)o["obchodniJmeno"] ?? "",
                        Ulice = (((string)sidlo["nazevUlice"] ?? (string)sidlo["nazevCastiObce"] ?? "") + " " + cislo).Trim(),
                        PSC = (string)sidlo["psc"] ?? "",
                        Misto = (string)sidlo["nazevObce"] ?? ""
                    };
                }
            }
            catch (WebException ex) when ((ex.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.NotFound)
            {
                // Only HTTP 404 yields null. Timeouts, other HTTP errors and invalid JSON still
                // throw to the caller.
                return null;
            }
        }

        /// <summary>
        /// Přidá sloupec tabulky do návrhového dotazu zdroje dat (dotazy faktur a položek nemají klíče ID a UctenkaID).
        /// </summary>
        public static void PridejSloupec(DevExpress.DataAccess.Sql.SqlDataSource zdroj, string nazev)
        {
            // Works on the first query of the data source, which must be a SelectQuery or the cast
            // throws. The new column is taken from the query's first table.
            DevExpress.DataAccess.Sql.SelectQuery dotaz = (DevExpress.DataAccess.Sql.SelectQuery)zdroj.Queries[0];
            // A column that is already present is skipped, so repeated calls add nothing.
            if (dotaz.Columns.Any(c => c.Expression.ColumnName == nazev)) return;
            dotaz.Columns.Add(new DevExpress.DataAccess.Sql.Column { Expression = new DevExpress.DataAccess.Sql.ColumnExpression { ColumnName = nazev, Table = dotaz.Tables[0] } });
        }

        public static decimal Castka(object hodnota)
        {
            if (hodnota is decimal d) return d;
            if (hodnota == null || hodnota is DBNull) return 0m;
            // Numeric types, including bool as 1 or 0, convert directly; strings go on to the next
            // step.
            if (hodnota is IConvertible && !(hodnota is string)) return Convert.ToDecimal(hodnota, CultureInfo.InvariantCulture);
            // Spaces are dropped and a decimal comma becomes a point, e.g. "1 234,50" → "1234.50"
            // → 1234.50. Unparsable text yields 0, because TryParse sets d to 0 on failure.
            decimal.TryParse(Convert.ToString(hodnota).Replace(" ", "").Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out d);
            return d;
        }

        // Hodnota z databáze nebo editoru převedená na typ vlastnosti faktury.
        public static object Hodnota(object v, Type typ)
        {
            // DBNull reads as ""; other values are formatted with invariant culture.
            if (typ == typeof(string)) return v is DBNull ? "" : Convert.ToString(v, CultureInfo.InvariantCulture);
            if (typ == typeof(decimal)) return Castka(v);
            // Fractions are cut toward zero, e.g. 2.7 becomes 2.
            if (typ == typeof(int)) return (int)Castka(v);
            // True for bool true, for the strings "1" and "true" in any case, or for a nonzero
            // number. Any other text, such as "yes", is false.
            if (typ == typeof(bool)) return v is bool b ? b : v is string s ? s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) : Castka(v) != 0m;
            // Non-dates are parsed with invariant culture. A failure gives DateTime.MinValue,
            // which BarvaFaktury treats as no due date.
            if (typ == typeof(DateTime)) return v is DateTime dt ? dt : DateTime.TryParse(Convert.ToString(v), CultureInfo.InvariantCulture, DateTimeStyles.None, out dt) ? dt : DateTime.MinValue;
            TypFaktury t;
            // Every other target type is treated as TypFaktury: the text is parsed
            // case-sensitively, and anything unreadable, DBNull included, gives Faktura.
            return Enum.TryParse(Convert.ToString(v), out t) ? t : TypFaktury.Faktura;
        }
    }
}
