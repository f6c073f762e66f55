/*
 * Alarm notification kinds numbered from 0, as the trailing markers show, so Transfered is 4 and
 * Addin is 10. Inserting a member would shift every later value.
 */
using System.Reflection;
namespace PrilaRio.dnaFusion.Flex.V1
{
    [Obfuscation(Exclude = true)]
    public enum DNAAlarmNotification
    {
        None,//0
        Alarms,//1
        Bumped,//2
        Acknowledged,
        Transfered,
        ReturnToNormal,
        Purge,
        Remove,
        Normal,
        ClearAll,
        Addin
    }
}
