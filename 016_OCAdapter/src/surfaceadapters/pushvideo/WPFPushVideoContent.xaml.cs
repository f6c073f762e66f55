using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Animation;
using OcularisAPI3;

namespace OCAdapter
{
    /// <summary>
    /// Interactivity logic for WPFPushVideoContent.xaml
    /// </summary>
    public partial class WPFPushVideoContent : UserControl
    {
        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public WPFPushVideoContent()
        {
            InitializeComponent();
        }

        #endregion

        #region Public

        /// <summary>
        /// Sets the video member element visible or hidden
        /// </summary>
        /// <param name="yes">True to show member element, false to hide them</param>
        public void ShowDetails(bool yes)
        {
            // Fades InfoPanel to fully shown or fully transparent over 200 ms. No start value is
            // given, so a change mid-fade continues from the current opacity.
            if (yes)
            {
                var anim = new DoubleAnimation(1, new Duration(TimeSpan.FromMilliseconds(200)));
                // The animation holds its final value after it ends, so setting Opacity directly
                // has no visible effect afterwards.
                InfoPanel.BeginAnimation(Grid.OpacityProperty, anim);
            }
            else
            {
                var anim = new DoubleAnimation(0, new Duration(TimeSpan.FromMilliseconds(200)));
                InfoPanel.BeginAnimation(Grid.OpacityProperty, anim);
            }
        }

        #endregion
    }
}
