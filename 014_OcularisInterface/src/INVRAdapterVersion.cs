/*
 * Returns a server version string from an adapter.
 */
namespace Ocularis
{
    public interface INVRAdapterVersion
    {
        string GetServerVersionString();
    }
}
