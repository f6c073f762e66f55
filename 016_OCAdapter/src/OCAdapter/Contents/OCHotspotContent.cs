/*
 * Backs a hotspot view pane. Its video settings live in a server-side hotspot record that is
 * created or wrapped at construction and written back whenever a setting changes. It offers
 * WinForms and WPF views, and a simple paint routine that draws a centred label and the info
 * overlay.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using OCAdapter.OCService;
using Ocularis;
using OcularisSharedTools;

using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace OCAdapter
{
    public class OCHotspotContent : OCVideoViewContent, IPaintContent
    {
        static public OCContentDescription ContentDesc =
            new OCContentDescription
            {
                m_icon = null,
                m_strGuid = "HotspotContent",
                m_strDisplayName = "Hotspot",
                _png = "hotspot.png"
            };

        /// <summary>
        /// Creates a new hotspot record with automatic frame rate and quality and standard aspect.
        /// The server assigns its ID, and the record is attached to the pane so FromViewPaneInfo
        /// recognises it later.
        /// </summary>
        public OCHotspotContent(ViewPaneInfo parent)
            : base()
        {
            _hsInfo = new ViewHotSpotInfo();
            _hsInfo.ViewHotSpotFrameRateID = (int)FrameRates.Automatic;
            _hsInfo.ViewHotSpotAspectRatioID = (int)AspectRatios.Standard;
            _hsInfo.ViewHotSpotQualityID = (int)Qualities.Automatic;
            _hsInfo.ViewHotSpotKeepQuality = false;
            _hsInfo.ViewHotSpotViewPaneID = parent.ViewPaneID;
            _hsInfo.ViewHotSpotID = OCAdapter._server.AddViewHotSpot(_hsInfo);
            parent.HotSpot = _hsInfo;
            _header = Translator.Lookup("Hotspot");
        }

        /// <summary>
        /// Wraps an existing server record without writing anything.
        /// </summary>
        public OCHotspotContent(ViewHotSpotInfo hsInfo)
            : base()
        {
            _hsInfo = hsInfo;
            _header = Translator.Lookup("Hotspot");
        }

        public override Control GetConfigControl()
        {
            SetControlValues();
            return _ctrl;
        }

        OCHotspotControl _ctrl = new OCHotspotControl();

        /// <summary>
        /// Loads the current settings into the video quality control before it is shown.
        /// </summary>
        internal void SetControlValues()
        {
            VideoQualityCtrl videoQualityCtrl = _ctrl.GetVideoQualityControl();
            videoQualityCtrl.SetValues(this);
        }

        /// <summary>
        /// Reading the control's values back goes through the setters below, so each one saves to
        /// the server.
        /// </summary>
        protected override void UpdateSettings()
        {
            VideoQualityCtrl videoQualityCtrl = _ctrl.GetVideoQualityControl();
            videoQualityCtrl.GetValues(this);
        }

        /// <summary>
        /// Removes only the hotspot record from the server.
        /// </summary>
        public override void Delete()
        {
            OCAdapter._server.DeleteViewHotSpot(_hsInfo.ViewHotSpotID);
        }

        #region OCVideoViewContentMethodOverrides

        /// <summary>
        /// Every setter here updates the hotspot record, saves it to the server and then notifies.
        /// </summary>
        public override FrameRates FrameRate
        {
            get { return (FrameRates)_hsInfo.ViewHotSpotFrameRateID; }
            set { _hsInfo.ViewHotSpotFrameRateID = (int)value; SaveSettings(); OnPropertyChanged("FrameRate"); }
        }

        public override Qualities Quality
        {
            get { return (Qualities)_hsInfo.ViewHotSpotQualityID; }
            set { _hsInfo.ViewHotSpotQualityID = (int)value; SaveSettings(); OnPropertyChanged("Quality"); }
        }

        public override AspectRatios Aspect
        {
            get { return (AspectRatios)_hsInfo.ViewHotSpotAspectRatioID; }
            // FillAspect depends on Aspect, so it is notified as well.
            set { _hsInfo.ViewHotSpotAspectRatioID = (int)value; SaveSettings(); OnPropertyChanged("Aspect"); OnPropertyChanged("FillAspect"); }
        }

        public override bool KeepQuality
        {
            get { return _hsInfo.ViewHotSpotKeepQuality; }
            set { _hsInfo.ViewHotSpotKeepQuality = value; SaveSettings(); OnPropertyChanged("KeepQuality"); }
        }

        #endregion

        /// <summary>
        /// Sends the whole hotspot record to the server.
        /// </summary>
        private void SaveSettings()
        {
            OCAdapter._server.UpdateViewHotSpot(_hsInfo);
            OnChanged(new EventArgs());
        }

        private ViewHotSpotInfo _hsInfo;

        #region IPaintContent Members

        /// <summary>
        /// Draws the translated word centred in the rectangle, then the info overlay.
        /// </summary>
        public void PaintContent(Control parent, Graphics g, System.Drawing.Rectangle r)
        {
            g.DrawString(Translator.Lookup("Hotspot"), parent.Font, new SolidBrush(parent.ForeColor), r, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
            PaintInfo(parent, g, r);
        }

        #endregion

        /// <summary>
        /// Loads the circle graphic from the assembly's resources on every read, returning null and
        /// tracing a message if loading fails.
        /// </summary>
        public BitmapImage Circle
        {
            get { 
                try
                {
                    var uriSource = new Uri("pack://application:,,,/OCAdapter;component/Graphics/Circular.png", UriKind.RelativeOrAbsolute);
                    BitmapImage value = new BitmapImage(uriSource);
                    return value;
                }
                catch (Exception)
                {
                    System.Diagnostics.Trace.WriteLine("Unable to get circular image");
                    return null;
                }
            }
        }

        /// <summary>
        /// Fit-to-window stretches the image, and every other aspect keeps its proportions.
        /// </summary>
        public Stretch FillAspect
        {
            get
            {
                if (Aspect == AspectRatios.FitToWindow)
                {
                    return Stretch.Fill;
                }
                return Stretch.Uniform;
            }
        }

        public override object GetWPFControl()
        {
            return new WPFHotSpotContent { DataContext = this };
        }

        public override object GetWPFConfigControl()
        {
            return new WPFHotSpotContentControl { DataContext = this };
        }
    }
}
