/*
 * Security levels. Normal is 0, High 1, Medium 2 and Low 3, so numeric order does not rank
 * strength. Custom1 to Custom4 take 4 to 7.
 */
using System.Reflection;
namespace PrilaRio.dnaFusion.Flex.V1{
    [Obfuscation(Exclude = true)]
    public enum DNASecurityLevel{
        Normal,
        High,
        Medium,
        Low,
        Custom1,
        Custom2,
        Custom3,
        Custom4
    }
}
