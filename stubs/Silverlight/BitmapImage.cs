// Stand-in for Silverlight's bitmap members that WPF's BitmapImage lacks (used by the operator client, 007):
// BitmapImage.SetSource(stream) and BitmapCreateOptions.BackgroundCreation (WPF decodes on its own schedule).
using System.IO;

namespace System.Windows.Media.Imaging
{
    public static class SilverlightBitmapExtensions
    {
        public static void SetSource(this BitmapImage image, Stream source)
        {
            image.BeginInit();
            image.CacheOption = BitmapCacheOption.OnLoad;
            image.StreamSource = source;
            image.EndInit();
        }

        extension(BitmapCreateOptions)
        {
            public static BitmapCreateOptions BackgroundCreation
            {
                get { return BitmapCreateOptions.None; }
            }
        }
    }
}
