// Plain stand-in for the dnaFusion Flex server framework (PrilaRio.dnaFusion.Flex.Common, server side): the dnaFusion
// editions the Flex server may be installed beside, in ascending order (the modules compare them with >=).
namespace PrilaRio.dnaFusion.Flex.Common
{
    public enum InstalledDNAVersion
    {
        Unknown,
        UDL,
        FlexDesktop
    }
}
