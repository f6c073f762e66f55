/*
 * Delegate type that decides whether an item of type T matches a search string.
 */
namespace System.Windows.Controls
{
   public delegate bool AutoCompleteFilterPredicate<T>(string search, T item);
}
