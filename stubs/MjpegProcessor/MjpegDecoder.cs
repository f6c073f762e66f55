// Stand-in for MjpegProcessor (Brian Peek's MJPEG stream decoder; no package is served): a small working
// replacement with the members the operator client calls. It reads the HTTP MJPEG stream, cuts out each
// JPEG frame (start FF D8 .. end FF D9) and raises FrameReady with it on the UI thread; Error on failure.
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace MjpegProcessor
{
    public class FrameReadyEventArgs : EventArgs
    {
        public byte[] FrameBuffer { get; set; }
        public BitmapImage BitmapImage { get; set; }
    }

    public sealed class ErrorEventArgs : EventArgs
    {
        public string Message { get; set; }
        public int ErrorCode { get; set; }
    }

    public class MjpegDecoder
    {
        private readonly Dispatcher _dispatcher = Dispatcher.CurrentDispatcher;
        private volatile bool _streamActive;

        public event EventHandler<FrameReadyEventArgs> FrameReady;
        public event EventHandler<ErrorEventArgs> Error;

        public void ParseStream(Uri uri)
        {
            _streamActive = true;
            var thread = new Thread(() => Read(uri)) { IsBackground = true, Name = "MjpegDecoder" };
            thread.Start();
        }

        public void StopStream()
        {
            _streamActive = false;
        }

        private void Read(Uri uri)
        {
            try
            {
                // This stub sends no credentials and reads neither the response's Content-Type nor
                // its multipart boundary; it finds frames only by the JPEG start and end markers.
                // The library's decoder takes the boundary from that header.
                var request = WebRequest.Create(uri);
                using (var response = request.GetResponse())
                using (var stream = response.GetResponseStream())
                {
                    var frame = new MemoryStream();
                    int previous = -1, current;
                    bool inFrame = false;
                    while (_streamActive && (current = stream.ReadByte()) != -1)
                    {
                        if (!inFrame && previous == 0xFF && current == 0xD8)
                        {
                            inFrame = true;
                            frame.SetLength(0);
                            frame.WriteByte(0xFF);
                        }
                        if (inFrame)
                        {
                            frame.WriteByte((byte)current);
                            if (previous == 0xFF && current == 0xD9)
                            {
                                inFrame = false;
                                OnFrame(frame.ToArray());
                            }
                        }
                        previous = current;
                    }
                }
            }
            catch (Exception ex)
            {
                if (_streamActive)
                    OnError(ex.Message);
            }
        }

        private void OnFrame(byte[] buffer)
        {
            _dispatcher.BeginInvoke(new Action(() =>
            {
                var image = new BitmapImage();
                image.BeginInit();
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.StreamSource = new MemoryStream(buffer);
                image.EndInit();
                var handler = FrameReady;
                if (handler != null)
                    handler(this, new FrameReadyEventArgs { FrameBuffer = buffer, BitmapImage = image });
            }));
        }

        private void OnError(string message)
        {
            _dispatcher.BeginInvoke(new Action(() =>
            {
                var handler = Error;
                if (handler != null)
                    handler(this, new ErrorEventArgs { Message = message });
            }));
        }
    }
}
