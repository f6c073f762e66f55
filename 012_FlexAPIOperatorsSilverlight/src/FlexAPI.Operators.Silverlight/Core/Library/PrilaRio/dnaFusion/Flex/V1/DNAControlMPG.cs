/*
 * MPG control actions, from Access at 0 through the arm variants to OverrideArm at 5.
 */
using System.Reflection;
namespace PrilaRio.dnaFusion.Flex.V1
{
    [Obfuscation(Exclude = true)]
    public enum DNAControlMPG
    {
        Access,
        Arm,
        Disarm,
        ForceArm,
        StandardArm,
        OverrideArm,
    }
}
