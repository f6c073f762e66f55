/*
 * Returns an NVR adapter chosen by a driver name string.
 */
using System.Runtime.InteropServices;

namespace Ocularis
{
    [ComVisible(true)]
    public interface IDriverProvider
    {
        INVRAdapter GetAdapter(string driver);
    }
}
