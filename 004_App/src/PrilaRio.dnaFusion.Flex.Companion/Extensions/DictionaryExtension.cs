/*
 * Adds an extension that joins a string dictionary into a query string, URL-encoding each key and
 * value, e.g. {"a": "x y"} becomes "a=x+y".
 */
using System.Linq;
using System.Web;

namespace System.Collections.Generic
{
    public static class DictionaryExtension
    {
        public static string ToQueryString(this Dictionary<string, string> self)
        {
            return string.Join("&", Array.ConvertAll(self.Keys.ToArray(), key => string.Format("{0}={1}", HttpUtility.UrlEncode(key), HttpUtility.UrlEncode(self[key]))));
        }
    }
}
