/*
 * Door roles, from Normal at 0, the default, to Other at 7.
 */
using System.Reflection;
namespace PrilaRio.dnaFusion.Flex.V1
{
    [Obfuscation(Exclude = true)]
    public enum DNADoorType
    {
        Normal,
        Muster,
        AutoActivate,
        AutoDeactivate,
        TimeIn,
        TimeOut,
        InfoReader,
        Other
    }
}
