/*
 * Point fault states. Inactive is 0 and Active is 1, then specific conditions run from Ground at 2
 * to NonSettling at 6.
 */
using System.Reflection;

namespace PrilaRio.dnaFusion.Flex.V1
{
    [Obfuscation(Exclude = true)]
    public enum DNAFault
    {
        Inactive,
        Active,
        Ground,
        Short,
        Open,
        ForeignVoltage,
        NonSettling
    }
}
