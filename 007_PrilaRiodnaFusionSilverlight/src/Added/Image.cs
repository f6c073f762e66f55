// Silverlight's Image, for the operator client's ImageLoader (007): WPF's Image plus Silverlight's ImageOpened
// event, raised once the image's source is loaded (at once when it is already, else when its download ends).
// Declared in the client's namespace, so ImageLoader's "Image" binds to it without an edit.
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class Image : System.Windows.Controls.Image
    {
        static Image()
        {
            SourceProperty.OverrideMetadata(typeof(Image), new FrameworkPropertyMetadata((d, e) => ((Image)d).OnSourceChanged()));
        }

        public event EventHandler<RoutedEventArgs> ImageOpened;

        private void OnSourceChanged()
        {
            var bitmap = Source as BitmapSource;
            if (bitmap == null)
                return;
            if (bitmap.IsDownloading)
                bitmap.DownloadCompleted += (s, e) => RaiseImageOpened();
            else
                RaiseImageOpened();
        }

        private void RaiseImageOpened()
        {
            var handler = ImageOpened;
            if (handler != null)
                handler(this, new RoutedEventArgs());
        }
    }
}
