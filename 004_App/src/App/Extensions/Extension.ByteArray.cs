using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.IO;

namespace System
{
	public static class ByteArrayExtension
	{
		public static System.Drawing.Image ToImage(this byte[] self)
		{
			// convert binary array to image
			var ms = new MemoryStream(self);
			// The stream is left open because Image.FromStream needs it for the image's whole
			// lifetime.
			return System.Drawing.Image.FromStream(ms);
		}

		/// <summary>
		/// Get a range of bytes from the array.
		/// This method does not actually remove the elements
		/// from the existing array.
		/// </summary>
		public static byte[] GetRange(this byte[] self, int aIndex, int aCount)
		{
			// The whole array is copied before slicing. An out-of-range index or count throws an
			// argument exception.
			var bytes = new System.Collections.Generic.List<byte>(self);
			return bytes.GetRange(aIndex, aCount).ToArray();
		}

		/// <summary>
		/// Fill up the byte array with random bytes
		/// </summary>
		public static void FillRandom(this byte[] self)
		{
			using (var rand = new System.Security.Cryptography.RNGCryptoServiceProvider())
			{
				rand.GetBytes(self);
			}
		}

		/// <summary>
		/// This method is used for debugging purposes to 
		/// display human readable values of a byte array.
		/// </summary>
		public static string ToHex(this byte[] self)
		{
			string value = string.Empty;
			foreach (var n in self)
			{
				// Values below 16 are padded. For example, {0x0A, 0xFF} gives "0A FF".
				value += string.Format((n < 16 ? "0{0:X} " : "{0:X} "), n);
			}
			// remove the extra space
			return value.TrimEnd();
		}

		public static Int32 ToInt32(this byte[] data, int offset)
		{
			// Reads four bytes little-endian from offset. For example, 01 02 00 00 gives 513.
			int b1 = ((int)data[offset + 1]) << 8;
			int b2 = ((int)data[offset + 2]) << 16;
			int b3 = ((int)data[offset + 3]) << 24;
			int value = (int)(data[offset] + b1 + b2 + b3);

			return value;
		}

		public static Int64 ToInt64(this byte[] data, int offset)
		{
			Int64 ret;

			// The low word is taken unsigned so its top bit is not sign-extended. For example,
			// 0xFFFFFFFF adds 4294967295, not -1.
			UInt32 lo = (UInt32)ByteArrayExtension.ToInt32(data, offset);
			Int32 hi = ByteArrayExtension.ToInt32(data, offset + 4);

			ret = lo + ((Int64)hi << 32);

			return ret;
		}
	}
}
