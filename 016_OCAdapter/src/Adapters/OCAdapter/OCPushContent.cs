/*
 * Represents one push-video pane in a layout, backed by a ViewPushVideoInfo record and the
 * ViewPushVideoGroupInfo group it belongs to. The first constructor creates a new record, saves it
 * on the server and appends it to the group; the second wraps records that already exist. Settings
 * changed through the properties or the config control go straight back to the server through
 * OCAdapter._server, and OnChanged or OnPropertyChanged is raised so views refresh. Index swaps
 * are handed to the subscriber of OnSwapPushIndex.
 */
using System;
using Ocularis;
using OcularisSharedTools;
using System.Windows.Forms;
using System.Drawing;
using OCAdapter.OCService;
using System.ServiceModel;
using System.Collections.Generic;
using System.Windows;
using System.Linq;

namespace OCAdapter
{
    public class OCPushContent : OCVideoViewContent, IPaintContent   
    {
        #region Delegates
        /// <summary>
        /// Raised by the PushPort setter with the group's new port text and its current password.
        /// </summary>
        internal delegate void ChangeToPortSettings(string port, string password);
        /// <summary>
        /// Receives the requested index from SwapIndex; the subscriber performs the swap.
        /// </summary>
        internal delegate void SwapPushIndex(OCPushContent sender, int newIndex);
        #endregion

        /// <summary>
        /// Shared by all instances; identifies this content type as "PushContent".
        /// </summary>
        public static OCContentDescription ContentDesc = new OCContentDescription()
        {
            m_icon = null,
            m_strGuid = "PushContent",
            m_strDisplayName = "Push Video",
            _png = "pushvideo.png"
        };

        private ViewPushVideoInfo _pvInfo;
        private ViewPushVideoGroupInfo _pvgInfo;
        private OCPushControl _ctrl;
        /// <summary>
        /// View ID of the owning layout, kept so Delete can find the layout again.
        /// </summary>
        private int _parentLayoutID = -1;

        internal SwapPushIndex OnSwapPushIndex;
        internal ChangeToPortSettings OnChangeToPortSettings;

        public OCPushContent(ViewPaneInfo parent)
        {
            _pvInfo = new ViewPushVideoInfo();
            _parentLayoutID = parent.ViewPaneViewID;
            OCLayout parentLayout = OCLayout.GetLayout(parent.ViewPaneViewID);
            _pvgInfo = parentLayout.PushVideoGroup;

            // New panes start at maximum frame rate, optimal aspect and best quality, with
            // KeepQuality off.
            _pvInfo.ViewPushVideoFrameRateID = (int)OCVideoViewContent.FrameRates.MAX;
            _pvInfo.ViewPushVideoAspectRatioID = (int)OCVideoViewContent.AspectRatios.Optimal;
            _pvInfo.ViewPushVideoQualityID = (int)OCVideoViewContent.Qualities.BEST;
            _pvInfo.ViewPushVideoKeepQuality = false;

            // The new pane takes the index after the existing members: a group with 3 push videos
            // gives 4. The byte cast wraps values above 255.
            _pvInfo.ViewPushVideoSelectionIndex = (byte)(_pvgInfo.PushVideos.Length + 1);
            _pvInfo.ViewPushVideoGroupID = _pvgInfo.ViewPushVideoGroupID;
            _pvInfo.ViewPushVideoViewPaneID = parent.ViewPaneID;

            // The server assigns the record's ID, which is stored before the record is attached to
            // the pane and the group.
            _pvInfo.ViewPushVideoID = OCAdapter._server.AddViewPushVideo(_pvInfo);

            parent.PushVideo = _pvInfo; // add this push video to the view pane...

            // ref copy...
            List<ViewPushVideoInfo> pushVideos = _pvgInfo.PushVideos.ToList();
            // Arrays cannot grow, so the group's array is replaced by a copy with the new record
            // appended; the pane, the group and this object then hold the same instance.
            pushVideos.Add(_pvInfo);
            _pvgInfo.PushVideos = pushVideos.ToArray();

            // The header needs the selection index set above; the control is built after it.
            FormatHeader();
            _ctrl = new OCPushControl(this);

            parentLayout.RegisterPushVideoContent(this);
        }
        /// <summary>
        /// Wraps records loaded from the server; nothing is written back, but the pane is still
        /// registered with its layout.
        /// </summary>
        public OCPushContent(ViewPaneInfo parent, ViewPushVideoInfo pvInfo, ViewPushVideoGroupInfo pvgInfo)
        {
            _parentLayoutID = parent.ViewPaneViewID;
            _pvgInfo = pvgInfo;
            _pvInfo = pvInfo;
            FormatHeader();
            _ctrl = new OCPushControl(this);

            OCLayout parentLayout = OCLayout.GetLayout(parent.ViewPaneViewID);
            parentLayout.RegisterPushVideoContent(this);
        }

