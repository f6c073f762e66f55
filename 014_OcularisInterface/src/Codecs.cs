/*
 * Holds the audio codec identifiers that microphones and speakers report through GetCodec.
 */
namespace Ocularis
{
    public class Codecs
    {
        public enum AudioCodec
        {
            PCM16kb = 0,
            PCM32kb = 1,
            G711 = 2,
            G721a = 3,
            G721u = 4
        }

        public Codecs()
        {
        }
    }
}
