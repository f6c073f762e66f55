// Plain stand-in for the Flex server's DNAFusion.Version (the Flex server is not in the repository): the dnaFusion
// edition installed beside the Flex server, which decides how the DVR licences are checked (FlexV1_MJPEG.LicenseCheck).
// The stand-in host is a FlexDesktop installation; nothing sets it.
using PrilaRio.dnaFusion.Flex.Common;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras
{
    public static class DNAFusionVersion
    {
        extension(DNAFusion)
        {
            /// <summary>
            /// The installed dnaFusion edition.
            /// </summary>
            public static InstalledDNAVersion Version
            {
                get { return InstalledDNAVersion.FlexDesktop; }
            }
        }
    }
}
