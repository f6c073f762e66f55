/*
 * WinForms editor for the video settings of a content. It has drop-down lists for quality, frame
 * rate and aspect, filled with the enum values, and a keep-quality check box. SetValues copies a
 * content's settings into the controls and GetValues writes them back. No handlers write changes
 * immediately, so the caller must call GetValues to store edits.
 */
using System;
using System.Windows.Forms;

namespace OCAdapter
{
    /// <summary>
    /// WinForms editor of the video settings of a content (quality, frame rate, aspect, keep quality when maximized);
    /// the WinForms twin of WPFVideoSettingsCtrl.
    /// </summary>
    public class VideoQualityCtrl : UserControl
    {
        private ComboBox _quality = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
        private ComboBox _frameRate = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
        private ComboBox _aspects = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
        private CheckBox _keepWhenMaximized = new CheckBox { Text = "Keep quality when maximized", Dock = DockStyle.Top };

        public VideoQualityCtrl()
        {
            // The items are the boxed enum values themselves. Assigning a content's value to
            // SelectedItem finds its match by equality, and GetValues can cast the selection
            // straight back.
            foreach (var v in Enum.GetValues(typeof(OCVideoViewContent.Qualities)))
            {
                _quality.Items.Add(v);
            }
            foreach (var v in Enum.GetValues(typeof(OCVideoViewContent.FrameRates)))
            {
                _frameRate.Items.Add(v);
            }
            foreach (var v in Enum.GetValues(typeof(OCVideoViewContent.AspectRatios)))
            {
                _aspects.Items.Add(v);
            }
            // Enum.GetValues orders by value, so Automatic, Automatic and Standard are
            // preselected. GetValues therefore has a selection to cast even before SetValues runs.
            _quality.SelectedIndex = 0;
            _frameRate.SelectedIndex = 0;
            _aspects.SelectedIndex = 0;

            // Added in reverse of their top-down order because top-docked controls stack from the
            // last one added. Quality ends up first and the check box last.
            Controls.Add(_keepWhenMaximized);
            Controls.Add(_aspects);
            Controls.Add(_frameRate);
            Controls.Add(_quality);
            // A fixed height for the four stacked rows.
            Height = 100;
        }

        internal void SetValues(OCVideoViewContent videoConfig)
        {
            _quality.SelectedItem = videoConfig.Quality;
            _frameRate.SelectedItem = videoConfig.FrameRate;
            _aspects.SelectedItem = videoConfig.Aspect;
            _keepWhenMaximized.Checked = videoConfig.KeepQuality;
        }

        internal void GetValues(OCVideoViewContent videoConfig)
        {
            videoConfig.Quality = (OCVideoViewContent.Qualities)_quality.SelectedItem;
            videoConfig.FrameRate = (OCVideoViewContent.FrameRates)_frameRate.SelectedItem;
            videoConfig.Aspect = (OCVideoViewContent.AspectRatios)_aspects.SelectedItem;
            videoConfig.KeepQuality = _keepWhenMaximized.Checked;
        }
    }
}
