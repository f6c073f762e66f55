// Plain stand-in for OcularisAPI3, the Ocularis client API: 016 names only its namespace (a using directive),
// so a type keeps the namespace in the assembly.
namespace OcularisAPI3
{
    internal class NamespaceAnchor
    {
    }
}
