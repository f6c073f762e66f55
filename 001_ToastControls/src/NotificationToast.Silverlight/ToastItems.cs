/*
 * Presents the toast stack as an ItemsControl in which ToastNotification items serve as their own
 * containers and are shown directly.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Toast
{
    public class ToastItems : ItemsControl
    {
        public ToastItems()
        {
            DefaultStyleKey = typeof(ToastItems);
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is ToastNotification;
        }

        protected override void ClearContainerForItemOverride(DependencyObject element, object item)
        {
            base.ClearContainerForItemOverride(element, item);

            var toast = element as ToastNotification;

            // Values are cleared only on a ToastNotification container distinct from its item; a
            // notification that is its own container keeps its content and title.
            if (toast != null && !toast.Equals(item))
            {
                toast.ClearValue(ContentControl.ContentProperty);
                toast.ClearValue(ContentControl.ContentTemplateProperty);
                toast.ClearValue(ToastNotification.TitleProperty);
                toast.ClearValue(ToastNotification.TitleTemplateProperty);
            }
        }
    }
}
