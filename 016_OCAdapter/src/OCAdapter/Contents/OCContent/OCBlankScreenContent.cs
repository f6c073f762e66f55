/*
 * Configures a blank-screen monitor for a view pane, keeping its settings in a ViewBlackScreenInfo
 * record stored on the server. One constructor creates a record with default settings and
 * registers it with the server and the parent pane; the other wraps an existing record. Each
 * setter writes to the record and saves it through the adapter's static server connection, and
 * most also raise property-change notices for the bound WinForms and WPF controls. Delete removes
 * the record and drops the local reference, after which the content must not be used.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ocularis;
using OcularisSharedTools;
using OCAdapter.Layouts.Contents;
using OCAdapter.OCService;

namespace OCAdapter
{
    public class OCBlankScreenContent : OCVideoViewContent
    {
        private ViewBlackScreenInfo _bsInfo;
        /// <summary>
        /// These fields are written only by the matching setters; the getters read the record
        /// instead.
        /// </summary>
        protected bool m_bAcknowledgementRequired;
        protected bool m_bAudioAlertActive;

        public bool Acknowledgement
        {
            get { return _bsInfo.ViewBlackScreenAcknowledgementRequired; }
            set
            {
                // The record is updated first. UpdateSettings then hands this object to the video
                // quality control, and the record is saved after that.
                m_bAcknowledgementRequired = value;
                _bsInfo.ViewBlackScreenAcknowledgementRequired = value;
                UpdateSettings();
                SaveSettings();
            }
        }
        public bool AudioAlert
        {
            get { return _bsInfo.ViewBlackScreenHasAudibleAlert; }
            set
            {
                m_bAudioAlertActive = value;
                _bsInfo.ViewBlackScreenHasAudibleAlert = value;
                UpdateSettings();
                SaveSettings();
            }
        }
        /// <summary>
        /// Every GetConfigControl call returns this same control instance.
        /// </summary>
        OCBlankScreenControl _ctrl = new OCBlankScreenControl();

        public OCBlankScreenContent(ViewPaneInfo parentPane)
        {
            _header = Translator.Lookup("Blank Screen Monitor");

            _bsInfo = new ViewBlackScreenInfo();
            _ctrl = new OCBlankScreenControl();

            _bsInfo.ViewBlackScreenAcknowledgementRequired = false;
            // Defaults for a new record: a 10-second dwell, no acknowledgement and no audible
            // alert, plus the frame rate, aspect ratio and quality IDs set below.
            _bsInfo.ViewBlackScreenDwellTime = (short)(10);
            _bsInfo.ViewBlackScreenHasAudibleAlert = false;
            _bsInfo.ViewBlackScreenFrameRateID = 0;
            _bsInfo.ViewBlackScreenAspectRatioID = 1;
            _bsInfo.ViewBlackScreenQualityID = 100;
            _bsInfo.ViewBlackScreenKeepQuality = false;


            _bsInfo.ViewBlackScreenViewPaneID = parentPane.ViewPaneID;
            // The server assigns the record ID. It must be set before the record is attached to
            // the pane and later updated or deleted.
            _bsInfo.ViewBlackScreenID = OCAdapter._server.AddViewBlackScreen(_bsInfo);
            parentPane.BlackScreen = _bsInfo;

            SetControlValues();
        }
        public OCBlankScreenContent(ViewBlackScreenInfo bsInfo)
        {
            _header = Translator.Lookup("Blank Screen Monitor");

            _bsInfo = bsInfo;
            SetControlValues();
        }

        public override System.Windows.Forms.Control GetConfigControl()
        {
            // Refreshes the control from the current settings each time it is requested.
            SetControlValues();
            return _ctrl;
        }

        internal void SetControlValues()
        {
            VideoQualityCtrl c = _ctrl.GetVideoQualityControl();

            _ctrl.setDetails(this);
            c.SetValues(this);
        }

        protected override void UpdateSettings()
        {
            VideoQualityCtrl c = _ctrl.GetVideoQualityControl();

            c.GetValues(this);
        }

        public override void Delete()
        {
            OCAdapter._server.DeleteViewBlackScreen(_bsInfo.ViewBlackScreenID);
            // After this, any property access throws NullReferenceException, because every
            // property goes through the record.
            _bsInfo = null;
        }
        public override OCVideoViewContent.FrameRates FrameRate
        {
            get
            {
                // Frame rate, quality and aspect are stored as integer IDs and cast straight to
                // and from their enums.
                return (OCVideoViewContent.FrameRates)_bsInfo.ViewBlackScreenFrameRateID;
            }
            set
            {
                _bsInfo.ViewBlackScreenFrameRateID = (int)value;
                SaveSettings();
                OnPropertyChanged("FrameRate");
            }
        }
        public override OCVideoViewContent.Qualities Quality
        {
            get
            {
                return (OCVideoViewContent.Qualities)_bsInfo.ViewBlackScreenQualityID;
            }
            set
            {
                _bsInfo.ViewBlackScreenQualityID = (int)value;
                SaveSettings();
                OnPropertyChanged("Quality");
            }
        }
        public override OCVideoViewContent.AspectRatios Aspect
        {
            get
            {
                return (OCVideoViewContent.AspectRatios)_bsInfo.ViewBlackScreenAspectRatioID;
            }
            set
            {
                _bsInfo.ViewBlackScreenAspectRatioID = (int)value;
                SaveSettings();
                OnPropertyChanged("Aspect");
            }
        }
        public override bool KeepQuality
        {
            get
            {
                return _bsInfo.ViewBlackScreenKeepQuality;
            }
            set
            {
                _bsInfo.ViewBlackScreenKeepQuality = value;
                SaveSettings();
                OnPropertyChanged("KeepQuality");
            }

        }
        public int DwellTimeSeconds
        {
            get
            {
                return (int)DwellTime.TotalSeconds;
            }
            set
            {
                // Cast to short, so only values up to 32767 fit. Both dwell properties share this
                // one field, so each setter raises change notices for both.
                _bsInfo.ViewBlackScreenDwellTime = (short)value;
                SaveSettings();
                OnPropertyChanged("DwellTime");
                OnPropertyChanged("DwellTimeSeconds");
            }
        }
        public TimeSpan DwellTime
        {
            get
            {
                return TimeSpan.FromSeconds(_bsInfo.ViewBlackScreenDwellTime);
            }
            set
            {
                // Fractional seconds are truncated, so 12.9 s is stored as 12.
                _bsInfo.ViewBlackScreenDwellTime = (short)value.TotalSeconds;
                SaveSettings();
                OnPropertyChanged("DwellTime");
                OnPropertyChanged("DwellTimeSeconds");
            }
        }

        internal void SaveSettings()
        {
            // Sends the whole record to the server on every change, then raises OnChanged with
            // empty EventArgs.
            OCAdapter._server.UpdateViewBlackScreen(_bsInfo);
            OnChanged(new EventArgs());
        }
        #region WPF
        public override object GetWPFControl()
        {
            // Each call creates a new WPF control, bound to this object through its DataContext.
            return new WPFBlankScreenContent() { DataContext = this };
        }

        public override object GetWPFConfigControl()
        {
            return new WPFBlankScreenContentControl() { DataContext = this };
        }
        /// <summary>
        /// Static description of this content type: its identifier, display name and icon file.
        /// </summary>
        public static OCContentDescription ContentDesc = new OCContentDescription
        {
            m_icon = null,
            m_strGuid = "BlankScreenContent",
            m_strDisplayName = "Blank Screen",
            _png = "blankscreen.png"
        };

        #endregion
    }

}
