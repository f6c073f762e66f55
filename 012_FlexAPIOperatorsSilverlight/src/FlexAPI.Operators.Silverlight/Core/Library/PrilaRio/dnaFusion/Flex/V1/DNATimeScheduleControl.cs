/*
 * Time schedule commands: temporary and override clear/set pairs at 0 to 3, then ReturnToNormal at
 * 4 and Refresh at 5.
 */
using System.Reflection;
namespace PrilaRio.dnaFusion.Flex.V1
{
    [Obfuscation(Exclude = true)]
    public enum DNATimeScheduleControl
    {
        TemporaryClear,
        TemporarySet,
        OverrideClear,
        OverrideSet,
        ReturnToNormal,
        Refresh,
    }
}
