/*
 * Bit-level helpers over BitArray treat index startBit as the least significant bit of a run.
 * GetBits packs a run into a 64-bit unsigned value before converting it to T, and SetBits writes
 * the low bits of an int back. ToInt and FromInt apply these to the whole array. OffsetAttribute
 * only records an offset and a bit count on a field.
 */
using System;
using System.Collections;
using System.Text;

namespace PrilaRio.dnaFusion.Operators
{
    public static class BitArrayExtension
    {
        public static T GetBits<T>(this BitArray self, int startBit, int length)
        {
            int shiftCount = 0;
            UInt64 retval = 0;
            // A run that reaches past Length yields 0 with no error; for example, bits 1,0,1 at
            // indexes 2..4 give 0b101 = 5.
            if (self.Length >= startBit + length)
            {
                for (int i = startBit; i < startBit + length; i++)
                {
                    retval |= (Convert.ToUInt64(self[i]) << shiftCount);
                    shiftCount++;
                }
            }
            // Convert.ChangeType throws OverflowException when the packed value does not fit T.
            return (T)Convert.ChangeType(retval, typeof(T));
        }

        public static UInt64 GetBits(this BitArray self, int startBit, int length)
        { return GetBits<UInt64>(self, startBit, length); }

        public static void SetBits(this BitArray self, int startBit, int length, int value)
        {
            int bits = value;
            // The indexer throws ArgumentOutOfRangeException if startBit + length exceeds Length.
            for (int i = startBit; i < startBit + length; i++)
            {
                self[i] = Convert.ToBoolean(bits & 0x01);
                bits >>= 1;
            }
        }

        public static byte[] ToByteArray(this BitArray self)
        {
            // Length should be a multiple of 8; 16 bits give 2 bytes, with bit 0 in the low bit of
            // byte 0.
            byte[] bytes = new byte[self.Length / 8];
            self.CopyTo(bytes, 0);
            return bytes;
        }

        public static string ToBinaryString(this BitArray self)
        {
            StringBuilder builder = new StringBuilder();

            // Inserting at the front puts the highest index first, so bits[0]=1, bits[1]=0 prints
            // "01".
            for (int i = 0; i < self.Length; i++)
            { builder.Insert(0, ((self[i]) ? "1" : "0")); }
            return builder.ToString();
        }

        public static int ToInt(this BitArray self)
        { return (int)self.GetBits(0, self.Length); }

        public static void FromInt(this BitArray self, int value)
        { self.SetBits(0, self.Length, value); }
    }

    [AttributeUsage(System.AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class OffsetAttribute : Attribute
    {
        public OffsetAttribute(int offset, int bitCount)
        {
            Offset = offset;
            BitCount = bitCount;
        }

        public int Offset { get; set; }
        public int BitCount { get; set; }
    }
}
