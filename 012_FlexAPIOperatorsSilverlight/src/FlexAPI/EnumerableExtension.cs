using System;
using System.Collections.Generic;

namespace FlexAPI
{
    public static class EnumerableExtension
    {
        /// <summary>
        /// Runs the action on each item.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            // Runs eagerly and in order. An exception from the action stops the remaining items.
            foreach (var item in items)
                action(item);
        }
    }
}
