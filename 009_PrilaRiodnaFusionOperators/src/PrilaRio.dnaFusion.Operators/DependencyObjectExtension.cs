namespace System.Windows
{
    using System.Collections.Generic;
    using System.Windows.Media;
    using System.Windows.Media.Media3D;

    /// <summary>
    /// Visual tree helpers for dependency objects.
    /// </summary>
    public static class DependencyObjectExtension
    {
        /// <summary>
        /// Returns every descendant of the element in the visual tree, depth first.
        /// </summary>
        public static IEnumerable<DependencyObject> GetVisuals(this DependencyObject element)
        {
            if (!(element is Visual || element is Visual3D))
                yield break;

            int count = VisualTreeHelper.GetChildrenCount(element);
            for (int i = 0; i < count; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(element, i);
                yield return child;
                foreach (DependencyObject descendant in child.GetVisuals())
                    yield return descendant;
            }
        }
    }
}
