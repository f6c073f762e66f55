using System;

namespace PrilaRio.dnaFusion.Operators
{
    /// <summary>
    /// Places a right in the packed rights bits. Offset 4 with BitCount 2 reads bits 4 and 5, with
    /// bit 4 as the low bit.
    /// </summary>
    [AttributeUsageAttribute(AttributeTargets.Field, AllowMultiple=false, Inherited=true)]
    public class OffsetAttribute : Attribute
    {
        public OffsetAttribute(int offset, int bitCount) : base()
        {
            Offset = offset;
            BitCount = bitCount;
        }

        /// <summary>
        /// 0-based rights position
        /// </summary>
        public int Offset
        {
            get;
            set;
        }

        /// <summary>
        /// Number of bits this right consumes
        /// </summary>
        public int BitCount
        {
            get;
            set;
        }
    }
}
