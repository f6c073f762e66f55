using System.Reflection;
namespace PrilaRio.dnaFusion.Flex.V1
{
    [Obfuscation(Exclude = true)]
    public enum DNAAccessLevelType
    {
        Legacy,
        Global,
        Precision
    }
}
