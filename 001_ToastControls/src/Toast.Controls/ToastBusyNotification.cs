/*
 * A progress-style toast whose busy state, progress range and cancel button are driven by
 * dependency properties. Most of its properties share one change callback that calls the
 * overridden GoToState. GoToState switches between the Running and NotRunning visual states, takes
 * the parent's default background and icon for the current NotificationState, and shows or
 * collapses the cancel button. OnApplyTemplate looks up the cancel button and wires its click to
 * the Cancelled event, so Cancelled can only fire once a template containing CancelElement has
 * been applied.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace Toast
{
	/// <summary>
	/// The template may supply a cancel button, a pause button and a progress bar, and is expected
	/// to define the BusyStates visual group.
	/// </summary>
	[TemplatePart(Name = "CancelElement", Type = typeof(Button))]
	[TemplatePart(Name = "PauseElement", Type = typeof(Button))]
	[TemplatePart(Name = "ProgressElement", Type = typeof(ProgressBar))]
	[TemplateVisualState(Name = "NotRunning", GroupName = "BusyStates")]
	[TemplateVisualState(Name = "Running", GroupName = "BusyStates")]
	public class ToastBusyNotification: ToastNotification
	{
		/// <summary>
		/// Every property from here to Cancellable re-runs GoToState(true) when it changes.
		/// CancelledCommand and its parameter have no metadata, so changing them does not refresh
		/// the visual state.
		/// </summary>
		public static readonly DependencyProperty IsBusyProperty = DependencyProperty.Register("IsBusy", typeof(bool), typeof(ToastBusyNotification), new PropertyMetadata(OnDependencyPropertyChanged));
		public static readonly DependencyProperty CanPauseProperty = DependencyProperty.Register("CanPause", typeof(bool), typeof(ToastBusyNotification), new PropertyMetadata(OnDependencyPropertyChanged));
		public static readonly DependencyProperty CanCancelProperty = DependencyProperty.Register("CanCancel", typeof(bool), typeof(ToastBusyNotification), new PropertyMetadata(OnDependencyPropertyChanged));
		public static DependencyProperty IsIndeterminateProperty = DependencyProperty.Register("IsIndeterminate", typeof(bool), typeof(ToastBusyNotification), new PropertyMetadata(OnDependencyPropertyChanged));
		public static DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(double), typeof(ToastBusyNotification), new PropertyMetadata(OnDependencyPropertyChanged));
		public static DependencyProperty MaximumProperty = DependencyProperty.Register("Maximum", typeof(double), typeof(ToastBusyNotification), new PropertyMetadata(OnDependencyPropertyChanged));
		public static DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(ToastBusyNotification), new PropertyMetadata(OnDependencyPropertyChanged));
		/// <summary>
		/// Cancellable is the only property here with an explicit default, true, so the cancel
		/// button is visible unless a caller turns it off. The other bool and double properties
		/// start at false and 0.
		/// </summary>
		public static DependencyProperty CancellableProperty = DependencyProperty.Register("Cancellable", typeof(bool), typeof(ToastBusyNotification), new PropertyMetadata(true, OnDependencyPropertyChanged));
		public static DependencyProperty CancelledCommandProperty = DependencyProperty.Register("CancelledCommand", typeof(ICommand), typeof(ToastBusyNotification), null);
		public static DependencyProperty CancelledCommandParameterProperty = DependencyProperty.Register("CancelledCommandParameter", typeof(object), typeof(ToastBusyNotification), null);
		
		private Button cancelElement;

		public ToastBusyNotification(Toast parent)
			: base(parent)
		{
			// Set after the base constructor has run, so it replaces the base key and this type's
			// own default style is used.
			DefaultStyleKey = typeof(ToastBusyNotification);
		}

		#region Events
		public event EventHandler Cancelled; 
		#endregion Events

		#region Method Overrides
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			// If the template has no CancelElement, the field stays null, no click handler is
			// attached, and GoToState skips the visibility step.
			cancelElement = GetTemplateChild("CancelElement") as Button;
			if (cancelElement != null)
				cancelElement.Click += (s, e) => { if (Cancelled != null) Cancelled(this, new EventArgs()); };

			// Applies the initial state at once with no transitions, including the cancel-button
			// visibility that the property callbacks may have tried to set before the button
			// existed.
			GoToState(false);
		}



		#endregion Method Overrides

		protected override void GoToState(bool useTransitions)
		{
			// The base call handles the notification-state and mouse groups, and it returns early
			// until a template has been applied. The busy state below is still requested either
			// way.
			base.GoToState(useTransitions);
			if (IsBusy)
				VisualStateManager.GoToState(this, "Running", useTransitions);
			else
				VisualStateManager.GoToState(this, "NotRunning", useTransitions);

			if (Toast != null)
			{
				// Any Background or NotificationIcon set directly is replaced from the parent's
				// defaults each time any registered property changes.
				Background = Toast.DefaultBackgroundColorForState(NotificationState);
				NotificationIcon = Toast.DefaultImageSourceForState(NotificationState);
			}

			if (cancelElement != null)
			{
				var v = Cancellable ? Visibility.Visible : Visibility.Collapsed;
				// Visibility is written only when it actually differs, so repeated state refreshes
				// do not set the same value again.
				if (cancelElement.Visibility != v)
					cancelElement.Visibility = v;
			}
		}

		#region Properties

		public bool IsBusy
		{
			get { return (bool)GetValue(IsBusyProperty); }
			set { SetValue(IsBusyProperty, value); }
		}

		public bool CanPause
		{
			get { return (bool)GetValue(CanPauseProperty); }
			set { SetValue(CanPauseProperty, value); }
		}

		public bool CanCancel
		{
			get { return (bool)GetValue(CanCancelProperty); }
			set { SetValue(CanCancelProperty, value); }
		}

		
		public bool IsIndeterminate
		{
			get { return (bool)GetValue(IsIndeterminateProperty); }
			set { SetValue(IsIndeterminateProperty, value); }
		}

		public double Minimum
		{
			get { return (double)GetValue(MinimumProperty); }
			set { SetValue(MinimumProperty, value); }
		}

		public double Maximum
		{
			get { return (double)GetValue(MaximumProperty); }
			set { SetValue(MaximumProperty, value); }
		}

		public double Value
		{
			get { return (double)GetValue(ValueProperty); }
			set { SetValue(ValueProperty, value); }
		}

		public bool Cancellable
		{
			get { return (bool)GetValue(CancellableProperty); }
			set { SetValue(CancellableProperty, value); }
		}

		public ICommand CancelledCommand
		{
			get { return (ICommand)GetValue(CancelledCommandProperty); }
			set { SetValue(CancelledCommandProperty, value); }
		}

		public object CancelledCommandParameter
		{
			get { return GetValue(CancelledCommandParameterProperty); }
			set { SetValue(CancelledCommandParameterProperty, value); }
		}

		/// <summary>
		/// This static method has the same name as the base one and is the callback for this
		/// class's registrations. Because GoToState is virtual, the base callback also reaches this
		/// class's override.
		/// </summary>
		static void OnDependencyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var toast = d as ToastBusyNotification;
			if (toast != null)
				toast.GoToState(true);
		}

		#endregion Properties
	}
}
