// Plain stand-in for the dnaFusion Flex server runtime (namespaces dnaFusion.Runtime, .Map, .Map.Site.NGC and the
// Flex V1 namespaces the modules import); the runtime makes the SmartInspect log session available as SiAuto.
namespace dnaFusion.Runtime
{
    public static class SiAuto
    {
        public static Gurock.SmartInspect.Session Main
        {
            get { return Gurock.SmartInspect.SiAuto.Main; }
        }
    }
}

namespace dnaFusion.Runtime.Map
{
    internal static class NamespaceDoc
    {
    }
}

namespace dnaFusion.Runtime.Map.Site.NGC
{
    internal static class NamespaceDoc
    {
    }
}

namespace PrilaRio.dnaFusion.Flex.V1.Persistence
{
    internal static class NamespaceDoc
    {
    }
}

namespace PrilaRio.dnaFusion.Flex.V1.Services.Utility
{
    internal static class NamespaceDoc
    {
    }
}
