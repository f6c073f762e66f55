/*
 * A session-expiry countdown toast. It is sticky and has no cancel button, and a one-second
 * DispatcherTimer steps Value from Minimum up to Maximum. When the count reaches Maximum, the
 * toast switches to an error message and clears Sticky, which lets it auto-hide, and then raises
 * Timeout. Clicking it before then stops the countdown and reports success.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace Toast
{
	public class ToastTimeoutNotification : ToastBusyNotification
	{
		public ToastTimeoutNotification(Toast parent) : base(parent)
		{
			DefaultStyleKey = typeof(ToastTimeoutNotification);
			Cancellable = false;
			Sticky = true;
			NotificationState = ToastNotificationStates.Info;
			IsIndeterminate = false;
			Minimum = 1;
			Maximum = 30;
			TapToDismiss = true;
			Title = "Session Expiring";
			Content = Toast.TextBlockIfString("Your session will expire shortly, click this notification to remain logged in.");
			
			_countDownTimer = new DispatcherTimer();
			_countDownTimer.Interval = TimeSpan.FromSeconds(1);
			_countDownTimer.Tick += new EventHandler(_countDownTimer_Tick);
		}

		readonly DispatcherTimer _countDownTimer;
		/// <summary>
		/// Show sets Value to 1. Each tick adds 1, so the 29th tick sets Value to 30, and the 30th
		/// tick, about 30 seconds after Show, takes the expiry branch.
		/// </summary>
		void _countDownTimer_Tick(object sender, EventArgs e)
		{
			if (Value >= Maximum)
			{
				IsBusy = false;
				// Clearing Sticky goes through SetSticky. If the toast is in HoldingPattern, the
				// delay starts and the expired message then hides on its own.
				Sticky = false;
				NotificationState = ToastNotificationStates.Error;
				Title = "Session has expired";
				Content = Toast.TextBlockIfString("Session has expired. Please log in to continue.");
				_countDownTimer.Stop();
				if (Timeout != null)
					Timeout(sender, e);
				return;
			}
			Value = Value + 1;
		}
		
		#region Events
		public event EventHandler Timeout; 
		#endregion Events

		#region Method Overrides
		protected override void HandleMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			// The timer is still running only before expiry. A click after expiry skips this block
			// and just dismisses the toast, because TapToDismiss is set to true in the
			// constructor.
			if (_countDownTimer.IsEnabled)
			{
				NotificationState = ToastNotificationStates.Success;
				Content = Toast.TextBlockIfString("Session extended");
			}
			IsBusy = false;
			_countDownTimer.Stop();
			base.HandleMouseLeftButtonUp(sender, e);
		}
		#endregion Method Overrides

		#region Public
		public override void Show()
		{
			// The count is reset before the timer starts, so a toast shown again begins counting
			// from Minimum once more.
			Value = Minimum;
			_countDownTimer.Start();
			IsBusy = true;
			base.Show();
		}

		public override void Hide()
		{
			_countDownTimer.Stop();
			base.Hide();
		}
		#endregion Public
	}
}
