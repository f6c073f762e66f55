/*
 * A templated toast control that runs its own show, wait, hide lifecycle and then removes itself
 * from its parent Toast. When the control loads, it applies its template and starts the
 * ShowAnimation storyboard. Completion handlers on the three storyboards found in LayoutRoot's
 * resources then step AnimationStage from Showing to HoldingPattern, Delay and Hiding, and finally
 * back to None when the control is removed. The Sticky setting, mouse hover and clicks can pause
 * the delay, restart it, or jump straight to hiding. GoToState maps the seven notification kinds
 * onto four visual states and also selects a mouse state.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Toast
{
	/// <summary>
	/// The template's LayoutRoot element has to provide the ShowAnimation, DelayHideAnimation and
	/// HideAnimation storyboards in its resources.
	/// </summary>
	[TemplatePart(Name = "ItemsPresenterElement", Type = typeof(ItemsPresenter))]
	[TemplateVisualState(Name = "Error", GroupName = "NotificationState")]
	[TemplateVisualState(Name = "Info", GroupName = "NotificationState")]
	[TemplateVisualState(Name = "Success", GroupName = "NotificationState")]
	[TemplateVisualState(Name = "Warning", GroupName = "NotificationState")]
	[TemplateVisualState(Name = "TapOnDismissMouseOver", GroupName = "CommonStates")]
	public class ToastNotification : ContentControl
	{
		public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(object), typeof(ToastNotification), new PropertyMetadata(OnDependencyPropertyChanged));
		public static readonly DependencyProperty TapToDismissProperty = DependencyProperty.Register("TapToDismiss", typeof(bool), typeof(ToastNotification), new PropertyMetadata(true, OnDependencyPropertyChanged));
		/// <summary>
		/// Sticky defaults to true, so a toast stays up until it is clicked or Sticky is cleared.
		/// </summary>
		public static readonly DependencyProperty StickyProperty = DependencyProperty.Register("Sticky", typeof(bool), typeof(ToastNotification), new PropertyMetadata(true, OnStickyPropertyChanged));
		public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(ToastNotification), new PropertyMetadata(OnDependencyPropertyChanged));
		public static readonly DependencyProperty TitleTemplateProperty = DependencyProperty.Register("TitleTemplate", typeof(DataTemplate), typeof(ToastNotification), new PropertyMetadata(OnDependencyPropertyChanged));
		public static readonly DependencyProperty NotificationStateProperty = DependencyProperty.Register("NotificationState", typeof (ToastNotificationStates), typeof (ToastNotification), new PropertyMetadata(ToastNotificationStates.Success, OnDependencyPropertyChanged));
		public static readonly DependencyProperty NotificationIconProperty = DependencyProperty.Register("NotificationIcon", typeof (ImageSource), typeof (ToastNotification), new PropertyMetadata(OnDependencyPropertyChanged));
		public static readonly DependencyProperty AlignmentProperty = DependencyProperty.Register("Alignment", typeof (ToastAlignment), typeof (ToastNotification), new PropertyMetadata(ToastAlignment.TopRight, OnDependencyPropertyChanged));
		
		/// <summary>
		/// The parent that adds this control in Show and removes it once HideAnimation completes.
		/// </summary>
		protected readonly Toast Toast;
		protected ToastAnimationStage AnimationStage;
		/// <summary>
		/// Set by OnApplyTemplate. SetAlignment and GoToState do nothing until it is true, because
		/// template parts do not exist before then.
		/// </summary>
		bool hasBeenLoaded;
		bool isMouseOver;
		bool isPressed;
		FrameworkElement layoutRoot;
		
		Storyboard ShowAnimation;
		Storyboard HideAnimation;
		Storyboard delayHideAnimation;

		public ToastNotification(Toast parent)
		{
			DefaultStyleKey = typeof(ToastNotification);
			Toast = parent;
			
			AnimationStage = ToastAnimationStage.None;
			// ApplyTemplate is called first so that OnApplyTemplate has already looked up
			// ShowAnimation before Begin is called on it. OnShowedAnimation is raised when the
			// animation starts, not when it finishes.
			Loaded += (s, e) =>
				{
					ApplyTemplate();
					AnimationStage = ToastAnimationStage.Showing;
					ShowAnimation.Begin();
					if (OnShowedAnimation != null)
						OnShowedAnimation(this, new EventArgs());
				};
		}

		#region Events
		public event EventHandler Clicked;
		public event EventHandler OnShowedAnimation;
		public event EventHandler OnHideAnimation;
		#endregion Events

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			hasBeenLoaded = true;

			layoutRoot = GetTemplateChild("LayoutRoot") as FrameworkElement;
			if (layoutRoot != null)
			{
				layoutRoot.MouseEnter += ContentPresenter_MouseEnter;
				layoutRoot.MouseLeave += ContentPresenter_MouseLeave;
				layoutRoot.MouseLeftButtonDown += ContentPresenter_MouseLeftButtonDown;
				layoutRoot.MouseLeftButtonUp += ContentPresenter_MouseLeftButtonUp;

				// Each storyboard is looked up and its Completed handler attached only once, so a
				// later template application does not add duplicate handlers.
				if (ShowAnimation == null)
				{
					ShowAnimation = layoutRoot.Resources["ShowAnimation"] as Storyboard;
					ShowAnimation.Completed += (s, e) =>
						{
							// showing animation has finished
							AnimationStage = ToastAnimationStage.HoldingPattern;
							// A toast that is not sticky moves straight on to the delay stage. A
							// sticky toast waits in HoldingPattern until SetSticky or the mouse
							// starts the delay.
							if (!Sticky)
							{
								AnimationStage = ToastAnimationStage.Delay;
								delayHideAnimation.Begin();
							}
						};
				}
				if (delayHideAnimation == null)
				{
					delayHideAnimation = layoutRoot.Resources["DelayHideAnimation"] as Storyboard;
					delayHideAnimation.Completed += (s, e) =>
						{
							// delay animation has finished
							IsHitTestVisible = false;
							AnimationStage = ToastAnimationStage.Hiding;
							HideAnimation.Begin();
							if (OnHideAnimation != null)
								OnHideAnimation(this, new EventArgs());
						};
				}
				if (HideAnimation == null)
				{
					HideAnimation = layoutRoot.Resources["HideAnimation"] as Storyboard;
					HideAnimation.Completed += (s, e) =>
						{
							// hiding animation has finished, can remove our toast and kill this puppy
							AnimationStage = ToastAnimationStage.None;
							// This is the end of the lifecycle: the parent takes the control out
							// once it has fully faded.
							Toast.Remove(this);
						};
				}
			}

			SetAlignment();
			GoToState(false);
		}

		/// <summary>
		/// Clearing isPressed before Hide lets the next GoToState fall back to the mouse-over or
		/// Normal state. The Clicked event is raised before the toast dismisses itself.
		/// </summary>
		protected virtual void HandleMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			isPressed = false;
			if (Clicked != null)
				Clicked(this, new EventArgs());
			if (TapToDismiss)
				Hide();
		}

		void ContentPresenter_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			HandleMouseLeftButtonUp(sender, e);
		}

		void ContentPresenter_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			isPressed = true;
			GoToState(true);
		}

		/// <summary>
		/// Leaving a toast that is not sticky restarts the full delay, so the hide countdown begins
		/// again from zero after each hover.
		/// </summary>
		void ContentPresenter_MouseLeave(object sender, MouseEventArgs e)
		{
			isMouseOver = false;
			if (!Sticky)
				delayHideAnimation.Begin();
			GoToState(true);
		}

		/// <summary>
		/// Hovering stops the delay storyboard, which pauses auto-hide for as long as the pointer
		/// stays on the toast.
		/// </summary>
		void ContentPresenter_MouseEnter(object sender, MouseEventArgs e)
		{
			isMouseOver = true;
			delayHideAnimation.Stop();
			GoToState(true);
		}
		
		/// <summary>
		/// Skips the delay and starts the fade right away. HideAnimation's Completed handler then
		/// removes the control from the parent.
		/// </summary>
		public virtual void Hide()
		{
			AnimationStage = ToastAnimationStage.Hiding;
			delayHideAnimation.Stop();
			IsHitTestVisible = false;
			HideAnimation.Begin();
		}

		/// <summary>
		/// Showing a toast means handing it to the parent. The lifecycle starts when the control's
		/// Loaded event fires.
		/// </summary>
		public virtual void Show()
		{
			Toast.Add(this);
		}

		public object Title
		{
			get { return GetValue(TitleProperty); }
			set { SetValue(TitleProperty, value); }
		}

		public bool TapToDismiss
		{
			get { return (bool)GetValue(TapToDismissProperty); }
			set { SetValue(TapToDismissProperty, value); }
		}

		public bool Sticky
		{
			get { return (bool)GetValue(StickyProperty); }
			set { SetValue(StickyProperty, value); }
		}

		static void OnStickyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var toast = (ToastNotification) d;
			// SetSticky runs only on a real change of value. Alignment and visual state are
			// refreshed in every case.
			if (((bool) e.OldValue) != ((bool) e.NewValue))
				toast.SetSticky();
			toast.SetAlignment();
			toast.GoToState(true);
		}

		public CornerRadius CornerRadius
		{
			get { return (CornerRadius)GetValue(CornerRadiusProperty); }
			set { SetValue(CornerRadiusProperty, value); }
		}

		public DataTemplate TitleTemplate
		{
			get { return (DataTemplate)GetValue(TitleTemplateProperty); }
			set { SetValue(TitleTemplateProperty, value); }
		}

		public ToastNotificationStates NotificationState
		{
			get { return (ToastNotificationStates)GetValue(NotificationStateProperty); }
			set { SetValue(NotificationStateProperty, value); }
		}

		public ImageSource NotificationIcon
		{
			get { return (ImageSource)GetValue(NotificationIconProperty); }
			set { SetValue(NotificationIconProperty, value); }
		}

		public ToastAlignment Alignment
		{
			get { return (ToastAlignment)GetValue(AlignmentProperty); }
			set { SetValue(AlignmentProperty, value); }
		}

		static void OnDependencyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var toast = (ToastNotification) d;
			toast.SetAlignment();
			toast.GoToState(true);
		}
		
		/// <summary>
		/// Making a toast sticky during Delay stops the countdown. Clearing Sticky while the toast
		/// is in HoldingPattern starts the countdown. In any other stage the change only takes
		/// effect at the next transition.
		/// </summary>
		protected virtual void SetSticky()
		{
			if (Sticky && AnimationStage == ToastAnimationStage.Delay)
				delayHideAnimation.Stop();
			else if (!Sticky && AnimationStage == ToastAnimationStage.HoldingPattern)
				delayHideAnimation.Begin();
		}

		/// <summary>
		/// Bottom alignments get a 6-unit top margin and top alignments get a 6-unit bottom margin.
		/// Before the template is applied this returns at once, and OnApplyTemplate calls it again
		/// afterwards.
		/// </summary>
		protected virtual void SetAlignment()
		{
			if (!hasBeenLoaded) return;
			switch (Alignment)
			{
				case ToastAlignment.BottomRight:
					Margin = new Thickness(0, 6, 0, 0);
					break;
				case ToastAlignment.BottomCenter:
					Margin = new Thickness(0, 6, 0, 0);
					break;
				case ToastAlignment.BottomLeft:
					Margin = new Thickness(0, 6, 0, 0);
					break;
				case ToastAlignment.BottomFullWidth:
					Margin = new Thickness(0, 6, 0, 0);
					break;
				case ToastAlignment.TopRight:
					Margin = new Thickness(0, 0, 0, 6);
					break;
				case ToastAlignment.TopCenter:
					Margin = new Thickness(0, 0, 0, 6);
					break;
				case ToastAlignment.TopLeft:
					Margin = new Thickness(0, 0, 0, 6);
					break;
				case ToastAlignment.TopFullWidth:
					Margin = new Thickness(0, 0, 0, 6);
					break;
			}
		}

		protected virtual void GoToState(bool useTransitions)
		{
			if (!hasBeenLoaded) return;

			// Only four notification visual states exist. Complete maps to Success, Exclamation
			// maps to Warning, and both Info and Busy fall to the default, Info.
			switch (NotificationState)
			{
				case ToastNotificationStates.Error:
					VisualStateManager.GoToState(this, ToastNotificationStates.Error.ToString(), useTransitions);
					break;
				case ToastNotificationStates.Success:
				case ToastNotificationStates.Complete:
					VisualStateManager.GoToState(this, ToastNotificationStates.Success.ToString(), useTransitions);
					break;
				case ToastNotificationStates.Warning:
				case ToastNotificationStates.Exclamation:
					VisualStateManager.GoToState(this, ToastNotificationStates.Warning.ToString(), useTransitions);
					break;
				default:
					VisualStateManager.GoToState(this, ToastNotificationStates.Info.ToString(), useTransitions);
					break;
			}

			// Pressed takes priority over hover. For example, a pressed toast that the pointer is
			// also over goes to Pressed, and on release it goes to TapOnDismissMouseOver if
			// TapToDismiss is true.
			if (isPressed)
				VisualStateManager.GoToState(this, "Pressed", useTransitions);
			else if (isMouseOver)
			{
				if (TapToDismiss)
					VisualStateManager.GoToState(this, "TapOnDismissMouseOver", useTransitions);
				else
					VisualStateManager.GoToState(this, "MouseOver", useTransitions);
			}
			else
				VisualStateManager.GoToState(this, "Normal", useTransitions);
		}
	}
}
