/*
 * Carries one invoice as plain settable properties, with no logic or checks of its own.
 * FakturyCsv.Import creates one instance per CSV row, finds each trimmed header name with
 * typeof(Faktura).GetProperty, which matches case-sensitively, sets the converted value and hands
 * the object to FakturaLogika.Uloz. A header naming ID, UctenkaID or anything without a property
 * of that exact name rejects the whole file before any save. So a table column that
 * FakturyCsv.Export writes but that has no property here exports fine, yet that file cannot be
 * imported back.
 */
using System;

namespace ZenroVex
{
    /// <summary>
    /// Faktura (doklad z tabulky faktury); vlastnosti nesou přesná jména sloupců tabulky.
    /// Z = základní, S = první snížená, T = druhá snížená sazba, O = osvobozeno.
    /// </summary>
    public class Faktura
    {
        // záznam; položky faktury jsou v uctenkaArchiv se stejným UctenkaID
        public int ID { get; set; }
        /// <summary>
        /// Imported invoices keep 0 here and in ID, because Export leaves both columns out and
        /// Import refuses a header that contains them.
        /// </summary>
        public int UctenkaID { get; set; }
        // doklad
        public int cisloDokladu { get; set; }
        public TypFaktury typDokladu { get; set; }
        public string cisloObjednavky { get; set; }
        /// <summary>
        /// Export writes date columns as yyyy-MM-dd HH:mm:ss, so any fraction of a second is lost
        /// on an export and import round trip.
        /// </summary>
        public DateTime datumVystaveni { get; set; }
        public DateTime datumSplatnosti { get; set; }
        public DateTime datumUskutecneni { get; set; }
        // dodavatel
        public string dodIC { get; set; }
        public string dodDIC { get; set; }
        public string dodNazev { get; set; }
        public string dodUlice { get; set; }
        public string dodPSC { get; set; }
        public string dodMisto { get; set; }
        public string dodHlavicka { get; set; }
        public string dodBanUcet { get; set; }
        public bool dodPlatceDPH { get; set; }
        // odběratel
        public string odbIC { get; set; }
        public string odbDIC { get; set; }
        public string odbNazev { get; set; }
        public string odbJmeno { get; set; }
        public string odbUlice { get; set; }
        public string odbPSC { get; set; }
        public string odbMisto { get; set; }
        // příjemce (jen když se liší od odběratele)
        public string prijNazev { get; set; }
        public string prijJmeno { get; set; }
        public string prijUlice { get; set; }
        public string prijPSC { get; set; }
        public string prijMisto { get; set; }
        // symboly, úhrada
        public int konSym { get; set; }
        public string varSym { get; set; }
        public string vystavil { get; set; }
        public string zpusobUhrady { get; set; }
        public bool cenySDPH { get; set; }
        public string poznamka { get; set; }
        // částky
        public decimal castkaCelkem { get; set; }
        public decimal castkaKPlatbe { get; set; }
        public decimal castkaZaokrouhleni { get; set; }
        public decimal castkaZalohy { get; set; }
        // DPH: základy a daň podle sazeb
        public decimal dphZaklZ { get; set; }
        public decimal dphZaklS { get; set; }
        public decimal dphZaklT { get; set; }
        public decimal dphZaklO { get; set; }
        public decimal dphZ { get; set; }
        public decimal dphS { get; set; }
        public decimal dphT { get; set; }
        // ostatní
        public decimal uhrazenoKc { get; set; }
        public string prefix { get; set; }
        public string textPod { get; set; }
        public bool uhrazenoVse { get; set; }
        public bool zaokrouhlitNaKc { get; set; }
        public bool preneseniDPH { get; set; }
        public string kodPlneni { get; set; }
    }
}
