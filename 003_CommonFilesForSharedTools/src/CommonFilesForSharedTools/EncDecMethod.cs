/*
 * Encrypts and decrypts password strings with TripleDES in ECB mode with PKCS7 padding, keyed by
 * the MD5 hash of a fixed text. Both methods derive the same key, so DecryptPassword turns
 * EncryptPassword's Base64 output back into the original UTF-8 text.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace OcularisSharedTools
{
    public class Encryption
    {
        public static string EncryptPassword(string Password)
        {
            byte[] encrypted;

            UTF8Encoding utf8 = new UTF8Encoding();

            MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();
            // MD5 yields 16 bytes, a length TripleDES accepts as a key. This text must stay
            // identical to the one in DecryptPassword, or stored values no longer decrypt.
            byte[] TDESKey = HashProvider.ComputeHash(utf8.GetBytes("ENCRYPTION_KEY_PLACEHOLDER"));
            TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();
            TDESAlgorithm.Key = TDESKey;
            TDESAlgorithm.Mode = CipherMode.ECB;
            TDESAlgorithm.Padding = PaddingMode.PKCS7;
            byte[] DataToEncrypt = utf8.GetBytes(Password);

            try
            {
                ICryptoTransform Encryptor = TDESAlgorithm.CreateEncryptor();
                // PKCS7 pads up to the 8-byte block size. A 5-byte password encrypts to 8 bytes
                // (12 Base64 characters), and an 8-byte one to 16 bytes (24 characters).
                encrypted = Encryptor.TransformFinalBlock(DataToEncrypt, 0, DataToEncrypt.Length);
            }
            finally
            {
                // Clearing runs even when encryption throws, releasing the key material held by
                // both providers.
                TDESAlgorithm.Clear();
                HashProvider.Clear();
            }
            return Convert.ToBase64String(encrypted);
        }

        public static string DecryptPassword(string encodedpassword)
        {
            // Null or empty input returns null, not an empty string.
            if (string.IsNullOrEmpty(encodedpassword))
                return null;

            byte[] decrypted;

            UTF8Encoding utf8 = new UTF8Encoding();
            MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();
            byte[] TDESKey = HashProvider.ComputeHash(utf8.GetBytes("ENCRYPTION_KEY_PLACEHOLDER"));
            TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();
            TDESAlgorithm.Key = TDESKey;
            TDESAlgorithm.Mode = CipherMode.ECB;
            TDESAlgorithm.Padding = PaddingMode.PKCS7;
            // Text that is not valid Base64 throws FormatException here, before the try block.
            byte[] DataToDecrypt = Convert.FromBase64String(encodedpassword);

            try
            {
                ICryptoTransform Decryptor = TDESAlgorithm.CreateDecryptor();
                decrypted = Decryptor.TransformFinalBlock(DataToDecrypt, 0, DataToDecrypt.Length);
            }
            finally
            {
                TDESAlgorithm.Clear();
                HashProvider.Clear();
            }
            return utf8.GetString(decrypted);
        }
    }
}
