/*
 * Tool choices; None is value zero, so an unset Tool reads as None.
 */
namespace ZenroVex
{
    public enum Tool
    {
        None,
        Move,
        Resize
    }
}
