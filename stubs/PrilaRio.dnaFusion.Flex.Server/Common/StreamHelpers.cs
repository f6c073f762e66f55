// Plain stand-in for the dnaFusion Flex server framework (PrilaRio.dnaFusion.Flex.Common, server side): the stream
// and response helpers the modules' custom dispatchers write their answers with (as 004's StreamHelpers).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace PrilaRio.dnaFusion.Flex.Common
{
    public class StreamHelpers
    {
        public static int BUFFER_SIZE = 262144; // 256 KB

        public static byte[] StreamToBuffer(Stream iStream)
        {
            iStream.Seek(0, SeekOrigin.Begin);
            byte[] vReturnBytes = new byte[iStream.Length];
            int read = 0;
            while (read < vReturnBytes.Length)
            {
                int count = iStream.Read(vReturnBytes, read, vReturnBytes.Length - read);
                if (count == 0)
                    break;
                read += count;
            }
            return vReturnBytes;
        }

        public static string StreamToString(Stream iStream)
        {
            return Encoding.Default.GetString(StreamToBuffer(iStream));
        }

        public static void WriteAnsiStringToResponse(string aString, HttpListenerResponse aResponse)
        {
            byte[] vBytes = Encoding.Default.GetBytes(aString);
            aResponse.ContentLength64 = vBytes.Length;
            aResponse.OutputStream.Write(vBytes, 0, vBytes.Length);
        }

        public static void WriteStreamToResponse(Stream source, HttpListenerResponse response)
        {
            byte[] buffer = StreamToBuffer(source);
            response.ContentLength64 = buffer.Length;
            response.OutputStream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>Streams in BUFFER_SIZE blocks, for files too large to buffer.</summary>
        public static void WriteLargeStreamToResponse(Stream source, HttpListenerResponse response)
        {
            if (source.CanSeek)
            {
                response.ContentLength64 = source.Length - source.Position;
            }
            byte[] buffer = new byte[BUFFER_SIZE];
            int count;
            while ((count = source.Read(buffer, 0, buffer.Length)) > 0)
            {
                response.OutputStream.Write(buffer, 0, count);
            }
        }
    }

    public static class StreamExtensions
    {
        public static byte[] StreamToBuffer(this Stream stream)
        {
            return StreamHelpers.StreamToBuffer(stream);
        }

        public static void WriteStreamToResponse(this Stream stream, HttpListenerResponse response)
        {
            StreamHelpers.WriteStreamToResponse(stream, response);
        }

        public static void WriteLargeStreamToResponse(this Stream stream, HttpListenerResponse response)
        {
            StreamHelpers.WriteLargeStreamToResponse(stream, response);
        }
    }

    /// <summary>The MIME type of a file by its extension.</summary>
    public static class MimeExtensionHelper
    {
        private static readonly Dictionary<string, string> types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { ".exe", "application/octet-stream" },
            { ".msi", "application/x-msi" },
            { ".zip", "application/zip" },
            { ".png", "image/png" },
            { ".jpg", "image/jpeg" },
            { ".jpeg", "image/jpeg" },
            { ".gif", "image/gif" },
            { ".bmp", "image/bmp" },
            { ".htm", "text/html" },
            { ".html", "text/html" },
            { ".txt", "text/plain" },
            { ".xml", "text/xml" },
            { ".json", "application/json" },
            { ".pdf", "application/pdf" },
        };

        public static string GetMimeType(string path)
        {
            string type;
            return types.TryGetValue(Path.GetExtension(path) ?? string.Empty, out type) ? type : "application/octet-stream";
        }
    }
}
