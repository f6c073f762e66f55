/*
 * Lets a camera expose one URL string to COM callers.
 */
using System.Runtime.InteropServices;

namespace Ocularis
{
    [ComVisible(true)]
    public interface IAgentVICamera
    {
        string GetAgentVIUrl();
    }
}
