/*
 * Hardware states in one flat list. Unknown is 0 and the default, then Offline, Active and
 * Inactive. Fault1 to Fault6 take 4 to 9, then come Enabled, Disabled, Open and Closed. Mode1 to
 * Mode8 take 14 to 21, and Forced, Held and Normal end at 24.
 */
using System.Reflection;
namespace PrilaRio.dnaFusion.Flex.V1
{
    [Obfuscation(Exclude = true)]
    public enum DNAHardwareState
    {
        Unknown,
        Offline,
        Active,
        Inactive,
        Fault1,
        Fault2,
        Fault3,
        Fault4,
        Fault5,
        Fault6,
        Enabled,
        Disabled,
        Open,
        Closed,
        Mode1,
        Mode2,
        Mode3,
        Mode4,
        Mode5,
        Mode6,
        Mode7,
        Mode8,
        Forced,
        Held,
        Normal
    }
}
