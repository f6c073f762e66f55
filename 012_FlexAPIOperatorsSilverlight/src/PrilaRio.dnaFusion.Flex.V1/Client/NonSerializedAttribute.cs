using System;

namespace PrilaRio.dnaFusion.Flex.V1
{
    /// <summary>
    /// [NonSerialized] in the Flex V1 structures: written for Silverlight, which has no System.NonSerializedAttribute,
    /// it names the XML-RPC one; this keeps that meaning where both namespaces are imported.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    internal sealed class NonSerializedAttribute : CookComputing.XmlRpc.NonSerializedAttribute
    {
    }
}
