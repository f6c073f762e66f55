/*
 * Communication channel kinds, from Serial at 0 to RemoteAccess at 5.
 */
using System.Reflection;
namespace PrilaRio.dnaFusion.Flex.V1
{
    [Obfuscation(Exclude = true)]
    public enum DNAChannelTypes
    {
        Serial,
        DialOut,
        DialIn,
        DialOutAndIn,
        Ethernet,
        RemoteAccess
    }
}
