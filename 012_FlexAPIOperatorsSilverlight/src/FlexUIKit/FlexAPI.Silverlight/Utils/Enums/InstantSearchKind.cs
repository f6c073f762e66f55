/*
 * Instant search kinds: Personnel is 0 and Doors is 1.
 */
namespace System.Windows.Controls
{
    public enum InstantSearchKind
    {
        Personnel,
        Doors
    }
}
