/*
 * Content type descriptor that can also load its icon from the OCAdapter assembly's Icons
 * resources.
 */
using System;
using System.Windows.Media.Imaging;
using Ocularis;

namespace OCAdapter
{
    public class OCContentDescription : ContentDescription
    {
        /// <summary>
        /// Resource file name, which each content type overrides.
        /// </summary>
        internal string _png = "Camera1.png";
        
        /// <summary>
        /// Builds a new image on each read and returns null if loading fails.
        /// </summary>
        public virtual BitmapImage GetIconSource
        {
            get
            {
                try
                {
                    var uriSource = new Uri("pack://application:,,,/OCAdapter;component/Icons/" + _png, UriKind.RelativeOrAbsolute);

                    BitmapImage b = new BitmapImage(uriSource);
                    return b;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
    }
}
