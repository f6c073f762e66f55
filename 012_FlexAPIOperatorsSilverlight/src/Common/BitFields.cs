namespace Common
{
    /// <summary>
    /// Bit field access; an index packs the shift in its high byte and the width in bits in its low byte.
    /// </summary>
    public static class BitFields
    {
        public static uint GetDWordBits(uint bits, int index)
        {
            long value = bits >> ((index >> 8)) & ((1 << (byte)(index)) - 1);
            return (uint)value;
        }
    }
}
