// The namespace of the Flex V1 profiles, which AugaAdapter.cs imports; this module declares nothing in it.
namespace PrilaRio.dnaFusion.Flex.V1.Profiles
{
    /// <summary>
    /// Static and empty, so it has no members and cannot be instantiated.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
