/*
 * Saves a System.Drawing image into an in-memory stream in the requested format and returns the
 * encoded bytes.
 */
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Drawing.Imaging;

namespace System.Drawing
{
	public static class ImageExtension
	{
		public static byte[] ToByteArray(this Image self, ImageFormat imageFormat)
		{
			// convert image to byte array
			using (var stream = new MemoryStream())
			{
				self.Save(stream, imageFormat);
				return stream.ToArray();
			}
		}
	}
}
