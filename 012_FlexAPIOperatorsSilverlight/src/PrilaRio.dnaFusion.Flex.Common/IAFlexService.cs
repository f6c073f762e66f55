using System.Reflection;

namespace PrilaRio.dnaFusion.Flex.Common
{
    /// <summary>
    /// Marks the synchronous interfaces of the Flex API services.
    /// </summary>
    [Obfuscation(Exclude = true)]
    public interface IAFlexService
    {
    }

    /// <summary>
    /// Marks the Begin/End interfaces of the Flex API services.
    /// </summary>
    [Obfuscation(Exclude = true)]
    public interface IAFlexService_Async
    {
    }
}
