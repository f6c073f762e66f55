/*
 * Supplies live and playback URL strings and inherits the timeline URL.
 */
using System.Runtime.InteropServices;

namespace Ocularis
{
    [ComVisible(true)]
    public interface IStreamer : IBrowseable
    {
        string GetLiveUrl();
        string GetPlaybackUrl();
    }
}
