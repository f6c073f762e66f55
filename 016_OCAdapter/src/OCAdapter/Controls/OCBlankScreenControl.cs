/*
 * WinForms editor for a blank-screen monitor. Edits to the acknowledgement, audio-alert and
 * dwell-time controls are written straight into the bound content by their change handlers.
 * setDetails fills the controls from a content and then binds it. The video-quality editor is
 * exposed for the caller to load and read separately.
 */
using System;
using System.Windows.Forms;

namespace OCAdapter
{
    /// <summary>
    /// WinForms configuration of a blank-screen monitor: acknowledgement, audio alert, dwell time and video settings.
    /// </summary>
    public class OCBlankScreenControl : UserControl
    {
        private CheckBox _acknowledgement = new CheckBox { Text = "Acknowledgement required", Dock = DockStyle.Top };
        private CheckBox _audioAlert = new CheckBox { Text = "Audio alert", Dock = DockStyle.Top };
        /// <summary>
        /// The dwell time is whole seconds from 0 to 32767.
        /// </summary>
        private NumericUpDown _dwellTime = new NumericUpDown { Minimum = 0, Maximum = short.MaxValue, Dock = DockStyle.Top };
        private VideoQualityCtrl _videoQuality = new VideoQualityCtrl { Dock = DockStyle.Top };
        private OCBlankScreenContent _content;

        public OCBlankScreenControl()
        {
            // Top-docked controls stack in reverse of the order they are added. The
            // acknowledgement box therefore ends up topmost and the video settings at the bottom.
            Controls.Add(_videoQuality);
            Controls.Add(_dwellTime);
            Controls.Add(_audioAlert);
            Controls.Add(_acknowledgement);

            // Each handler skips writing while _content is null, both before the first setDetails
            // and while setDetails loads values.
            _acknowledgement.CheckedChanged += delegate { if (_content != null) _content.Acknowledgement = _acknowledgement.Checked; };
            _audioAlert.CheckedChanged += delegate { if (_content != null) _content.AudioAlert = _audioAlert.Checked; };
            _dwellTime.ValueChanged += delegate { if (_content != null) _content.DwellTimeSeconds = (int)_dwellTime.Value; };
        }

        internal VideoQualityCtrl GetVideoQualityControl()
        {
            return _videoQuality;
        }

        /// <summary>
        /// _content is cleared first, so setting the controls below does not write back into the
        /// old or the new content. Binding happens only after all values are loaded.
        /// </summary>
        internal void setDetails(OCBlankScreenContent content)
        {
            _content = null;
            _acknowledgement.Checked = content.Acknowledgement;
            _audioAlert.Checked = content.AudioAlert;
            // A DwellTimeSeconds outside 0..32767 makes NumericUpDown throw
            // ArgumentOutOfRangeException, which leaves _content null.
            _dwellTime.Value = content.DwellTimeSeconds;
            _content = content;
        }
    }
}
