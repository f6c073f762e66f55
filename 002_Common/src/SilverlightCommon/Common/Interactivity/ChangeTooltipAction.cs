/*
 * When the trigger fires, gives the target a fresh ToolTip built from Value, replacing any earlier
 * one. Nothing happens unless both the attached object and a target exist, and any exception
 * during the swap is swallowed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Interactivity;

namespace Common
{
    public class ChangeTooltipAction : TargetedTriggerAction<object>
    {
        /// <summary>
        /// Registered without metadata, so Value starts as null.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
           DependencyProperty.Register("Value", typeof(object), typeof(ChangeTooltipAction), null);

        public object Value
        {
            get { return (object)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        protected override void Invoke(object parameter)
        {
            if ((AssociatedObject == null) || (Target == null))
            {
                return;
            }

            try
            {
                DependencyObject dpobj = (Target as DependencyObject);
                if (dpobj != null)
                {
                    ToolTip ttip = new ToolTip();
                    // A null Value still sets a tooltip, just one with no content.
                    if (Value != null)
                    {
                        // Elements are shown as visual content; any other value, such as 5, is
                        // shown as its text "5".
                        if (Value is FrameworkElement)
                        {
                            ttip.Content = Value;
                        }
                        else
                        {
                            ttip.Content = Value.ToString();
                        }
                    }
                    System.Windows.Controls.ToolTipService.SetToolTip(dpobj, ttip);
                }
            }
            catch
            {
            }
        }
    }
}
