/*
 * Holds three status identifiers as public static strings, each equal to its own field name, so
 * they can be compared as plain text.
 */
namespace Ocularis
{
    public class OcularisGuids
    {
        public static string OUT_OF_DISKSPACE_GUID = "OUT_OF_DISKSPACE_GUID";
        public static string LOST_STATUS_CONNECTION = "LOST_STATUS_CONNECTION";
        public static string GOT_STATUS_CONNECTION = "GOT_STATUS_CONNECTION";

        public OcularisGuids()
        {
        }
    }
}
