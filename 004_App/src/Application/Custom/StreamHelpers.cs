/*
 * Static helpers that move bytes between streams, byte arrays, ANSI strings (Encoding.Default, the
 * system code page on .NET Framework), files and HttpListener responses. The whole-stream helpers
 * seek to position 0 and size their buffer from Length, so they need seekable streams.
 * CopyFromStreamToStream does chunked copying, either for an exact byte count or until the source
 * ends, and the in-memory and file helpers are built on it.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace PrilaRio.dnaFusion.Flex.Companion
{
    public class StreamHelpers
    {
        /// <summary>
        /// Upper limit for the copy buffer, 256 × 1024 bytes; an exact count below it gets a buffer
        /// of just that size.
        /// </summary>
        public static int BUFFER_SIZE = 262144; // 256 KB

        /// <summary>
        /// Reads from the start whatever the current position is, and leaves the position after the
        /// bytes read.
        /// </summary>
        public static byte[] StreamToBuffer(Stream iStream)
        {
            iStream.Seek(0, SeekOrigin.Begin);
            byte[] vReturnBytes = new byte[iStream.Length];
            iStream.Read(vReturnBytes, 0, vReturnBytes.Length);
            return vReturnBytes;
        }

        /// <summary>
        /// With iResetStream set, the stream is rewound to 0 afterwards so the caller can read it
        /// again.
        /// </summary>
        public static byte[] StreamToBuffer(Stream iStream, bool iResetStream)
        {
            byte[] vReturnBytes = StreamToBuffer(iStream);
            if (iResetStream)
                iStream.Seek(0, SeekOrigin.Begin);
            return vReturnBytes;
        }

        public static string StreamToString(Stream iStream)
        {
            byte[] vReturnBytes = StreamToBuffer(iStream);
            return BinHelpers.AnsiStringFromBuffer(vReturnBytes);
        }

        /// <summary>
        /// Reads from the current position to the end without rewinding; if the stream is already
        /// at its end, zero bytes are read.
        /// </summary>
        public static string RestOfStreamToString(Stream aStream)
        {
            byte[] vReturnBytes = new byte[aStream.Length - aStream.Position];
            aStream.Read(vReturnBytes, 0, vReturnBytes.Length);
            return BinHelpers.AnsiStringFromBuffer(vReturnBytes);
        }

        /// <summary>
        /// ContentLength64 is set before anything is written, because the response headers are sent
        /// with the first write to OutputStream.
        /// </summary>
        public static void WriteAnsiStringToResponse(string aString, HttpListenerResponse aResponse)
        {
            byte[] vBytes = Encoding.Default.GetBytes(aString);
            aResponse.ContentLength64 = vBytes.Length;
            aResponse.OutputStream.Write(vBytes, 0, vBytes.Length);
        }

        public static void WriteAnsiStringToStream(string aString, Stream aStream)
        {
            byte[] vBytes = Encoding.Default.GetBytes(aString);
            aStream.Write(vBytes, 0, vBytes.Length);
        }

        public static void WriteStreamToResponse(Stream source, HttpListenerResponse response)
        {
            byte[] buffer = StreamToBuffer(source);
            response.ContentLength64 = buffer.Length;
            response.OutputStream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// A positive count copies exactly that many bytes, a negative count copies until Read
        /// returns 0, and 0 copies nothing. Example with count 300000: the buffer is 262144 bytes,
        /// the first read asks for 262144, the second asks for min(262144, 37856) = 37856, and the
        /// loop breaks once 300000 bytes are written.
        /// </summary>
        public static long CopyFromStreamToStream(Stream source, Stream destination, long count)
        {
            if (source == null)
                throw new ArgumentNullException("source");
            if (destination == null)
                throw new ArgumentNullException("destination");
            if (count == 0)
                return 0;
            bool exactCount = count > 0;
            // For example, count 100 gets a 100-byte buffer, while count -1 or 300000 gets
            // BUFFER_SIZE.
            int bufferSize = (exactCount && count < StreamHelpers.BUFFER_SIZE ? (int)count : StreamHelpers.BUFFER_SIZE);
            byte[] buffer = new byte[bufferSize];
            long totalBytesRead = 0;
            long totalCopiedToDestination = 0;
            int bytesRead;
            while ((bytesRead = source.Read(buffer, 0, exactCount ? (int)Math.Min(bufferSize, count - totalCopiedToDestination) : bufferSize)) > 0 && (!exactCount || totalCopiedToDestination < count))
            {
                totalBytesRead += bytesRead;
                int bytesToWrite;
                if (exactCount && totalBytesRead > count)
                    bytesToWrite = bytesRead - (int)(totalBytesRead - count);
                else
                    bytesToWrite = bytesRead;
                destination.Write(buffer, 0, bytesToWrite);
                totalCopiedToDestination += bytesToWrite;
                if (exactCount && totalCopiedToDestination == count)
                    break;
            }
            // Reached when the source ended before count bytes arrived.
            if (exactCount && count != totalCopiedToDestination)
                throw new Exception(String.Format("Too few bytes read from stream ({0} expected but {1} read)", count, totalCopiedToDestination));
            return totalCopiedToDestination;
        }

        /// <summary>
        /// The result is rewound to 0 so the caller reads the copied bytes from the start; a
        /// negative aSize copies the rest of the source.
        /// </summary>
        public static Stream ReadFromStreamToNewStream(Stream aSourceStream, long aSize)
        {
            MemoryStream vResult = new MemoryStream();
            CopyFromStreamToStream(aSourceStream, vResult, aSize);
            vResult.Seek(0, SeekOrigin.Begin);
            return vResult;
        }

        public static long CopyFromStreamToStream(Stream iSourceStream, Stream iDestinationStream)
        {
            return CopyFromStreamToStream(iSourceStream, iDestinationStream, -1);
        }

        /// <summary>
        /// Copies the whole stream from position 0 and then restores the caller's position;
        /// FileMode.CreateNew throws an IOException if the file already exists.
        /// </summary>
        public static void SaveStreamToFile(Stream iStream, String iFilename)
        {
            long vPreviousStreamPosition = iStream.Position;
            iStream.Seek(0, SeekOrigin.Begin);
            using (FileStream vFileStream = new FileStream(iFilename, FileMode.CreateNew))
                CopyFromStreamToStream(iStream, vFileStream);
            iStream.Seek(vPreviousStreamPosition, SeekOrigin.Begin);
        }
    }
}
