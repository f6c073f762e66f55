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
        Normal,
        // The names the operator client (007) uses: its alarm grid's states, and the alarm classes its alarm
        // commands test (outstanding and pending alarms can be acknowledged, acknowledged ones cleared).
        NotMonitored,
        /// <summary>
        /// NotMonitored above is 6; these aliases reuse 2, 3 and 0 and add no values, so ToString
        /// may show either name.
        /// </summary>
        Acknowledged = Acknowledge,
        InAlarm = Alarm,
        ReturnToNormal = Clear,
        classOutstanding = Alarm,
        classPending = Clear,
        classAcknowledged = Acknowledge
    }
}
