// Stand-in for HeimdallLib (outside helper library, absent from the sources): the string and query-string
// extensions the Flex V1 Cameras module calls. A working replacement.
using System.Collections.Specialized;
using System.Linq;
using System.Web;

namespace HeimdallLib
{
    public static class StringExtensions
    {
        public static bool IsEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }

    public static class NameValueCollectionExtensions
    {
        /// <summary>The collection as a URL query without the leading '?': name=value pairs, URL-encoded, joined by '&amp;'.</summary>
        public static string ToQueryString(this NameValueCollection collection)
        {
            return string.Join("&", collection.AllKeys.SelectMany(key => collection.GetValues(key)
                .Select(value => HttpUtility.UrlEncode(key) + "=" + HttpUtility.UrlEncode(value))));
        }
    }
}
