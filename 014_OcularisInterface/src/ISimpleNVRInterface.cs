/*
 * Offers COM callers login with an integer timeout, then cameras by count and offset instead of
 * enumerables.
 */
using System.Runtime.InteropServices;

namespace Ocularis
{
    [ComVisible(true)]
    public interface ISimpleNVRInterface
    {
        bool Login(string host, string username, string password, Authentication auth, int timeout);
        int GetCameraCount();
        ICamera GetCamera(int cameraoffset);
    }
}
