using System.Reflection;

namespace PrilaRio.dnaFusion.Flex.V1
{
    /// <summary>
    /// Marks the synchronous interfaces of the version 1 Flex services.
    /// </summary>
    [Obfuscation(Exclude = true)]
    public interface IFlexV1_Base
    {
    }

    /// <summary>
    /// Marks the Begin/End interfaces of the version 1 Flex services.
    /// </summary>
    [Obfuscation(Exclude = true)]
    public interface IFlexV1_Base_Async
    {
    }
}
