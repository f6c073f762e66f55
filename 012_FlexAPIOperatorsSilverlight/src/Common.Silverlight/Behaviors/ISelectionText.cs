/*
 * Contract for an object that exposes read-only text describing its selection.
 */
namespace Common.Silverlight
{
    public interface ISelectionText
    {
        string SelectionText { get; }
    }
}
