// Missing class of the operator client (declared nowhere in the sources), written from its callers: the
// base of the converters that turn a value into one of the client's images (Assets/Images, as the
// Error Image of the ImageLoader).
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace PrilaRio.dnaFusion.Silverlight.Converters
{
    public class BaseAssetImageConverter : IValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return DependencyProperty.UnsetValue;
        }

        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>The image of that file name in the client's Assets/Images folder.</summary>
        protected static BitmapImage ToImage(string fileName)
        {
            return new BitmapImage(new Uri("/PrilaRio.dnaFusion.Silverlight;component/Assets/Images/" + fileName, UriKind.Relative));
        }
    }
}
