using System.Reflection;
using CookComputing.XmlRpc;

namespace PrilaRio.dnaFusion.Flex.Common
{
    /// <summary>
    /// Base of the Flex API client proxies: an XML-RPC client posting to Url.
    /// </summary>
    [Obfuscation(Exclude = true)]
    public class AFlexService : XmlRpcClientProtocol
    {
    }
}
