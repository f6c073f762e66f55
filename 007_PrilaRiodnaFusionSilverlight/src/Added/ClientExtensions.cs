// Missing extension methods of the operator client (declared nowhere in the sources), written from their callers.
// Declared in the client's namespace, so its files find them before any same-named ones they import.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media.Imaging;
using RemObjects.SDK.Types;

namespace PrilaRio.dnaFusion.Silverlight
{
    /// <summary>
    /// Extension members used by the client code. Being declared in the client's namespace, they
    /// are found before same-named imported ones.
    /// </summary>
    public static class ClientExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            // Iterates a snapshot, so the action may add to or remove from the source without
            // breaking the loop.
            foreach (var item in items.ToList())
                action(item);
        }

        /// <summary>Runs beforeRemove on each item (when given), disposes the disposable ones (when dispose), then empties the collection.</summary>
        public static void ClearAndDispose<T>(this ICollection<T> items, Action<T> beforeRemove = null, bool dispose = true)
        {
            // Snapshot first. For each item, beforeRemove runs before Dispose. If either throws,
            // the collection is left uncleared.
            foreach (var item in items.ToList())
            {
                if (beforeRemove != null)
                    beforeRemove(item);
                var disposable = item as IDisposable;
                if (dispose && disposable != null)
                    disposable.Dispose();
            }
            items.Clear();
        }

        /// <summary>Runs the assignments on the object and returns it (for use inside an expression).</summary>
        public static T SelfAssign<T>(this T self, Action<T> assign)
        {
            assign(self);
            return self;
        }

        public static string ToQueryString(this IDictionary<string, string> values)
        {
            // Keys and values are escaped; a null value becomes "key=". Example: {"q": "a b"}
            // gives "q=a%20b". An empty dictionary gives "".
            return string.Join("&", values.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? string.Empty)));
        }

        /// <summary>Removes one trailing occurrence of the suffix.</summary>
        public static string TrimEnd(this string self, string suffix, StringComparison comparison)
        {
            // Null input is returned unchanged and an empty suffix changes nothing. Only one
            // occurrence is removed: "abab" with suffix "ab" gives "ab".
            return self != null && !string.IsNullOrEmpty(suffix) && self.EndsWith(suffix, comparison) ? self.Substring(0, self.Length - suffix.Length) : self;
        }

        public static bool IsEmpty(this string self)
        {
            return string.IsNullOrEmpty(self);
        }

        public static bool IsAssignableTo<T>(this object self)
        {
            return self is T;
        }

        public static bool IsOfTypeOrInherits<T>(this object self)
        {
            // False for null; otherwise true for T itself, subclasses and implemented interfaces.
            return self != null && typeof(T).IsAssignableFrom(self.GetType());
        }

        public static T CastTo<T>(this object self)
        {
            // Throws InvalidCastException on a type mismatch, and also when null is cast to a
            // value type.
            return (T)self;
        }

        public static BitmapImage ToImage(this Binary data)
        {
            return data == null ? null : data.ToArray().ToImage();
        }

        public static BitmapImage ToImage(this byte[] data)
        {
            // Null or empty data gives no image, not a decode error.
            if (data == null || data.Length == 0)
                return null;
            var image = new BitmapImage();
            image.BeginInit();
            // OnLoad decodes the whole stream during EndInit, so the image does not depend on the
            // stream afterwards.
            image.CacheOption = BitmapCacheOption.OnLoad;
            image.StreamSource = new MemoryStream(data);
            image.EndInit();
            return image;
        }

        /// <summary>Writes the bitmap to the stream as a JPEG of the given quality (1-100).</summary>
        public static void EncodeJpeg(this BitmapSource bitmap, Stream destination, int quality)
        {
            // QualityLevel accepts only 1 to 100; other values throw ArgumentOutOfRangeException.
            var encoder = new JpegBitmapEncoder { QualityLevel = quality };
            encoder.Frames.Add(BitmapFrame.Create(bitmap));
            encoder.Save(destination);
        }

        /// <summary>Writes each value as a multipart/form-data field.</summary>
        public static void WriteMultipartFormData(this IDictionary<string, string> values, Stream stream, string boundary)
        {
            // Each field ends with CRLF. No closing "--boundary--" line is written here; the
            // caller must add it after the last part.
            foreach (var pair in values)
                Write(stream, string.Format("--{0}\r\nContent-Disposition: form-data; name=\"{1}\"\r\n\r\n{2}\r\n", boundary, pair.Key, pair.Value));
        }

        /// <summary>Writes the content as a multipart/form-data file field.</summary>
        public static void WriteMultipartFormData(this Stream stream, string boundary, string name, string fileName, string contentType, Stream content)
        {
            Write(stream, string.Format("--{0}\r\nContent-Disposition: form-data; name=\"{1}\"; filename=\"{2}\"\r\nContent-Type: {3}\r\n\r\n", boundary, name, fileName, contentType));
            // Copies from the content stream's current position to its end.
            content.CopyTo(stream);
            Write(stream, "\r\n");
        }

        private static void Write(Stream stream, string text)
        {
            // UTF-8 without a byte order mark, so the part headers carry no stray bytes.
            var bytes = Encoding.UTF8.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>Subscribes the handler to an event through the add/remove accessors given.</summary>
        public static void SetAnyHandler<TSource>(this TSource source, Action<EventHandler> add, Action<EventHandler> remove, EventHandler handler)
        {
            add(handler);
        }

        /// <summary>Subscribes the handler to an event of another delegate type, converted by the converter.</summary>
        public static void SetAnyHandler<TSource, TDelegate>(this TSource source, Func<EventHandler, TDelegate> converter, Action<TDelegate> add, Action<TDelegate> remove, EventHandler handler)
        {
            add(converter(handler));
        }

        /// <summary>Runs the delegate on the UI thread and waits for it (Silverlight's one-argument form).</summary>
        public static object Invoke(this ISynchronizeInvoke invoker, Delegate method)
        {
            // The null argument list suits delegates that take no parameters.
            return invoker.Invoke(method, null);
        }

        /// <summary>
        /// C# extension block: adds a static SetAnyHandler callable as
        /// WeakEventManager.SetAnyHandler.
        /// </summary>
        extension(WeakEventManager)
        {
            /// <summary>Subscribes the handler to the source's event through the add/remove accessors given.</summary>
            public static void SetAnyHandler<TSource, TArgs>(TSource source, Action<EventHandler<TArgs>> add, Action<EventHandler<TArgs>> remove, EventHandler<TArgs> handler) where TArgs : EventArgs
            {
                add(handler);
            }
        }

        extension(DesignerProperties)
        {
            /// <summary>Silverlight's design-mode flag: no designer runs here.</summary>
            public static bool IsInDesignTool
            {
                // Always false, so design-time branches in callers never run.
                get { return false; }
            }
        }
    }
}
