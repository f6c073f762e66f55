/*
 * Event filter categories, from Access at 0 to DoorEvents at 6. Each member is a plain value, not
 * a bit flag.
 */
using System.Reflection;
namespace PrilaRio.dnaFusion.Flex.V1
{
    [Obfuscation(Exclude = true)]
    public enum DNAEventFilter
    {
        Access,
        Comm,
        Detailed,
        Operator,
        AccessDenied,
        AccessGranted,
        DoorEvents
    }
}