        internal void FormatHeader()
        {
            // Gives e.g. "Push Video [4]", with the prefix passed through Translator.
            _header = Translator.Lookup("Push Video") + " [" + _pvInfo.ViewPushVideoSelectionIndex.ToString() + "]";
        }
        internal ViewPushVideoGroupInfo GetVG()
        {
            return _pvgInfo;
        }
        internal int GetPushIndex()
        {
            return _pvInfo.ViewPushVideoSelectionIndex;
        }

        /// <summary>
        /// Saves the new index on the server, then copies it into any group entry with the same ID,
        /// so PushIndexArray sees it even when the group holds a separate instance of the record.
        /// </summary>
        internal void SetPushIndex(int newIndex)
        {
            _pvInfo.ViewPushVideoSelectionIndex = (byte)newIndex;
            OCAdapter._server.UpdateViewPushVideo(_pvInfo);

            foreach (ViewPushVideoInfo pushVideo in _pvgInfo.PushVideos)
            {
                if (pushVideo.ViewPushVideoID == _pvInfo.ViewPushVideoID)
                    pushVideo.ViewPushVideoSelectionIndex = (byte)newIndex;
            }

            FormatHeader();
        }

        /// <summary>
        /// Does nothing when the index is unchanged. Exceptions from the subscriber or OnChanged
        /// are traced and swallowed, so callers never see them.
        /// </summary>
        internal void SwapIndex(int newIndex)
        {
            try
            {
                if (newIndex == _pvInfo.ViewPushVideoSelectionIndex)
                    return;

                // newly, the server automatically swaps index if a duplicate is found,
                // so we need to let the server handle this
                if (OnSwapPushIndex != null)
                    OnSwapPushIndex(this, newIndex);
                this.OnChanged(new EventArgs());
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message);
            }
        }

        #region OCVideoViewcontent

        /// <summary>
        /// Loads current values into the quality control and refreshes the index list, then returns
        /// the same control instance each time.
        /// </summary>
        public override Control GetConfigControl()
        {
            SetControlValues();
            _ctrl.SetIndexList();
            return _ctrl;
        }

        internal void SetControlValues()
        {
            VideoQualityCtrl ctrl = _ctrl.GetVideoQualityControl();
            ctrl.SetValues(this);
        }

        /// <summary>
        /// Reads the values back from the quality control into this object, then saves both
        /// records.
        /// </summary>
        protected override void UpdateSettings()
        {
            VideoQualityCtrl ctrl = _ctrl.GetVideoQualityControl();
            ctrl.GetValues(this);
            SaveSettings();
        }

        /// <summary>
        /// Each call makes two server updates, pane record then group record, then raises
        /// OnChanged.
        /// </summary>
        internal void SaveSettings()
        {
            OCAdapter._server.UpdateViewPushVideo(_pvInfo);
            OCAdapter._server.UpdateViewPushVideoGroup(_pvgInfo);
            this.OnChanged(new EventArgs());
        }

        public override void Delete()
        {
            OCLayout parentLayout = OCLayout.GetLayout(_parentLayoutID);
            parentLayout.RemovePushViewport(this, _pvInfo);
        }

        /// <summary>
        /// Each setter below stores the enum as its integer ID, saves at once through SaveSettings
        /// and then raises PropertyChanged with the property's name.
        /// </summary>
        public override OCVideoViewContent.FrameRates FrameRate
        {
            get { return (OCVideoViewContent.FrameRates)_pvInfo.ViewPushVideoFrameRateID; }
            set
            {
                _pvInfo.ViewPushVideoFrameRateID = (int)value;
                SaveSettings();
                this.OnPropertyChanged("FrameRate");
            }
        }

        public override OCVideoViewContent.Qualities Quality
        {
            get { return (OCVideoViewContent.Qualities)_pvInfo.ViewPushVideoQualityID; }
            set
            {
                _pvInfo.ViewPushVideoQualityID = (int)value;
                SaveSettings();
                this.OnPropertyChanged("Quality");
            }
        }

        public override OCVideoViewContent.AspectRatios Aspect
        {
            get { return (OCVideoViewContent.AspectRatios)_pvInfo.ViewPushVideoAspectRatioID; }
            set
            {
                _pvInfo.ViewPushVideoAspectRatioID = (int)value;
                SaveSettings();
                this.OnPropertyChanged("Aspect");
            }
        }

