// UserRights.g.cs imports Silverlight's System.Windows.Messaging, which WPF lacks, and uses none of its members:
// this placeholder type only makes the namespace exist.
namespace System.Windows.Messaging
{
    internal static class NamespacePlaceholder
    {
    }
}
