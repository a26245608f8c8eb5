/*
 * Mutable data holder with three settable properties and no validation or behavior.
 */
namespace ZenroVex
{
    public class Restrictions
    {
        public string id { get; set; }
        public int index { get; set; }
        public string text { get; set; }
    }


}
