using System.Text;

namespace PrilaRio.dnaFusion.Flex.Companion
{
    public static class BinHelpers
    {
        /// <summary>
        /// The text of a buffer of ANSI (Windows-1252) characters; a terminating zero ends it.
        /// </summary>
        public static string AnsiStringFromBuffer(byte[] buffer)
        {
            if (buffer == null || buffer.Length == 0)
            {
                return string.Empty;
            }
            int length = System.Array.IndexOf(buffer, (byte)0);
            return Encoding.GetEncoding(1252).GetString(buffer, 0, length < 0 ? buffer.Length : length);
        }
    }
}
