namespace ZenroVex
{
    /// <summary>
    /// Platná sazba DPH v procentech a její označení (Z, S, T, 0) jako v přehledech DPH.
    /// </summary>
    public class PriceListDPH
    {
        public string Oznaceni { get; set; }
        public decimal Sazba { get; set; }
    }
}
