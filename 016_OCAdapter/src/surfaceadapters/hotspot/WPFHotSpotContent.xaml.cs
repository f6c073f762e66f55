using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Animation;

namespace OCAdapter
{
    /// <summary>
    /// Interactivity logic for WPFHotSpotContent.xaml
    /// </summary>
    public partial class WPFHotSpotContent 
    {
        #region Constructor

        public WPFHotSpotContent()
        {
            InitializeComponent();
        }
        #endregion

        #region Public

        /// <summary>
        /// Show the hotspot details
        /// </summary>
        /// <param name="yes">True to show the details, false to hide them</param>
        public void ShowDetails(bool yes)
        {
            // Only a target opacity is given, so each fade starts from the current value and a
            // toggle during a fade reverses without a jump.
            if (yes)
            {
                var anim = new DoubleAnimation(1, new Duration(TimeSpan.FromMilliseconds(200)));
                // The animation holds its end value, and a panel at opacity 0 still takes hit
                // tests.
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
