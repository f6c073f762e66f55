/*
 * Automation object kinds, from None at 0 to Other at 5.
 */
using System.Reflection;
namespace PrilaRio.dnaFusion.Flex.V1
{
    [Obfuscation(Exclude = true)]
    public enum DNAAutoType
    {
        None,
        HardwareController,
        SecuredArea,
        TimeSchedule,
        Door,
        Other
    }
}
