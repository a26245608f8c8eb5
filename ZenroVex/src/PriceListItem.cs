/*
 * Plain carrier for one price list row, with settable properties only and no logic or validation.
 */
namespace ZenroVex
{
    /// <summary>
    /// Položka ceníku; vlastnosti nesou jména sloupců tabulky ceníku.
    /// </summary>
    public class PriceListItem
    {
        public int ID { get; set; }
        public string Kod { get; set; }
        public string Nazev { get; set; }
        /// <summary>
        /// Prices, the VAT rate and the quantity use decimal, so sums avoid binary floating-point
        /// rounding.
        /// </summary>
        public decimal Cena { get; set; }
        public decimal CenaNakup { get; set; }
        /// <summary>
        /// PLU and EAN are strings, so leading zeros are kept.
        /// </summary>
        public string PLU { get; set; }
        public string EAN { get; set; }
        public string MJ { get; set; }
        public decimal SazbaDPH { get; set; }
        public string Skupina { get; set; }
        public decimal Mnozstvi { get; set; }
        public string Poznamka { get; set; }
        public string Varianta { get; set; }
        public string EETSpec { get; set; }
    }
}
