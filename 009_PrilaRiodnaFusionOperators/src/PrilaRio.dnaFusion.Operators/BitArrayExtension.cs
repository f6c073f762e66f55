using System;
using System.Collections;
using System.Text;

namespace PrilaRio.dnaFusion.Operators
{
    /// <summary>
    /// Helpers that treat a BitArray as a little-endian integer: index 0 is the least significant
    /// bit.
    /// </summary>
    public static class BitArrayExtension
    {
        /// <summary>
        /// Extracts a value from the BitArray presuming the BitArray represents an integer
        /// </summary>
        public static T GetBits<T>(this BitArray self, int startBit, int length)
        {
            int bitPosition = 0;
            ulong value = 0;

            // A range that runs past the end of the array returns 0 instead of throwing.
            if (self.Length >= (startBit + length))
            {
                for (int i = startBit; i < (startBit + length); i++)
                {
                    // Bit startBit lands in the lowest position, so bits 4..6 holding 1,0,1 read
                    // as 5.
                    value |= Convert.ToUInt64(self[i]) << bitPosition;
                    bitPosition++;
                }
            }

            // Convert.ChangeType is checked, so a value too large for T throws OverflowException.
            return (T)Convert.ChangeType(value, typeof(T), null);
        }

        public static ulong GetBits(this BitArray self, int startBit, int length)
        {
            return GetBits<ulong>(self, startBit, length);
        }

        /// <summary>
        /// Inserts bit values into the BitArray fixing it as an integer in its new state
        /// </summary>
        public static void SetBits(this BitArray self, int startBit, int length, int value)
        {
            int val = value;
            for (int i = startBit; i < (startBit + length); i++)
            {
                self[i] = Convert.ToBoolean(val & 1);
                // Arithmetic shift, so a negative value keeps supplying 1 bits after its 32 bits
                // are used up.
                val >>= 1;
            }
        }

        public static byte[] ToByteArray(this BitArray self)
        {
            // Sized at Length / 8, so 16 bits give 2 bytes. CopyTo puts index 0 in bit 0 of byte
            // 0.
            byte[] result = new byte[self.Length / 8];
            self.CopyTo(result, 0);

            return result;
        }

        /// <summary>
        /// Creates a string from 0s and 1s representing the state of the BitArray
        /// with the LSB at index 0, and moving left as the string grows
        /// </summary>
        public static string ToBinaryString(this BitArray self)
        {
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < self.Length; ++i)
            {
                // Prepending puts index 0 at the right end, so bits 1,0,0 give "001".
                result.Insert(0, self[i] ? "1" : "0");
            }

            return result.ToString();
        }

        public static int ToInt(this BitArray self)
        {
            return (int)self.GetBits(0, self.Length);
        }

        public static void FromInt(this BitArray self, int value)
        {
            self.SetBits(0, self.Length, value);
        }
    }
}
