// Stand-in for Silverlight's System.Windows.Browser (the HTML bridge to the page hosting the plug-in; used by the
// operator client, 007): plain stand-in. There is no page here: the document address is the application's
// start address (environment variable SILVERLIGHT_DOCUMENT_URI, else the Flex server on 127.0.0.1), and
// script evaluation is written to the debug trace.
using System.Diagnostics;

namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        private static readonly HtmlDocument document = new HtmlDocument();
        private static readonly HtmlWindow window = new HtmlWindow();

        public static HtmlDocument Document
        {
            get { return document; }
        }

        public static HtmlWindow Window
        {
            get { return window; }
        }
    }

    public class HtmlDocument
    {
        public Uri DocumentUri
        {
            get { return new Uri(Environment.GetEnvironmentVariable("SILVERLIGHT_DOCUMENT_URI") ?? "http://127.0.0.1:8095/"); }
        }
    }

    public class HtmlWindow
    {
        public object Eval(string code)
        {
            Debug.WriteLine(code, "HtmlPage.Window.Eval");
            return null;
        }
    }

    public static class HttpUtility
    {
        public static string UrlDecode(string url)
        {
            return Uri.UnescapeDataString((url ?? string.Empty).Replace('+', ' '));
        }

        public static string UrlEncode(string url)
        {
            return Uri.EscapeDataString(url ?? string.Empty);
        }
    }
}
