/*
 * Table outline choices; Rectangle is value zero, so it is the default.
 */
namespace ZenroVex
{
    public enum TableShape
    {
        Rectangle,
        Circle,
    }
}
