/*
 * Declares two internal connection modes; Default is zero, so it is the enum's default value.
 */
namespace ConnectionModes
{
    internal enum ConnectionMode
    {
        Default,
        Alternate,
    }
}
