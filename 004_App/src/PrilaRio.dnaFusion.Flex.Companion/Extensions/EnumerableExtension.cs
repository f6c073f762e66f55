/*
 * Adds IEnumerable extensions in the System.Collections.Generic namespace, so they apply wherever
 * it is imported: lazy cloning, natural string sorting and a stopping ForEach.
 */
using System.Globalization;
using System.Linq;

namespace System.Collections.Generic
{
    public static class EnumerableExtension
    {
        public static IEnumerable<T> Clone<T>(this IEnumerable<T> listToClone) where T : ICloneable
        {
            return listToClone.Select(item => (T)item.Clone());
        }

        public static IEnumerable<string> NaturalSort(this IEnumerable<string> collection)
        {
            return NaturalSort(collection, CultureInfo.CurrentCulture);
        }

        public static IEnumerable<string> NaturalSort(this IEnumerable<string> collection, CultureInfo cultureInfo)
        {
            return collection.OrderBy(s => s, new NaturalComparer(cultureInfo));
        }

		/// <summary>
		/// Any stops at the first item for which action returns true and reports it; later items
		/// are skipped.
		/// </summary>
		public static bool ForEach<T>(this IEnumerable<T> enumerable, Func<T, bool> action)
		{
			return enumerable.Any(action);
		}
    }
}
