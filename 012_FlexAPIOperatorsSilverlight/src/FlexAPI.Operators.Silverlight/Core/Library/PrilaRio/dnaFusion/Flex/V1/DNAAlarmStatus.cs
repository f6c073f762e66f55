using System.Reflection;
namespace PrilaRio.dnaFusion.Flex.V1
{
    [Obfuscation(Exclude = true)]
    public enum DNAAlarmStatus
    {
        Clear,
        Trouble,
        Acknowledge,
        Alarm,
        Unknown,
        Normal
    }
}
