// Stand-in for Silverlight's webcam capture (System.Windows.Media.CaptureSource, CaptureDeviceConfiguration,
// VideoBrush; used by the operator client's TakePhotoWindow, 007): plain stand-in for the device. No video
// capture device is found and access is refused, so the window offers no capture.
using System.Windows.Media.Imaging;

namespace System.Windows.Media
{
    public class VideoCaptureDevice
    {
        public string FriendlyName { get; set; }
    }

    public class CaptureImageCompletedEventArgs : EventArgs
    {
        public CaptureImageCompletedEventArgs(WriteableBitmap result)
        {
            Result = result;
        }

        public WriteableBitmap Result { get; private set; }
    }

    public class CaptureSource
    {
        public VideoCaptureDevice VideoCaptureDevice { get; set; }

        public event EventHandler<CaptureImageCompletedEventArgs> CaptureImageCompleted;

        public void Start()
        {
            if (VideoCaptureDevice == null)
                throw new InvalidOperationException("No video capture device.");
        }

        public void Stop()
        {
        }

        public void CaptureImageAsync()
        {
            if (VideoCaptureDevice == null)
                throw new InvalidOperationException("No video capture device.");
            var handler = CaptureImageCompleted;
            if (handler != null)
                handler(this, new CaptureImageCompletedEventArgs(null));
        }
    }

    public static class CaptureDeviceConfiguration
    {
        public static VideoCaptureDevice GetDefaultVideoCaptureDevice()
        {
            // Always null; Silverlight gives the default camera when one exists.
            return null;
        }

        public static bool RequestDeviceAccess()
        {
            // Always false without asking; Silverlight prompts the user.
            return false;
        }
    }

    /// <summary>The brush that paints a capture source's video; shown as an empty (transparent) brush here.</summary>
    public class VideoBrush
    {
        public CaptureSource Source { get; private set; }

        public void SetSource(CaptureSource source)
        {
            Source = source;
        }

        public static implicit operator Brush(VideoBrush brush)
        {
            return Brushes.Transparent;
        }
    }
}
