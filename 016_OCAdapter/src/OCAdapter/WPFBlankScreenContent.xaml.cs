/*
 * A user control whose InfoPanel fades in or out over 200 ms when ShowDetails is called. Each call
 * starts a new opacity animation from the panel's current opacity, so reversing mid-fade continues
 * smoothly.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace OCAdapter
{
    /// <summary>
    /// Interaction logic for WPFBlankScreenContent.xaml
    /// </summary>
    public partial class WPFBlankScreenContent : UserControl
    {
        public WPFBlankScreenContent()
        {
            InitializeComponent();
        }

        public void ShowDetails(bool yes)
        {
            if (yes)
            {
                // The target is full opacity; the fade-out branch targets zero.
                var animation = new DoubleAnimation(1, new Duration(TimeSpan.FromMilliseconds(200)));
                InfoPanel.BeginAnimation(UIElement.OpacityProperty, animation);
            }
            else
            {
                var animation = new DoubleAnimation(0, new Duration(TimeSpan.FromMilliseconds(200)));
                InfoPanel.BeginAnimation(UIElement.OpacityProperty, animation);

            }
        }
    }
}
