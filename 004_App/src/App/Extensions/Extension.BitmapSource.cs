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
				return stream.ToArray();
			}
		}

		public static MemoryStream ToStream(this BitmapSource self, ImageFormat imageFormat)
		{
			var stream = new MemoryStream();
			BitmapEncoder encoder = BitmapEncoder.Create(imageFormat.Guid);

			encoder.Frames.Add(BitmapFrame.Create(self));
			encoder.Save(stream);
			return stream;
		}
	}
}
