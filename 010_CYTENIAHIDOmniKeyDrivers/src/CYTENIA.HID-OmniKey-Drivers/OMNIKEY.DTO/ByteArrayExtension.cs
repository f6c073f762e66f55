/*
 * Byte-array helpers for the card cryptography: slicing, random fill, and DES or 3DES in CBC mode
 * without padding. All four cipher methods go through Transform. It configures a fresh algorithm
 * on each call and disposes both the transform and the algorithm before returning.
 */
using System;
using System.Security.Cryptography;

namespace PrilaRio.HID.OmniKey
{
    /// <summary>
    /// Represents an extension class for System.Byte[] with the HID iClass cryptography (DES/3DES CBC, no padding).
    /// </summary>
    internal static class ByteArrayExtension
    {
        /// <summary>
        /// Array.Copy throws when index plus count runs past the source. A count of 0 returns an
        /// empty array.
        /// </summary>
        public static byte[] GetRange(this byte[] self, int index, int count)
        {
            byte[] result = new byte[count];
            Array.Copy(self, index, result, 0, count);
            return result;
        }

        public static void FillRandom(this byte[] self)
        {
            // The bytes come from a cryptographic generator and overwrite the array in place. An
            // empty array is left as it is.
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(self);
            }
        }

        public static byte[] EncryptDES(this byte[] self, byte[] AKey, byte[] AIV)
        {
            return Transform(DES.Create(), self, AKey, AIV, true);
        }

        public static byte[] DecryptDES(this byte[] self, byte[] AKey, byte[] AIV)
        {
            return Transform(DES.Create(), self, AKey, AIV, false);
        }

        public static byte[] EncryptTripleDES(this byte[] self, byte[] AKey, byte[] AIV)
        {
            return Transform(TripleDES.Create(), self, AKey, AIV, true);
        }

        public static byte[] DecryptTripleDES(this byte[] self, byte[] AKey, byte[] AIV)
        {
            return Transform(TripleDES.Create(), self, AKey, AIV, false);
        }

        private static byte[] Transform(SymmetricAlgorithm algorithm, byte[] data, byte[] key, byte[] iv, bool encrypt)
        {
            // Transform owns the algorithm it is given, so the using block disposes the instance
            // the caller just created.
            using (algorithm)
            {
                algorithm.Mode = CipherMode.CBC;
                // Without padding, the data length must be a multiple of the 8-byte block, and the
                // output has the same length as the input. For example, 16 bytes in gives 16 bytes
                // out, while 10 bytes cannot be transformed.
                algorithm.Padding = PaddingMode.None;
                using (ICryptoTransform transform = encrypt ? algorithm.CreateEncryptor(key, iv) : algorithm.CreateDecryptor(key, iv))
                {
                    return transform.TransformFinalBlock(data, 0, data.Length);
                }
            }
        }
    }
}