        public override bool KeepQuality
        {
            get { return _pvInfo.ViewPushVideoKeepQuality; }
            set
            {
                _pvInfo.ViewPushVideoKeepQuality = value;
                SaveSettings();
                this.OnPropertyChanged("KeepQuality");
            }
        }

        #endregion
        #region View Push Video Group Items

        /// <summary>
        /// The port is held as text on the group; Int32.Parse throws on empty or non-numeric text.
        /// The setter notifies OnChangeToPortSettings before saving the group.
        /// </summary>
        public int PushPort
        {
            get { return Int32.Parse(_pvgInfo.ViewPushVideoGroupPort); }
            set
            {
                _pvgInfo.ViewPushVideoGroupPort = value.ToString();
                if (this.OnChangeToPortSettings != null)
                    this.OnChangeToPortSettings(_pvgInfo.ViewPushVideoGroupPort, _pvgInfo.ViewPushVideoGroupPassword);
                OCAdapter._server.UpdateViewPushVideoGroup(_pvgInfo);
            }
        }

        /// <summary>
        /// The setter changes only the local group record; the value reaches the server with the
        /// next group update. Values above 32767 wrap in the short cast.
        /// </summary>
        public int DwellTimeSeconds
        {
            get { return _pvgInfo.ViewPushVideoGroupDwellTime; }
            set { _pvgInfo.ViewPushVideoGroupDwellTime = (short)value; }
        }

        /// <summary>
        /// The setter truncates to whole seconds, e.g. 90.7 seconds stores 90, and saves the group
        /// at once.
        /// </summary>
        public TimeSpan DwellTime
        {
            get { return new TimeSpan(0, 0, _pvgInfo.ViewPushVideoGroupDwellTime); }
            set
            {
                _pvgInfo.ViewPushVideoGroupDwellTime = (short)value.TotalSeconds;
                OCAdapter._server.UpdateViewPushVideoGroup(_pvgInfo);
            }
        }

        public string Password
        {
            get { return _pvgInfo.ViewPushVideoGroupPassword; }
            set
            {
                _pvgInfo.ViewPushVideoGroupPassword = value;
                OCAdapter._server.UpdateViewPushVideoGroup(_pvgInfo);
            }

        }

        #endregion
        #region IPaintContent Methods

        /// <summary>
        /// Draws "Push Monitor [n]" centered in the rectangle with the parent's font and color,
        /// then PaintInfo draws on top.
        /// </summary>
        public void PaintContent(Control parent, System.Drawing.Graphics g, System.Drawing.Rectangle r)
        {
            g.DrawString(Translator.Lookup("Push Monitor") + " [" + _pvInfo.ViewPushVideoSelectionIndex.ToString() + "]",
                parent.Font, new SolidBrush(parent.ForeColor), r, new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                });
            PaintInfo(parent, g, r);
        }
        #endregion

        #region ITileableContent Members

        /// <summary>
        /// Each call builds a new WPF view bound to this object through DataContext.
        /// </summary>
        public override object GetWPFControl()
        {
            WPFPushVideoContent wpfctrl = new WPFPushVideoContent();
            wpfctrl.DataContext = this;
            return wpfctrl;
        }

        public override object GetWPFConfigControl()
        {
            WPFPushVideoContentControl pcc = new WPFPushVideoContentControl();
            pcc.DataContext = this;
            return pcc;
        }

        #endregion

        #region WPF Properties
        public int PushIndex
        {
            get { return _pvInfo.ViewPushVideoSelectionIndex; }
            set
            {
                SwapIndex(value);   // this will automatically call OnPropertyChanged(PushIndex) if / when the server changes it...
            }
        }
        /// <summary>
        /// Selection indices of every group member in ascending order, e.g. members with 3, 1 and 2
        /// give [1, 2, 3]; duplicates are kept.
        /// </summary>
        public int[] PushIndexArray
        {
            get
            {
                List<int> indices = new List<int>();
                for (int i = 0; i < _pvgInfo.PushVideos.Length; ++i)
                    indices.Add(_pvgInfo.PushVideos[i].ViewPushVideoSelectionIndex);

                indices.Sort();
                return indices.ToArray();
            }
        }
        #endregion

        /// <summary>
        /// Lets bindings re-read PushIndex after the index has been changed elsewhere.
        /// </summary>
        internal void UpdateWPFProperties()
        {
            this.OnPropertyChanged("PushIndex");
        }
        internal ViewPushVideoInfo GetPushVideoInfo()
        {
            return _pvInfo;
        }
    }
}
