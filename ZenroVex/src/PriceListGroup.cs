namespace ZenroVex
{
    /// <summary>
    /// Skupina ceníku; položky se k ní váží sloupcem Skupina.
    /// </summary>
    public class PriceListGroup
    {
        public int ID { get; set; }
        public string Skupina { get; set; }
    }
}
