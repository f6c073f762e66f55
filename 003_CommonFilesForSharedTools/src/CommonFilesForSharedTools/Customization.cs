/*
 * Holds process-wide branding values and view-designer theme colors in static fields that Load
 * fills and the read-only properties expose. Load first sets the brand text from the adapter's
 * protocol string when ApplicationState.Protocol is set. Then, if skin_custom.xml sits beside the
 * executable, each element present under its skin root overrides the matching field. Fields with
 * no default, such as the logo, icon, print header and footer, stay null until a skin supplies
 * them, so callers should read the properties only after Load. Load returns true only when the
 * skin file was found and read through without an exception.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;


namespace OcularisSharedTools
{
    // Customization contains a bunch of static resources. 
    // Use Load() to initialize it from disk. 
    public class Customization
    {
        /// <summary>
        /// Default brand text, kept when neither the protocol check nor the skin's brandstring
        /// element replaces it.
        /// </summary>
        private static string _brandText = "Ocularis Client";

        private static Bitmap _brandLogo;
        /// <summary>
        /// Set together with _brandText on every path. It differs from _brandText only in limited
        /// mode when the skin has no brandstring element.
        /// </summary>
        private static string _documentationFileText;
        private static Icon _brandIcon;
        private static string _brandPrintHeader;
        private static string _brandPrintFooter;
        private static string _brandAviPreamble;
        private static string _brandUrl;

        /*
         * skin_custom.xml may override the theming colors for the viewdesigner.
         */
        private static Color _viewDesignerViewBackgroundLowColor = 
            Color.FromArgb(27, 27, 27);
        private static Color _viewDesignerViewBackgroundHighColor =
            Color.FromArgb(43, 43, 43);
        private static Color _viewDesignerViewPushBackgroundLowColor =
            Color.FromArgb(27, 27, 27);
        private static Color _viewDesignerViewPushBackgroundHighColor =
            Color.FromArgb(25, 25, 35);
        private static Color _viewDesignerViewHotspotBackgroundLowColor = 
            Color.FromArgb(27, 27, 27);
        private static Color _viewDesignerViewHotspotBackgroundHighColor =
            Color.FromArgb(25, 35, 25);
        private static Color _viewDesignerViewBackgroundPlaceholderColor =
            Color.FromArgb(30, 30, 30);

        // this may be null, if the skin does not specify it.
        public static Bitmap BrandLogo
        {
            get { return _brandLogo; }
        }

        public static string BrandText
        {
            get { return _brandText; }
        }

        public static string DocumentationFileText
        {
            get { return _documentationFileText; }
        }

        // may be null
        public static Icon BrandIcon
        {
            get { return _brandIcon; }
        }

        public static string BrandPrintHeader
        {
            get { return _brandPrintHeader; }
        }

        public static string BrandPrintFooter
        {
            get { return _brandPrintFooter; }
        }

        public static string BrandAviPreamble
        {
            get { return _brandAviPreamble; }
        }

        public static string BrandUrl
        {
            get { return _brandUrl; }
        }

        public static Color ViewDesignerViewBackgroundLowColor
        {
            get { return _viewDesignerViewBackgroundLowColor; }
        }

        public static Color ViewDesignerViewBackgroundHighColor
        {
            get { return _viewDesignerViewBackgroundHighColor; }
        }

        public static Color ViewDesignerViewPushBackgroundLowColor
        {
            get { return _viewDesignerViewPushBackgroundLowColor; }
        }

        public static Color ViewDesignerViewPushBackgroundHighColor
        {
            get { return _viewDesignerViewPushBackgroundHighColor; }
        }

        public static Color ViewDesignerViewHotspotBackgroundLowColor
        {
            get { return _viewDesignerViewHotspotBackgroundLowColor; }
        }

        public static Color ViewDesignerViewHotspotBackgroundHighColor
        {
            get { return _viewDesignerViewHotspotBackgroundHighColor; }
        }

        public static Color ViewDesignerViewBackgroundPlaceholderColor
        {
            get { return _viewDesignerViewBackgroundPlaceholderColor; }
        }

        /// <summary>
        /// Calling Load again reapplies only the elements present in the skin. Fields set by an
        /// earlier run keep their values when the element is now absent.
        /// </summary>
        public static bool Load()
        {
            try
            {
                string driverProtocol;

                try
                {
                    // This block only adjusts the brand text. An exception from fetching the
                    // adapter or its protocol is traced, and skin loading still runs.
                    if (ApplicationState.Protocol != null)
                    {
                        Ocularis.INVRAdapter basicAdapter = ApplicationState.Protocol.GetINVRAdapter();
                        driverProtocol = basicAdapter.Protocol();

                        // The protocol string must match exactly (an ordinal, case-sensitive
                        // comparison). Any other protocol gets the limited-mode brand text while
                        // the documentation text stays the same.
                        if (driverProtocol.Equals("ZaldaLia Ocularis Unified Driver"))
                        {
                            _brandText = "Ocularis Client";
                            _documentationFileText = "Ocularis Client";
                        }
                        else
                        {
                            _brandText = "Ocularis Client (limited mode)";
                            _documentationFileText = "Ocularis Client";
                        }
                    }
                }
                catch (Exception exptnInBrand)
                {
                    Trace.WriteLine("Exception in OcularisSharedTools.Customization.Load(1): " + exptnInBrand.Message);
                }

                // Let's see if we can customize our brand!
                string currentFolder = Path.GetDirectoryName(Application.ExecutablePath) + "\\";
                // The skin path is resolved against the executable's folder, not the working
                // directory. A missing file returns false with the protocol-based text still in
                // effect.
                if (!File.Exists(currentFolder + "skin_custom.xml"))
                    return false;

                XmlDocument xd = new XmlDocument();
                // Malformed XML throws here and reaches the outer catch, so Load returns false
                // with no skin values applied.
                xd.Load(currentFolder + "skin_custom.xml");
                // The path is relative to the document node, so the root element must be named
                // skin for any lookup to match.
                XmlNode checkMe = xd.SelectSingleNode("./skin/brandlogo");
                if ((checkMe != null) && (File.Exists(checkMe.InnerText)))
                {
                    // A file that exists but is not a readable image throws here. That aborts all
                    // remaining elements and makes Load return false.
                    _brandLogo = new Bitmap(checkMe.InnerText);
                }

                checkMe = xd.SelectSingleNode("./skin/brandstring");
                if (checkMe != null)
                {
                    _brandText = checkMe.InnerText;
                    _documentationFileText = checkMe.InnerText;

                    // The icon path is relative to the current working directory, unlike the skin
                    // file. For example, brandstring "Viewer" looks for .\Viewer.ico.
                    if (File.Exists(".\\" + _brandText + ".ico"))
                        _brandIcon = new Icon(".\\" + _brandText + ".ico");
                }

                // Each remaining text element replaces its field only when present. An empty
                // element yields an empty string rather than leaving the field null.
                checkMe = xd.SelectSingleNode("./skin/printheader");
                if (checkMe != null)
                {
                    _brandPrintHeader = checkMe.InnerText;
                }

                checkMe = xd.SelectSingleNode("./skin/printfooter");
                if (checkMe != null)
                {
                    _brandPrintFooter = checkMe.InnerText;
                }

                checkMe = xd.SelectSingleNode("./skin/avipreamble");
                if (checkMe != null)
                {
                    _brandAviPreamble = checkMe.InnerText;
                }

                checkMe = xd.SelectSingleNode("./skin/brandurl");
                if (checkMe != null)
                {
                    _brandUrl = checkMe.InnerText;
                }

                /*
                 * Theming colors for viewdesigner.
                 */
                checkMe = xd.SelectSingleNode("./skin/viewdesigner/view/background/lowcolor");
                int colorvalue;
                // The text is parsed as hexadecimal ARGB with no 0x prefix. "FF1B1B1B" gives alpha
                // 255 and RGB 27,27,27, while a six-digit "1B1B1B" gives alpha 0, which is fully
                // transparent. Unparsable text keeps the default.
                if ((checkMe != null) && (int.TryParse(checkMe.InnerText, 
                    NumberStyles.HexNumber, 
                    CultureInfo.InvariantCulture, out colorvalue))) {
                    _viewDesignerViewBackgroundLowColor = Color.FromArgb(colorvalue);
                }

                checkMe = xd.SelectSingleNode("./skin/viewdesigner/view/background/highcolor");                
                if ((checkMe != null) && (int.TryParse(checkMe.InnerText, 
                    NumberStyles.HexNumber, 
                    CultureInfo.InvariantCulture, out colorvalue)))
                {
                    _viewDesignerViewBackgroundHighColor = Color.FromArgb(colorvalue);
                }

                checkMe = xd.SelectSingleNode("./skin/viewdesigner/view/pushbackground/lowcolor");
                if ((checkMe != null) && (int.TryParse(checkMe.InnerText, 
                    NumberStyles.HexNumber, 
                    CultureInfo.InvariantCulture, out colorvalue)))
                {
                    _viewDesignerViewPushBackgroundLowColor = Color.FromArgb(colorvalue);
                }

                checkMe = xd.SelectSingleNode("./skin/viewdesigner/view/pushbackground/highcolor");
                if ((checkMe != null) && (int.TryParse(checkMe.InnerText, 
                    NumberStyles.HexNumber, 
                    CultureInfo.InvariantCulture, out colorvalue)))
                {
                    _viewDesignerViewPushBackgroundHighColor = Color.FromArgb(colorvalue);
                }

                checkMe = xd.SelectSingleNode("./skin/viewdesigner/view/hotspotbackground/lowcolor");
                if ((checkMe != null) && (int.TryParse(checkMe.InnerText,
                    NumberStyles.HexNumber,
                    CultureInfo.InvariantCulture, out colorvalue)))
                {
                    _viewDesignerViewHotspotBackgroundLowColor = Color.FromArgb(colorvalue);
                }

                checkMe = xd.SelectSingleNode("./skin/viewdesigner/view/hotspotbackground/highcolor");
                if ((checkMe != null) && (int.TryParse(checkMe.InnerText,
                    NumberStyles.HexNumber,
                    CultureInfo.InvariantCulture, out colorvalue)))
                {
                    _viewDesignerViewHotspotBackgroundHighColor = Color.FromArgb(colorvalue);
                }

                // The placeholder color is read from inside the background element, not from an
                // element of its own.
                checkMe = xd.SelectSingleNode("./skin/viewdesigner/view/background/placeholdercolor");
                if ((checkMe != null) && (int.TryParse(checkMe.InnerText,
                    NumberStyles.HexNumber,
                    CultureInfo.InvariantCulture, out colorvalue)))
                {
                    _viewDesignerViewBackgroundPlaceholderColor = Color.FromArgb(colorvalue);
                }

                return true;
            }
            catch (Exception exptnInBrand)
            {
                // This catch covers XML, image and icon load failures. Fields already assigned
                // before the failure keep their new values.
                Trace.WriteLine("Exception in OcularisSharedTools.Customization.Load(2): " + exptnInBrand.Message);
                return false;
            }
        }

    }
}
