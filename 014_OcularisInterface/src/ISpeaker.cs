/*
 * Describes a speaker with the same codec, capability and URL members as a microphone.
 */
using System.Runtime.InteropServices;

namespace Ocularis
{
    [ComVisible(true)]
    public interface ISpeaker : IDevice, IStreamer, IBrowseable
    {
        [ComVisible(false)] Codecs.AudioCodec GetCodec();
        bool HasLive();
        bool HasPlayback();
        string GetURL();
    }
}
