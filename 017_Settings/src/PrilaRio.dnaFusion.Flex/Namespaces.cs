// Namespaces the settings pages import (PrilaRio.Common.Win32, PrilaRio.Common.WPF) and that hold no type this
// program uses.
namespace PrilaRio.Common.Win32
{
    internal static class NamespaceDoc
    {
    }
}

namespace PrilaRio.Common.WPF
{
    internal static class NamespaceDoc
    {
    }
}

namespace PrilaRio.Common
{
    internal static class NamespaceDoc
    {
    }
}
