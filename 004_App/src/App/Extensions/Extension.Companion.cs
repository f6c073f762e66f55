using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Compression;

namespace PrilaRio.dnaFusion.Flex.Companion
{
    /// <summary>
    /// The extensions of System.Drawing and System.IO.Compression for the Companion's files that
    /// do not import those namespaces (print engine and its sink).
    /// </summary>
    internal static class CompanionExtension
    {
        public static byte[] ToByteArray(this Image self, ImageFormat imageFormat)
        {
            return ImageExtension.ToByteArray(self, imageFormat);
        }

        public static void ExtractToDirectory(this ZipArchive self, string destinationDirectoryName)
        {
            ZipFileExtensions.ExtractToDirectory(self, destinationDirectoryName);
        }
    }
}
