// Stand-in for Silverlight's VisualTreeHelper.FindElementsInHostCoordinates (used by the operator client, 007):
// the elements of the subtree that lie under the point, found with WPF's hit testing.
using System.Collections.Generic;

namespace System.Windows.Media
{
    public static class SilverlightVisualTreeHelperExtensions
    {
        extension(VisualTreeHelper)
        {
            public static IEnumerable<UIElement> FindElementsInHostCoordinates(Point intersectingPoint, UIElement subtree)
            {
                var hits = new List<UIElement>();
                var root = subtree as Visual;
                if (root == null)
                    return hits;
                // host coordinates: relative to the window's root element
                var source = PresentationSource.FromVisual(root);
                var point = source == null || source.RootVisual == root ? intersectingPoint : source.RootVisual.TransformToDescendant(root).Transform(intersectingPoint);
                VisualTreeHelper.HitTest(root, null, result =>
                {
                    var element = result.VisualHit as UIElement;
                    if (element != null)
                        hits.Add(element);
                    return HitTestResultBehavior.Continue;
                }, new PointHitTestParameters(point));
                return hits;
            }
        }
    }
}
