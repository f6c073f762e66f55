/*
 * Edits the quality, frame rate and keep-quality flag of an OCVideoViewContent through combo boxes
 * and a check box. The constructor fills the lists from the enums, SetValues loads a config into
 * the controls, and GetValues writes the current choices back into a given config.
 */
using System;
using System.Windows.Controls;
using System.Windows;

namespace OCAdapter
{
    /// <summary>
    /// Interactivity logic for WPFVideoSettingsCtrl.xaml
    /// </summary>
    public partial class WPFVideoSettingsCtrl 
    {
        #region Constructor

        private OCVideoViewContent _videoConfig;

        /// <summary>
        /// Default constructor
        /// </summary>
        public WPFVideoSettingsCtrl()
        {
            InitializeComponent();

            // Items are the enum values themselves, not strings, so SetValues can select by value
            // and GetValues can cast SelectedItem straight back.
            foreach (var v  in  Enum.GetValues(typeof(OCVideoViewContent.Qualities)))
            {
                _quality.Items.Add(v);
            }
            // Index 0, the first value GetValues returns, is preselected so the list has a
            // selection before SetValues runs.
            _quality.SelectedIndex = 0;

            foreach (var v  in  Enum.GetValues(typeof(OCVideoViewContent.FrameRates)))
            {
                _frameRate.Items.Add(v);
            }
            _frameRate.SelectedIndex = 0;

            foreach (var v in Enum.GetValues(typeof(OCVideoViewContent.AspectRatios)))
            {
                _aspects.Items.Add(v);
            }
            _aspects.SelectedIndex = 0;
        }

        internal void SetValues(OCVideoViewContent videoConfig)
        {
            _videoConfig = videoConfig;

            _quality.SelectedItem = videoConfig.Quality ;
            _keepWhenMaximized.IsChecked = videoConfig.KeepQuality;
            _frameRate.SelectedItem = videoConfig.FrameRate;
        }


        internal void GetValues(OCVideoViewContent videoConfig)
        {
            videoConfig.Quality = (OCVideoViewContent.Qualities)_quality.SelectedItem;
            videoConfig.FrameRate = (OCVideoViewContent.FrameRates)_frameRate.SelectedItem;
            // IsChecked.Value needs the check box to hold true or false, not the null third state.
            videoConfig.KeepQuality =_keepWhenMaximized.IsChecked.Value;
        }
        #endregion
    }
}
