/*
 * Encodes a WPF bitmap into bytes or a memory stream in a chosen System.Drawing image format.
 * ToByteArray builds on ToStream, which adds the bitmap as one frame to an encoder picked by
 * CreateEncoder and saves it.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Drawing.Imaging;
using System.Windows.Media.Imaging;

namespace System.Windows.Media.Imaging
{
	public static class BitmapSourceExtension
	{
		public static byte[] ToByteArray(this BitmapSource self, ImageFormat imageFormat)
		{
			// convert image to byte array
			using (var stream = self.ToStream(imageFormat))
			{
				// ToArray copies the whole buffer regardless of the stream position, so no rewind
				// is needed here.
				return stream.ToArray();
			}
		}

		public static MemoryStream ToStream(this BitmapSource self, ImageFormat imageFormat)
		{
			var stream = new MemoryStream();
			BitmapEncoder encoder = CreateEncoder(imageFormat);

			encoder.Frames.Add(BitmapFrame.Create(self));
			encoder.Save(stream);
			// The caller owns and must dispose the returned stream.
			return stream;
		}

		private static BitmapEncoder CreateEncoder(ImageFormat imageFormat)
		{
			if (imageFormat.Equals(ImageFormat.Png)) return new PngBitmapEncoder();
			if (imageFormat.Equals(ImageFormat.Jpeg)) return new JpegBitmapEncoder();
			if (imageFormat.Equals(ImageFormat.Bmp)) return new BmpBitmapEncoder();
			if (imageFormat.Equals(ImageFormat.Gif)) return new GifBitmapEncoder();
			if (imageFormat.Equals(ImageFormat.Tiff)) return new TiffBitmapEncoder();
			return BitmapEncoder.Create(imageFormat.Guid);
		}
	}
}
