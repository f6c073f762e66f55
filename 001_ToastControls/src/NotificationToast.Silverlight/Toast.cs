/*
 * Hosts a stack of toast notifications inside a templated control and positions that stack on
 * screen. Callers create notifications through Error, Info, Success, Warning or Show, which take
 * title, content, background, icon and width from this control's dependency properties and then
 * insert them into Items. OnApplyTemplate binds the template's ToastItems presenter to Items, so
 * inserted notifications appear there. Every dependency property shares one change callback that
 * reruns SetAlignment, which places the presenter and resizes existing notifications, but only
 * after the template has been applied. Clear and ClearLastToast ask notifications to hide; Remove
 * takes one out of Items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace Toast
{
    /// <summary>
    /// The template should supply a ToastItems named ToastItemsElement; without it notifications
    /// still go into Items, but no presenter is bound to them and SetAlignment returns early.
    /// </summary>
    [TemplatePart(Name="ToastItemsElement", Type = typeof(ToastItems))]
    [TemplatePart(Name= "LayoutRoot", Type = typeof(FrameworkElement))]
    public class Toast : ContentControl
    {
        /// <summary>
        /// Set once OnApplyTemplate has run and never reset; SetAlignment checks it so property
        /// callbacks fired before the template exists, for example while XAML sets properties, do
        /// nothing.
        /// </summary>
        private bool hasBeenLoaded;
        /// <summary>
        /// Presenter taken from the template, fetched again each time the template is applied; null
        /// when the template has no ToastItems part under that name.
        /// </summary>
        private ToastItems itemsPresenterElement;

        public Toast()
        {
            DefaultStyleKey = typeof(Toast);

            // Items is assigned only here, so the binding made in OnApplyTemplate keeps pointing
            // at the live collection for the life of the control.
            Items = new ToastNotificationCollection();
        }

        /// <summary>
        /// Every property below registers OnDependencyPropertyChanged, so any change, even to a
        /// colour or an image, reruns SetAlignment. NewestOnTop, TapToDismiss and Alignment default
        /// to true, true and TopRight.
        /// </summary>
        public static readonly DependencyProperty NewestOnTopProperty = DependencyProperty.Register("NewestOnTop", typeof(Boolean), typeof(Toast), new PropertyMetadata(true, OnDependencyPropertyChanged));
        public static readonly DependencyProperty TapToDismissProperty = DependencyProperty.Register("TapToDismiss", typeof(Boolean), typeof(Toast), new PropertyMetadata(true, OnDependencyPropertyChanged));
        public static readonly DependencyProperty AlignmentProperty = DependencyProperty.Register("Alignment", typeof(ToastAlignment), typeof(Toast), new PropertyMetadata(ToastAlignment.TopRight, OnDependencyPropertyChanged));
        /// <summary>
        /// State colours and images are read only when a notification is built, so changing them
        /// later leaves existing notifications with the values they were given.
        /// </summary>
        public static readonly DependencyProperty ErrorStateColorProperty = DependencyProperty.Register("ErrorStateColor", typeof(Brush), typeof(Toast), new PropertyMetadata(OnDependencyPropertyChanged));
        public static readonly DependencyProperty InfoStateColorProperty = DependencyProperty.Register("InfoStateColor", typeof(Brush), typeof(Toast), new PropertyMetadata(OnDependencyPropertyChanged));
        public static readonly DependencyProperty SuccessStateColorProperty = DependencyProperty.Register("SuccessStateColor", typeof(Brush), typeof(Toast), new PropertyMetadata(OnDependencyPropertyChanged));
        public static readonly DependencyProperty WarningStateColorProperty = DependencyProperty.Register("WarningStateColor", typeof(Brush), typeof(Toast), new PropertyMetadata(OnDependencyPropertyChanged));
        public static readonly DependencyProperty ErrorImageSourceProperty = DependencyProperty.Register("ErrorImageSource", typeof(ImageSource), typeof(Toast), new PropertyMetadata(OnDependencyPropertyChanged));
        public static readonly DependencyProperty InfoImageSourceProperty = DependencyProperty.Register("InfoImageSource", typeof(ImageSource), typeof(Toast), new PropertyMetadata(OnDependencyPropertyChanged));
        public static readonly DependencyProperty SuccessImageSourceProperty = DependencyProperty.Register("SuccessImageSource", typeof(ImageSource), typeof(Toast), new PropertyMetadata(OnDependencyPropertyChanged));
        public static readonly DependencyProperty WarningImageSourceProperty = DependencyProperty.Register("WarningImageSource", typeof(ImageSource), typeof(Toast), new PropertyMetadata(OnDependencyPropertyChanged));
        /// <summary>
        /// The eight margins pair one to one with the ToastAlignment cases in SetAlignment; only
        /// the one matching the current Alignment is applied to the presenter.
        /// </summary>
        public static readonly DependencyProperty TopLeftMarginProperty = DependencyProperty.Register("TopLeftMargin", typeof(Thickness), typeof(Toast), new PropertyMetadata(OnDependencyPropertyChanged));
        public static readonly DependencyProperty TopCenterMarginProperty = DependencyProperty.Register("TopCenterMargin", typeof(Thickness), typeof(Toast), new PropertyMetadata(OnDependencyPropertyChanged));
        public static readonly DependencyProperty TopRightMarginProperty = DependencyProperty.Register("TopRightMargin", typeof(Thickness), typeof(Toast), new PropertyMetadata(OnDependencyPropertyChanged));
        public static readonly DependencyProperty TopFullWidthMarginProperty = DependencyProperty.Register("TopFullWidthMargin", typeof(Thickness), typeof(Toast), new PropertyMetadata(OnDependencyPropertyChanged));
        public static readonly DependencyProperty BottomLeftMarginProperty = DependencyProperty.Register("BottomLeftMargin", typeof(Thickness), typeof(Toast), new PropertyMetadata(OnDependencyPropertyChanged));
        public static readonly DependencyProperty BottomCenterMarginProperty = DependencyProperty.Register("BottomCenterMargin", typeof(Thickness), typeof(Toast), new PropertyMetadata(OnDependencyPropertyChanged));
        public static readonly DependencyProperty BottomRightMarginProperty = DependencyProperty.Register("BottomRightMargin", typeof(Thickness), typeof(Toast), new PropertyMetadata(OnDependencyPropertyChanged));
        public static readonly DependencyProperty BottomFullWidthMarginProperty = DependencyProperty.Register("BottomFullWidthMargin", typeof(Thickness), typeof(Toast), new PropertyMetadata(OnDependencyPropertyChanged));
        /// <summary>
        /// NotificationWidth sizes the presenter and each notification for the six non-full-width
        /// alignments; NotificationFullWidth is used for TopFullWidth and BottomFullWidth.
        /// </summary>
        public static readonly DependencyProperty NotificationWidthProperty = DependencyProperty.Register("NotificationWidth", typeof(double), typeof(Toast), new PropertyMetadata(OnDependencyPropertyChanged));
        public static readonly DependencyProperty NotificationFullWidthProperty = DependencyProperty.Register("NotificationFullWidth", typeof(double), typeof(Toast), new PropertyMetadata(OnDependencyPropertyChanged));

        public ToastNotificationCollection Items { get; private set; }

        /// <summary>
        /// Decides where Add inserts new notifications and which end ClearLastToast hides; changing
        /// it does not reorder notifications already in Items.
        /// </summary>
        public bool NewestOnTop
        {
            get { return (Boolean)GetValue(NewestOnTopProperty); }
            set { SetValue(NewestOnTopProperty, value); }
        }

        /// <summary>
        /// Assigned to each notification when it is built, so toggling it affects only
        /// notifications created afterwards.
        /// </summary>
        public bool TapToDismiss
        {
            get { return (Boolean)GetValue(TapToDismissProperty); }
            set { SetValue(TapToDismissProperty, value); }
        }

        /// <summary>
        /// Changing this repositions the presenter and resizes existing notifications through
        /// SetAlignment, but their own Alignment property keeps the value set when they were
        /// created.
        /// </summary>
        public ToastAlignment Alignment
        {
            get { return (ToastAlignment)GetValue(AlignmentProperty); }
            set { SetValue(AlignmentProperty, value); }
        }

        public Brush ErrorStateColor
        {
            get { return (Brush)GetValue(ErrorStateColorProperty); }
            set { SetValue(ErrorStateColorProperty, value); }
        }

        public Brush InfoStateColor
        {
            get { return (Brush)GetValue(InfoStateColorProperty); }
            set { SetValue(InfoStateColorProperty, value); }
        }

        public Brush SuccessStateColor
        {
            get { return (Brush)GetValue(SuccessStateColorProperty); }
            set { SetValue(SuccessStateColorProperty, value); }
        }

        public Brush WarningStateColor
        {
            get { return (Brush)GetValue(WarningStateColorProperty); }
            set { SetValue(WarningStateColorProperty, value); }
        }

        public ImageSource ErrorImageSource
        {
            get { return (ImageSource)GetValue(ErrorImageSourceProperty); }
            set { SetValue(ErrorImageSourceProperty, value); }
        }

        public ImageSource InfoImageSource
        {
            get { return (ImageSource)GetValue(InfoImageSourceProperty); }
            set { SetValue(InfoImageSourceProperty, value); }
        }

        public ImageSource SuccessImageSource
        {
            get { return (ImageSource)GetValue(SuccessImageSourceProperty); }
            set { SetValue(SuccessImageSourceProperty, value); }
        }

        public ImageSource WarningImageSource
        {
            get { return (ImageSource)GetValue(WarningImageSourceProperty); }
            set { SetValue(WarningImageSourceProperty, value); }
        }

        public Thickness TopLeftMargin
        {
            get { return (Thickness)GetValue(TopLeftMarginProperty); }
            set { SetValue(TopLeftMarginProperty, value); }
        }

        public Thickness TopCenterMargin
        {
            get { return (Thickness)GetValue(TopCenterMarginProperty); }
            set { SetValue(TopCenterMarginProperty, value); }
        }

        public Thickness TopRightMargin
        {
            get { return (Thickness)GetValue(TopRightMarginProperty); }
            set { SetValue(TopRightMarginProperty, value); }
        }

        public Thickness TopFullWidthMargin
        {
            get { return (Thickness)GetValue(TopFullWidthMarginProperty); }
            set { SetValue(TopFullWidthMarginProperty, value); }
        }

        public Thickness BottomLeftMargin
        {
            get { return (Thickness)GetValue(BottomLeftMarginProperty); }
            set { SetValue(BottomLeftMarginProperty, value); }
        }

        public Thickness BottomCenterMargin
        {
            get { return (Thickness)GetValue(BottomCenterMarginProperty); }
            set { SetValue(BottomCenterMarginProperty, value); }
        }

        public Thickness BottomRightMargin
        {
            get { return (Thickness)GetValue(BottomRightMarginProperty); }
            set { SetValue(BottomRightMarginProperty, value); }
        }

        public Thickness BottomFullWidthMargin
        {
            get { return (Thickness)GetValue(BottomFullWidthMarginProperty); }
            set { SetValue(BottomFullWidthMarginProperty, value); }
        }

        public double NotificationWidth
        {
            get { return (double)GetValue(NotificationWidthProperty); }
            set { SetValue(NotificationWidthProperty, value); }
        }

        public double NotificationFullWidth
        {
            get { return (double)GetValue(NotificationFullWidthProperty); }
            set { SetValue(NotificationFullWidthProperty, value); }
        }

        /// <summary>
        /// Can run more than once if the template is replaced; each run fetches the new presenter,
        /// binds it and reapplies placement.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            hasBeenLoaded = true;
            itemsPresenterElement = GetTemplateChild("ToastItemsElement") as ToastItems;

            if (itemsPresenterElement != null)
            {
                // An empty path with Source set to Items binds ItemsSource to the collection
                // object itself, so additions and removals in Items reach the presenter through
                // this binding.
                itemsPresenterElement.SetBinding(ItemsControl.ItemsSourceProperty, new System.Windows.Data.Binding(string.Empty)
                {
                    Mode = System.Windows.Data.BindingMode.OneWay,
                    Source = Items
                });
            }

            // Property changes made before the template existed were skipped by the guard in
            // SetAlignment, so placement and widths are applied here.
            SetAlignment();
        }

        /// <summary>
        /// Asks each notification in Items to hide; it does not remove them from Items itself.
        /// </summary>
        public virtual void Clear()
        {
            foreach (var item in Items)
            {
                item.Hide();
            }
        }

        /// <summary>
        /// Hides the most recently added notification. With NewestOnTop, Add inserted it at index
        /// 0, so it is First; otherwise it was appended, so it is Last. Example: adding A then B
        /// with NewestOnTop true gives [B, A], and B is hidden. The empty check keeps First and
        /// Last from throwing.
        /// </summary>
        public virtual void ClearLastToast()
        {
            if (Items.Count == 0)
            {
                return;
            }

            if (NewestOnTop)
            {
                Items.First().Hide();
            }
            else
            {
                Items.Last().Hide();
            }
        }

        /// <summary>
        /// Removes without calling Hide; the Contains check makes passing a notification that is
        /// not in Items do nothing.
        /// </summary>
        public virtual void Remove(ToastNotification notification)
        {
            if (Items.Contains(notification))
            {
                Items.Remove(notification);
            }
        }

        /// <summary>
        /// Width is set before insertion, so the notification enters the presenter already sized
        /// for the current Alignment; the same instance is returned so callers can keep it, for
        /// example to pass to Remove.
        /// </summary>
        public virtual ToastNotification Add(ToastNotification notification)
        {
            notification.Width = WidthForAlignment();

            if (NewestOnTop)
            {
                // Index 0 puts the newest notification first in the presenter's order.
                Items.Insert(0, notification);
            }
            else
            {
                Items.Add(notification);
            }

            return notification;
        }

        /// <summary>
        /// Error, Info, Success and Warning differ only in the state they pass; with just a message
        /// they give no title, a non-sticky notification and the state's default colour and icon.
        /// </summary>
        public virtual ToastNotification Error(object message, object title = null, bool sticky = false, Brush background = null, ImageSource icon = null)
        {
            return Add(title, message, ToastNotificationStates.Error, background, icon, sticky);
        }

        public virtual ToastNotification Info(object message, object title = null, bool sticky = false, Brush background = null, ImageSource icon = null)
        {
            return Add(title, message, ToastNotificationStates.Info, background, icon, sticky);
        }
        
        public virtual ToastNotification Success(object message, object title = null, bool sticky = false, Brush background = null, ImageSource icon = null)
        {
            return Add(title, message, ToastNotificationStates.Success, background, icon, sticky);
        }

        public virtual ToastNotification Warning(object message, object title = null, bool sticky = false, Brush background = null, ImageSource icon = null)
        {
            return Add(title, message, ToastNotificationStates.Warning, background, icon, sticky);
        }

        /// <summary>
        /// Builds a notification the same way as the protected Add overload but also assigns the
        /// given control template, and accepts any state, including Busy and Exclamation, which
        /// have no shorthand method.
        /// </summary>
        public virtual ToastNotification Show(ControlTemplate template, ToastNotificationStates state, object message, object title = null, bool sticky = false, Brush background = null, ImageSource icon = null)
        {
            var notification = new ToastNotification(this)
            { 
                Title = TextBlockIfString(title),
                Content = TextBlockIfString(message),
                Alignment = Alignment,
                Background = background ?? DefaultBackgroundColorForState(state),
                NotificationIcon = icon ?? DefaultImageSourceForState(state),
                NotificationState = state,
                TapToDismiss = TapToDismiss,
                Sticky = sticky,
                Template = template
            };

            return Add(notification);
        }

        /// <summary>
        /// Busy shares the Info image and Exclamation shares the Warning image; Success and any
        /// state not listed fall through to the Success image. Example: Busy returns
        /// InfoImageSource.
        /// </summary>
        public virtual ImageSource DefaultImageSourceForState(ToastNotificationStates state)
        {
            switch (state)
            {
                case ToastNotificationStates.Error:
                    return ErrorImageSource;
                case ToastNotificationStates.Info:
                case ToastNotificationStates.Busy:
                    return InfoImageSource;
                case ToastNotificationStates.Warning:
                case ToastNotificationStates.Exclamation:
                    return WarningImageSource;
                default:
                    return SuccessImageSource;
            }
        }

        /// <summary>
        /// Uses the same grouping as DefaultImageSourceForState, so a state's default colour and
        /// icon always come from the same group.
        /// </summary>
        public virtual Brush DefaultBackgroundColorForState(ToastNotificationStates state)
        {
            switch (state)
            {
                case ToastNotificationStates.Error:
                    return ErrorStateColor;
                case ToastNotificationStates.Info:
                case ToastNotificationStates.Busy:
                    return InfoStateColor;
                case ToastNotificationStates.Warning:
                case ToastNotificationStates.Exclamation:
                    return WarningStateColor;
                default:
                    return SuccessStateColor;
            }
        }

        /// <summary>
        /// Title and message go through TextBlockIfString; an explicit background or icon replaces
        /// the state default only when non-null, so passing null selects the default.
        /// </summary>
        protected virtual ToastNotification Add(object title, object message, ToastNotificationStates state, Brush background = null, ImageSource icon = null, bool sticky = false)
        {
            var notification = new ToastNotification(this)
            {
                Title = TextBlockIfString(title),
                Content = TextBlockIfString(message),
                Alignment = Alignment,
                Background = background ?? DefaultBackgroundColorForState(state),
                NotificationIcon = icon ?? DefaultImageSourceForState(state),
                NotificationState = state,
                TapToDismiss = TapToDismiss,
                Sticky = sticky
            };

            return Add(notification);
        }

        /// <summary>
        /// Only strings are wrapped, in a TextBlock whose text wraps within the notification width;
        /// null and non-string values such as elements pass through unchanged, so a null title
        /// stays null.
        /// </summary>
        public virtual object TextBlockIfString(object value)
        {
            if (value is string)
            {
                return new TextBlock
                {
                    Text = value as string,
                    TextWrapping = TextWrapping.Wrap
                };
            }

            return value;
        }
        
        /// <summary>
        /// Example: TopFullWidth or BottomFullWidth returns NotificationFullWidth, TopRight returns
        /// NotificationWidth. Add and SetAlignment both use this, so new and existing notifications
        /// get the same width.
        /// </summary>
        protected virtual double WidthForAlignment()
        {
            if (Alignment == ToastAlignment.BottomFullWidth || 
                Alignment == ToastAlignment.TopFullWidth)
            {
                return NotificationFullWidth;
            }

            return NotificationWidth;
        }

        protected virtual void SetAlignment()
        {
            // Property callbacks can fire before the template is applied or when it lacks the
            // presenter; returning here leaves those changes to take effect at the next
            // OnApplyTemplate.
            if (!hasBeenLoaded || itemsPresenterElement == null)
            {
                return;
            }

            // Each case sets the vertical edge, the horizontal position, the matching margin and
            // the width; the two full-width cases stretch horizontally and use
            // NotificationFullWidth.
            switch (Alignment)
            {
                case ToastAlignment.TopRight:
                    itemsPresenterElement.VerticalAlignment = VerticalAlignment.Top;
                    itemsPresenterElement.HorizontalAlignment = HorizontalAlignment.Right;
                    itemsPresenterElement.Margin = TopRightMargin;                    
                    itemsPresenterElement.Width = NotificationWidth;
                    break;
                case ToastAlignment.TopCenter:
                    itemsPresenterElement.VerticalAlignment = VerticalAlignment.Top;
                    itemsPresenterElement.HorizontalAlignment = HorizontalAlignment.Center;
                    itemsPresenterElement.Margin = TopCenterMargin;
                    itemsPresenterElement.Width = NotificationWidth;
                    break;
                case ToastAlignment.TopLeft:
                    itemsPresenterElement.VerticalAlignment = VerticalAlignment.Top;
                    itemsPresenterElement.HorizontalAlignment = HorizontalAlignment.Left;
                    itemsPresenterElement.Margin = TopLeftMargin;
                    itemsPresenterElement.Width = NotificationWidth;
                    break;
                case ToastAlignment.TopFullWidth:
                    itemsPresenterElement.VerticalAlignment = VerticalAlignment.Top;
                    itemsPresenterElement.HorizontalAlignment = HorizontalAlignment.Stretch;
                    itemsPresenterElement.Margin = TopFullWidthMargin;
                    itemsPresenterElement.Width = NotificationFullWidth;
                    break;
                case ToastAlignment.BottomRight:
                    itemsPresenterElement.VerticalAlignment = VerticalAlignment.Bottom;
                    itemsPresenterElement.HorizontalAlignment = HorizontalAlignment.Right;
                    itemsPresenterElement.Margin = BottomRightMargin;
                    itemsPresenterElement.Width = NotificationWidth;
                    break;
                case ToastAlignment.BottomCenter:
                    itemsPresenterElement.VerticalAlignment = VerticalAlignment.Bottom;
                    itemsPresenterElement.HorizontalAlignment = HorizontalAlignment.Center;
                    itemsPresenterElement.Margin = BottomCenterMargin;
                    itemsPresenterElement.Width = NotificationWidth;
                    break;
                case ToastAlignment.BottomLeft:
                    itemsPresenterElement.VerticalAlignment = VerticalAlignment.Bottom;
                    itemsPresenterElement.HorizontalAlignment = HorizontalAlignment.Left;
                    itemsPresenterElement.Margin = BottomLeftMargin;
                    itemsPresenterElement.Width = NotificationWidth;
                    break;
                case ToastAlignment.BottomFullWidth:
                    itemsPresenterElement.VerticalAlignment = VerticalAlignment.Bottom;
                    itemsPresenterElement.HorizontalAlignment = HorizontalAlignment.Stretch;
                    itemsPresenterElement.Margin = BottomFullWidthMargin;
                    itemsPresenterElement.Width = NotificationFullWidth;
                    break;
            }

            // Existing notifications are resized to match the current alignment; the inequality
            // check avoids assigning a Width that is already the same.
            var width = WidthForAlignment();
            foreach (var toastNotification in Items)
            {
                if (toastNotification.Width != width)
                {
                    toastNotification.Width = width;
                }
            }
        }

        /// <summary>
        /// Shared by every dependency property of this class; the cast check ignores any object
        /// that is not a Toast.
        /// </summary>
        private static void OnDependencyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var toast = d as Toast;

            if (toast != null)
            {
                toast.SetAlignment();
            }
        }
    }
}
