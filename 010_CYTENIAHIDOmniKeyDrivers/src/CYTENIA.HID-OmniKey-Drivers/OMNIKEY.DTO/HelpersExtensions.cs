using System;
using System.Collections.Generic;
using System.Linq;

namespace PrilaRio.HID.OmniKey
{
    /// <summary>
    /// Represents an extension class for System.Byte[] that includes many HID specific functions.
    /// </summary>
    internal static class ByteListExtension
    {
        /// <summary>
        /// Returns the hex representation of a Byte list.
        /// </summary>
        /// <param name="self">The Byte list on which the method is called.</param>
        /// <returns>A space seperated hex value string.</returns>
        public static string ToHex(this List<byte> self)
        {
            string sReturn = string.Empty;

            foreach (byte b in self)
            {
                // Values below 16 get a leading zero, so {0x0A, 0xFF} gives "0A FF". TrimEnd drops
                // the last space, and an empty list gives an empty string.
                sReturn += string.Format((b < 16 ? "0{0:X} " : "{0:X} "), b);
            }

            return sReturn.TrimEnd();
        }

        /// <summary>
        /// These wrappers copy the list to an array and return a new list, leaving the source list
        /// unchanged.
        /// </summary>
        public static List<byte> EncryptDES(this List<byte> self, byte[] AKey, byte[] AIV)
        {
            return new List<byte>(self.ToArray().EncryptDES(AKey, AIV));
        }

        public static List<byte> EncryptTripleDES(this List<byte> self, byte[] AKey, byte[] AIV)
        {
            return new List<byte>(self.ToArray().EncryptTripleDES(AKey, AIV));
        }

        public static List<byte> DecryptDES(this List<byte> self, byte[] AKey, byte[] AIV)
        {
            return new List<byte>(self.ToArray().DecryptDES(AKey, AIV));
        }

        public static List<byte> DecryptTripleDES(this List<byte> self, byte[] AKey, byte[] AIV)
        {
            return new List<byte>(self.ToArray().DecryptTripleDES(AKey, AIV));
        }
    }

    /// <summary>
    /// Represents an extension class for System.String that includes many HID specific functions.
    /// </summary>
    internal static class StringExtension
    {
        /// <summary>
        /// Returns a Byte array parsed from a space separated hex string.
        /// </summary>
        /// <param name="self">The String on which the method is called.</param>
        /// <returns>A Byte array parsed from the String passed.</returns>
        public static byte[] ToByteArray(this string self)
        {
            // Null or empty input gives an empty array rather than an error.
            if (string.IsNullOrEmpty(self))
            {
                return new byte[0];
            }
            else
            {
                // Splits on single spaces only, so a double or trailing space yields an empty
                // token, and Convert.ToInt32 throws on it.
                string[] sHexValues = self.Split(' ');
                byte[] bResults = new byte[sHexValues.Length];

                for (int i = 0; i < sHexValues.Length; i++)
                {
                    int iNew = Convert.ToInt32(sHexValues[i], 16);
                    // Values outside a byte become 0x00 instead of failing: "1FF" gives 0x00, as
                    // does "FFFFFFFF", which parses to -1.
                    if ((iNew >= 0) && (iNew <= 0xFF))
                        bResults[i] = Convert.ToByte(iNew);
                    else
                        bResults[i] = 0x00;
                }

                return bResults;
            }
        }

        public static List<byte> ToByteList(this string self)
        {
            return new List<byte>(self.ToByteArray());
        }
    }
}
