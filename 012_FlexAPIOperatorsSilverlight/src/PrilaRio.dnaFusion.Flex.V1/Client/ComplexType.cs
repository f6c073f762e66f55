using System;
using System.Reflection;

namespace PrilaRio.dnaFusion.Flex.V1
{
    /// <summary>
    /// The Flex API structure base under the name the 1.27 structures use.
    /// </summary>
    [Serializable]
    [Obfuscation(Exclude = true)]
    public abstract class ComplexType : PrilaRio.dnaFusion.Flex.Common.ComplexType
    {
    }
}
