/*
 * Extension methods that walk up a visual tree to find ancestors of a given type. At each step a
 * node that implements IBreakVisualParenting supplies its own Parent, and the helper does not ask
 * VisualTreeHelper. Either method stops only when it reaches a null parent.
 */
using System.Windows.Controls;
using System.Windows.Media;

namespace System.Windows
{
    public static class Traversal
    {
        public interface IBreakVisualParenting
        {
            DependencyObject Parent { get; }
        }

        /// <summary>
        /// Returns the nearest matching ancestor, or null. The element itself is never tested, and
        /// a null element returns null at once.
        /// </summary>
        public static T FirstVisualAncestorOfType<T>(this DependencyObject element)
            where T : DependencyObject
        {
            if (element == null)
                return null;

            DependencyObject parent = VisualTreeHelper.GetParent(element);

            while (parent != null)
            {
                if (parent is T)
                    return parent as T;

                if (parent is IBreakVisualParenting)
                {
                    parent = ((IBreakVisualParenting)parent).Parent;
                }
                else
                {
                    parent = VisualTreeHelper.GetParent(parent);
                }
            }

            return null;
        }

        /// <summary>
        /// Walks all the way to the top of the tree and keeps overwriting lastAncestor, so it
        /// returns the outermost match, or null if there is none. This method does not check for a
        /// null element first.
        /// </summary>
        public static T LastVisualAncestorOfType<T>(this DependencyObject element)
            where T : DependencyObject
        {
            T lastAncestor = null;
            DependencyObject parent = VisualTreeHelper.GetParent(element);

            while (parent != null)
            {
                if (parent is T)
                    lastAncestor = parent as T;

                if (parent is IBreakVisualParenting)
                {
                    parent = ((IBreakVisualParenting)parent).Parent;
                }
                else
                {
                    parent = VisualTreeHelper.GetParent(parent);
                }
            }

            return lastAncestor;
        }
    }
}
