/*
 * Extension methods that save an Image as JPEG at a given quality, to a path or to a stream. Both
 * overloads build a single quality encoder parameter and look up the JPEG codec by its format
 * GUID. A class of the same name in another namespace has no members.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;


namespace System.Drawing.Imaging
{
    public static class ImageExtension
    {
        public static void SaveJpeg(this Image img, string filePath, long quality)
        {
            // One parameter is enough because only the GDI+ quality setting is passed. For JPEG it
            // is usually in the range 0 to 100.
            EncoderParameters myEncoderParamaters = new EncoderParameters(1);
            myEncoderParamaters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
            img.Save(filePath, GetEncoder(ImageFormat.Jpeg), myEncoderParamaters);
        }

        public static void SaveJpeg(this Image img, Stream stream, long quality)
        {
            EncoderParameters myEncoderParamaters = new EncoderParameters(1);
            myEncoderParamaters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
            img.Save(stream, GetEncoder(ImageFormat.Jpeg), myEncoderParamaters);
        }

        private static ImageCodecInfo GetEncoder(ImageFormat format)
        {
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();
            // Single throws if no codec, or more than one codec, matches the format GUID.
            return codecs.Single(codec => codec.FormatID == format.Guid);
        }
    }
}

namespace PrilaRio.dnaFusion.Flex.V1.Extensions
{
    class ImageExtension
    {
    }
}
