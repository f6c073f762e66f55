/*
 * Describes a microphone as a streamer with a codec, live and playback capability checks, and its
 * own URL.
 */
using System.Runtime.InteropServices;

namespace Ocularis
{
    [ComVisible(true)]
    public interface IMicrophone : IStreamer, IBrowseable, IDevice
    {
        [ComVisible(false)] Codecs.AudioCodec GetCodec();
        bool HasLive();
        bool HasPlayback();
        string GetURL();
    }
}
