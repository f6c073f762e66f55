// Stand-in for Telerik's image editor and imaging (Telerik.Windows.Controls.ImageEditor,
// Telerik.Windows.Media.Imaging; plain stand-in for the UI suite), with the members the operator client (007)
// calls: RadBitmap over a WPF WriteableBitmap, the PNG/JPEG/BMP format providers (WPF's decoders), the open-file
// filter, and RadImageEditorUI showing the image (no editing tools).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Telerik.Windows.Media.Imaging;
using Telerik.Windows.Media.Imaging.FormatProviders;

namespace Telerik.Windows.Media.Imaging
{
    public class RadBitmap
    {
        public RadBitmap(BitmapSource source)
        {
            Bitmap = source as WriteableBitmap ?? new WriteableBitmap(source);
        }

        public WriteableBitmap Bitmap { get; private set; }

        public int Width
        {
            get { return Bitmap.PixelWidth; }
        }

        public int Height
        {
            get { return Bitmap.PixelHeight; }
        }
    }

    public interface IImageFormatProvider
    {
        string Name { get; }
        IEnumerable<string> SupportedExtensions { get; }
        RadBitmap Import(Stream input);
    }

    public static class ImageFormatProviderManager
    {
        private static readonly IImageFormatProvider[] providers = { new PngFormatProvider(), new JpegFormatProvider(), new BmpFormatProvider() };

        public static IEnumerable<IImageFormatProvider> RegisteredFormatProviders
        {
            get { return providers; }
        }

        public static IImageFormatProvider GetFormatProviderByExtension(string extension)
        {
            return providers.FirstOrDefault(p => p.SupportedExtensions.Contains(extension, StringComparer.OrdinalIgnoreCase));
        }
    }

    public static class ImageEditorCommands
    {
        public static class FormatProviderToFilterConverter
        {
            /// <summary>An open-file dialog filter of the providers: one entry each, and optionally one of all and "All files".</summary>
            public static string GetFilter(IEnumerable<IImageFormatProvider> providers, bool includeAllImages, bool includeAllFiles, string allImagesText)
            {
                var list = providers.ToList();
                var entries = list.Select(p => string.Format("{0} (*{1})|*{1}", p.Name, string.Join(";*", p.SupportedExtensions)).Replace(";*", ";*")).ToList();
                if (includeAllImages)
                    entries.Insert(0, string.Format("{0}|{1}", allImagesText ?? "All images", string.Join(";", list.SelectMany(p => p.SupportedExtensions).Select(e => "*" + e))));
                if (includeAllFiles)
                    entries.Add("All files (*.*)|*.*");
                return string.Join("|", entries);
            }
        }
    }
}

namespace Telerik.Windows.Media.Imaging.FormatProviders
{
    public abstract class BitmapFormatProvider : IImageFormatProvider
    {
        public abstract string Name { get; }
        public abstract IEnumerable<string> SupportedExtensions { get; }

        public RadBitmap Import(Stream input)
        {
            // Every provider decodes through WPF's BitmapDecoder.Create, which picks the decoder
            // from the stream's content, so the PNG provider also reads a JPEG stream. Telerik's
            // providers each read only their own format.
            var frame = BitmapDecoder.Create(input, BitmapCreateOptions.None, BitmapCacheOption.OnLoad).Frames[0];
            return new RadBitmap(frame);
        }
    }

    public class PngFormatProvider : BitmapFormatProvider
    {
        public override string Name { get { return "PNG"; } }
        public override IEnumerable<string> SupportedExtensions { get { return new[] { ".png" }; } }
    }

    public class JpegFormatProvider : BitmapFormatProvider
    {
        public override string Name { get { return "JPEG"; } }
        public override IEnumerable<string> SupportedExtensions { get { return new[] { ".jpg", ".jpeg" }; } }
    }

    public class BmpFormatProvider : BitmapFormatProvider
    {
        public override string Name { get { return "BMP"; } }
        public override IEnumerable<string> SupportedExtensions { get { return new[] { ".bmp" }; } }
    }
}

namespace Telerik.Windows.Controls
{
    public class ImageHistory
    {
        public event EventHandler CurrentImageChanged;

        internal void OnCurrentImageChanged()
        {
            var handler = CurrentImageChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }

    public partial class RadImageEditor : Image
    {
        private readonly ImageHistory history = new ImageHistory();
        private RadBitmap image;

        /// <summary>
        /// ScaleFactor is stored but changes nothing on screen, while Telerik's editor zooms the
        /// image by it.
        /// </summary>
        public double ScaleFactor { get; set; }

        public ImageHistory History
        {
            get { return history; }
        }

        public RadBitmap Image
        {
            get { return image; }
            set
            {
                image = value;
                Source = value == null ? null : value.Bitmap;
                history.OnCurrentImageChanged();
            }
        }

        /// <summary>Applies the tool in use (the stand-in has no tools).</summary>
        public void CommitTool()
        {
        }
    }

    public partial class RadImageEditorUI : ContentControl
    {
        private readonly RadImageEditor imageEditor = new RadImageEditor();

        public RadImageEditorUI()
        {
            Content = imageEditor;
            Loaded += (s, e) =>
            {
                var handler = ImageEditorLoaded;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            };
        }

        public event EventHandler ImageEditorLoaded;

        public RadImageEditor ImageEditor
        {
            get { return imageEditor; }
        }

        public RadBitmap Image
        {
            get { return imageEditor.Image; }
            set { imageEditor.Image = value; }
        }
    }
}
