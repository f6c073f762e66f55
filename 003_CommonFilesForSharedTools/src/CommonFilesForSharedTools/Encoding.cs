/*
 * Converts text to Base64 over its UTF-16 little-endian bytes and back, so "ab" becomes
 * "YQBiAA==".
 */
using System;
using System.Text;

namespace OcularisSharedTools
{
    public class Encode
    {
        public static String EncodeToBase64(String txtToEncode)
        {
            byte[] encbuff = System.Text.Encoding.Unicode.GetBytes(txtToEncode);
            return Convert.ToBase64String(encbuff);
        }

        public static String DecodeFromBase64(String txtToDecode)
        {
            byte[] decbuff = Convert.FromBase64String(txtToDecode);
            return Encoding.Unicode.GetString(decbuff);
        }
    }
}
