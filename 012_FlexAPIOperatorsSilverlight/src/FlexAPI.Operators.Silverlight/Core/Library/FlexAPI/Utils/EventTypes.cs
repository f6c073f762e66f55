/*
 * Event categories, plus PendingAlarm actions on alarms and SubscribeTo choices of alarms, events
 * or both.
 */
using System.Reflection;

namespace PrilaRio.dnaFusion.Flex.V1
{
   public enum EventTypes
    {
        /// <summary>
        /// Numbering starts at 1, so Other is 15 and 0 matches no member.
        /// </summary>
        Door=1,
        Arm,
        Disarm,
        Secure,
        Alarms,
        Comm,
        Areas,
        Mpg,
        Time,
        Asset,
        TransOk,
        Trans,
        Mode,
        User,
        Other
    }
    [Obfuscation(Exclude = true)]
    public enum PendingAlarm
    {
        Acknowledge,
        Clear,
        Dismiss,
        ClearAll
    }
    [Obfuscation(Exclude = true)]
    public enum SubscribeTo
    {
        Alarms,
        Both,
        Events
    }
}
