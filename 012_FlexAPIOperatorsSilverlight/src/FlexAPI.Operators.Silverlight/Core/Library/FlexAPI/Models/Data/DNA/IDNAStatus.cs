/*
 * Contract pairing a settable DNAStatus with a settable Int32 packed address.
 */
using System;
using PrilaRio.dnaFusion.Flex.V1;

namespace PrilaRio.dnaFusion.Flex.V1{
    public interface IDNAStatus
    {
        DNAStatus Status { get ; set ;}
        Int32 PackedAddress { get ; set ;}
    }
}
