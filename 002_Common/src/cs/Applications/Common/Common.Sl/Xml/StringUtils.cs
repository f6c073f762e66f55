/*
 * Splits a name/value string at the first delimiter into a trimmed name and an untrimmed value,
 * with '=' as the default delimiter.
 */
using System;

namespace PrilaRio.XML
{
    internal static class StringUtils
    {
        public static void SplitNameValueString(string aString, out string Name, out string Value)
        {
            SplitNameValueString(aString, out Name, out Value, '=');
        }

        public static void SplitNameValueString(string aString, out string Name, out string Value, char aDelimiter)
        {
            Name = string.Empty;
            Value = string.Empty;
            string[] words = new string[0];
            int x = aString.IndexOf(aDelimiter);
            // A delimiter that is missing or at index 0 leaves words empty, which throws below;
            // e.g. "a=b=c" gives name "a", value "b=c".
            if (x>0)
            {
                words = new string[] { aString.Substring(0, x).Trim(), aString.Substring(x + 1) };
            }
            if (words.Length > 2 || words.Length == 0)
            {
                throw new Exception(string.Format(
                    "Invalid name value string: {0}", aString));
            }
            Name = words[0];
            if (words.Length == 2)
                Value = words[1];
        }
    }
}
