using System.Reflection;
namespace PrilaRio.dnaFusion.Flex.V1
{
    [Obfuscation(Exclude = true)]
    public enum DNAAccessLevelType
    {
        Legacy,
        Global,
        Precision,
        // The names the operator client (007) uses: a controller access level group and a normal (not precision)
        // access level are the legacy, per-controller kind.
        Controller = Legacy,
        /// <summary>
        /// These aliases equal Legacy (0), so ToString on 0 may give any of these names.
        /// </summary>
        LevelType_Normal = Legacy
    }
}
