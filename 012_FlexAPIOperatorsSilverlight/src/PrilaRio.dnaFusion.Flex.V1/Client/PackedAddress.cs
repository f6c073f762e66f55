/*
 * Packs a hardware type and a site, controller, subcontroller and point into one long, and unpacks
 * it again. Encode masks each part to its field width, so a part that is out of range wraps
 * instead of spilling into its neighbour.
 */
using System.Globalization;

namespace PrilaRio.dnaFusion.Flex.V1
{
    /// <summary>
    /// A hardware address packed in one number: hardware type (bits 25-30), site (20-24), controller (12-19),
    /// subcontroller (6-11) and point (0-5).
    /// </summary>
    public static class PackedAddress
    {
        public static long Encode(DNAHardwareType hardwareType, int site, int controller, int subController, int point)
        {
            // Example: hardware type 0, site 1, controller 2, subcontroller 3 and point 4 give
            // 1048576 + 8192 + 192 + 4 = 1056964. A site of 33 masks to 1.
            return ((long)((int)hardwareType & 0x3F) << 25) | ((long)(site & 0x1F) << 20) | ((long)(controller & 0xFF) << 12) | ((long)(subController & 0x3F) << 6) | (long)(point & 0x3F);
        }

        public static void Decode(long packedAddress, out DNAHardwareType hardwareType, out int site, out int controller, out int subController, out int point)
        {
            hardwareType = (DNAHardwareType)((packedAddress >> 25) & 0x3F);
            site = (int)((packedAddress >> 20) & 0x1F);
            controller = (int)((packedAddress >> 12) & 0xFF);
            subController = (int)((packedAddress >> 6) & 0x3F);
            point = (int)(packedAddress & 0x3F);
        }

        /// <summary>
        /// The address as site:controller:subcontroller:point.
        /// </summary>
        public static string ToString(long packedAddress)
        {
            DNAHardwareType hardwareType;
            int site, controller, subController, point;
            Decode(packedAddress, out hardwareType, out site, out controller, out subController, out point);
            // The hardware type is decoded but dropped. Each part is right-aligned in three
            // columns, e.g. "  1:  2:  3:  4".
            return string.Format(CultureInfo.InvariantCulture, "{0,3}:{1,3}:{2,3}:{3,3}", site, controller, subController, point);
        }
    }
}
