using System.Linq;

namespace PrilaRio.dnaFusion.Flex.V1
{
    /// <summary>
    /// For example, a PackedAddress of 0x0000000300000007 gives SourceSystem 3.
    /// </summary>
    public interface IPackedAddress
    {
        /// <summary>
        /// SourceSystem extracted from PackedAddress (PackedAddress >> 32)
        /// </summary>
        int SourceSystem { get; }

        /// <summary>
        /// PackedAddress == Hardware Address... it is a pseudo address but it is the objets address.
        /// </summary>
        long PackedAddress { get; }
    }
}
