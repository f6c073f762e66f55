/*
 * Shows the operator's live alarm list and lets them acknowledge, clear or dismiss the selected
 * alarm. If the profile grants the alarm right, construction loads the current alarms from the
 * hardware-status web service and then starts a Storyboard used as a five-second one-shot timer.
 * Each time the timer completes, the alarms are fetched again and merged into the list by AlarmID.
 * Commands pass through HandleAlarm, which may first open a dispatch-text popup before the pending
 * action is sent. StopPolling, used by Reset and Dispose, halts the timer cycle.
 */
using System;
using System.Threading;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Media.Animation;
using Telerik.Windows.Data;
using FlexAPI;
using FlexAPI.ViewModels;
using Common;
using PrilaRio.dnaFusion.Operators;
using PrilaRio.dnaFusion.Flex.V1;
using DelegateCommand = PrilaRio.dnaFusion.Flex.V1.DelegateCommand;
using System.Linq;
using Telerik.Windows.Controls;

namespace PrilaRio.dnaFusion.Silverlight
{
	public class AlarmsViewModel : ViewModelBase
	{
		/// <summary>
		/// Stays null in the designer, so the command predicates that read cache.Profile only work
		/// at runtime.
		/// </summary>
		private readonly CachedData cache;

		public AlarmsViewModel()
		{
			Alarms = new RadObservableCollection<DNAFusionAlarm>();

			// In the designer, no service calls are made and no polling is started.
			if (!System.ComponentModel.DesignerProperties.IsInDesignTool)
			{
				cache = ServiceContainer.Resolve<CachedData>();
				GetCurrentAlarms();
			}
		}

		/// <summary>
		/// New alarms are appended without clearing the list first. IsBusy is reset and the poll
		/// timer is started even when the request fails.
		/// </summary>
		public async void GetCurrentAlarms()
		{
			if (UserRights.stkAlarm.ToControlPermissions(ServiceContainer.Resolve<CachedData>().Profile.Rights).IsEnabled)
			{
				IsBusy = true;

				var wsFF = new FlexV1_HardwareStatus {Url = ServiceContainer.Resolve<Config>().ServiceUrl};
				try
				{
					DNAFusionAlarm[] alarms = await wsFF.CurrentAlarms(ServiceContainer.Resolve<APIKey>());
					alarms.ForEach(p => Alarms.Add(p));
				}
				catch (Exception ex)
				{
					ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error loading current alarms.");
				}
				IsBusy = false;

				StartStatusTimer();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Polling stops before the list is cleared, so a late timer tick does not refill
				// it.
				StopPolling();

				Alarms.ClearAndDispose(null, true);
			}
			base.Dispose(disposing);
		}

		public RadObservableCollection<DNAFusionAlarm> Alarms { get; set; }

		private DNAFusionAlarm _SelectedAlarm;
		public DNAFusionAlarm SelectedAlarm
		{
			get { return _SelectedAlarm; }
			set
			{
				if (_SelectedAlarm == value) return;
				_SelectedAlarm = value;
				RaisePropertyChanged("SelectedAlarm");
			}
		}

		public void Reset()
		{
			StopPolling();
			Alarms.Clear();
		}

		#region Commands
		private DelegateCommand _AcknowledgeAlarmCommand;
		public DelegateCommand AcknowledgeAlarmCommand
		{
			get
			{
				// Created once on first access. ListenOn ties it to SelectedAlarm. Acknowledging
				// needs an outstanding or pending alarm and a manual-ack right value of 1 at the
				// alarm's priority.
				return _AcknowledgeAlarmCommand ??
					   (_AcknowledgeAlarmCommand = new DelegateCommand(p => { HandleAlarm(SelectedAlarm, PendingAlarm.Acknowledge); },
						   p => SelectedAlarm != null && ((SelectedAlarm.Status == DNAAlarmStatus.classOutstanding ||
								   SelectedAlarm.Status == DNAAlarmStatus.classPending) &&
								   PriorityToRight(SelectedAlarm.Priority, UserRights.erAckManual).Value(cache.Profile.Rights) == 1))
					   .ListenOn(this, p => p.SelectedAlarm));
			}
		}

		private DelegateCommand _ClearAlarmCommand;
		public DelegateCommand ClearAlarmCommand
		{
			get
			{
				// Clearing is only offered for acknowledged alarms, and it checks the same
				// priority-specific manual-ack right as acknowledging.
				return _ClearAlarmCommand ??
					   (_ClearAlarmCommand = new DelegateCommand(p => { HandleAlarm(SelectedAlarm, PendingAlarm.Clear); },
						   p => SelectedAlarm != null && (SelectedAlarm.Status == DNAAlarmStatus.classAcknowledged &&
								   PriorityToRight(SelectedAlarm.Priority, UserRights.erAckManual).Value(cache.Profile.Rights) == 1))
					   .ListenOn(this, p => p.SelectedAlarm));
			}
		}

		private DelegateCommand _DismissAlarmCommand;
		public DelegateCommand DismissAlarmCommand
		{
			get
			{
				// Dismiss does not check the alarm's status, only the dismiss right at the alarm's
				// priority.
				return _DismissAlarmCommand ??
					   (_DismissAlarmCommand = new DelegateCommand(p => { HandleAlarm(SelectedAlarm, PendingAlarm.Dismiss); },
						   p => SelectedAlarm != null && PriorityToRight(SelectedAlarm.Priority, UserRights.erAlarmDismiss).Value(cache.Profile.Rights) == 1)
					   .ListenOn(this, p => p.SelectedAlarm));
			}
		}

		/// <summary>
		/// Rights for each priority are consecutive enum values starting at baseRight. Priority 3
		/// gives baseRight+2, priority 15 gives baseRight+14, and 0 or 16 fall back to baseRight
		/// itself.
		/// </summary>
		private UserRights PriorityToRight(int priority, UserRights baseRight)
		{
			if (priority < 1 || priority > 15) return baseRight;
			return (UserRights)((int)baseRight + (priority - 1));
		}

		private void HandleAlarm(DNAFusionAlarm alarm, PendingAlarm pending)
		{
			// A dispatch right value of 1 at this priority means the operator must supply dispatch
			// text. Any other value sends the action straight away with empty text.
			int dispatch = PriorityToRight(alarm.Priority, UserRights.cmdDispatch).Value(ServiceContainer.Resolve<CachedData>().Profile.Rights);
			if (dispatch == 1) 
			{
				if (ServiceContainer.Resolve<CachedData>().SettingBool("Predefined Dispatches"))
				{
					SelectPredfinedDispatches(alarm, pending);
				}
				else 
				{
					EnterDispatchText(alarm, pending);
				}
			}
			else 
			{
				SendPendingAlarm(alarm, pending);
			}
		}

		private void EnterDispatchText(DNAFusionAlarm alarm, PendingAlarm pending) 
		{
			var popup = new AlarmDispatchTextWindow();
			popup.Closed += (s, e) => 
			{
				var viewModel = popup.DataContext as AlarmDispatchTextModel;
				// The action is sent only when the dialog closes with a true result and the
				// expected model. Cancelling sends nothing.
				if (e.DialogResult != null && ((bool)e.DialogResult && viewModel != null)) 
				{
					SendPendingAlarm(alarm, pending, viewModel.DispatchText);
				}
			};
			popup.ShowDialog();
		}

		private void SelectPredfinedDispatches(DNAFusionAlarm alarm, PendingAlarm pending) 
		{
			var popup = new AlarmPredefinedDispatchTextWindow();
			popup.Closed += (s, e) => 
			{
				var viewModel = popup.DataContext as AlarmPredefinedDispatchTextModel;
				// Uses the same acceptance rule as the free-text dialog, but the text comes from
				// the predefined list.
				if (e.DialogResult != null && ((bool)e.DialogResult && viewModel != null)) 
				{
					SendPendingAlarm(alarm, pending, viewModel.DispatchText);
				}
			};
			popup.ShowDialog();
		}

		private void SendPendingAlarm(DNAFusionAlarm alarm, PendingAlarm pending, string dispatchText = "")
		{
			alarm.SendPendingAlarm(ServiceContainer.Resolve<APIKey>(), ServiceContainer.Resolve<Config>().ServiceUrl, pending, dispatchText,

				() => // onSuccess
				{
					// This default message only appears if pending is not one of the three known
					// actions.
					string message = "Pending alarm has been sent.";
					switch (pending) 
					{
						case PendingAlarm.Acknowledge:
							message = "Alarm acknowledgement has been sent.";
							break;
						case PendingAlarm.Clear:
							message = "Clear alarm has been sent.";
							break;
						case PendingAlarm.Dismiss:
							message = "Dismiss alarm has been sent.";
							break;
					}
					// The callbacks may run off the UI thread, so the toast is marshalled through
					// ISynchronizeInvoke.
					Common.ServiceContainer.Resolve<System.ComponentModel.ISynchronizeInvoke>().BeginInvoke(new Action(() => ServiceContainer.Resolve<Toast.Toast>().Success(message)), null);
				},
				ex => // onError
				{
					Common.ServiceContainer.Resolve<System.ComponentModel.ISynchronizeInvoke>().BeginInvoke(new Action(() => ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error sending pending alarm.")), null);
				}, null, default(CancellationToken));
		}
		#endregion

		private void StopPolling() 
		{
			PollActive = false;
			// fStoryBoard is null if polling never started. Removing the handler stops a pending
			// completion from triggering another fetch.
			if (fStoryBoard != null) 
			{
				fStoryBoard.Stop();
				fStoryBoard.Completed -= fStoryBoard_Completed;
			}
		}

		/// <summary>
		/// The list is merged in place instead of being replaced. Example: current {1,2,3} and
		/// incoming {2,4} remove 1 and 3, replace 2 at its index and append 4, giving {2,4}.
		/// </summary>
		public void UpdateAlarms(DNAFusionAlarm[] alarms) 
		{
			// Remove alarms that are no longer current
			Alarms.Where(x => !alarms.Select(p => p.AlarmID).Contains(x.AlarmID)).ToList().ForEach(p => Alarms.Remove(p));

			// Add New Alarms
			// Update Changed Alarms
			foreach (DNAFusionAlarm item in alarms) 
			{
				DNAFusionAlarm found = Alarms.FirstOrDefault(p => p.AlarmID == item.AlarmID);
				if (found == null) 
				{
					Alarms.Add(item);
				}
				else 
				{
					int i = Alarms.IndexOf(found);
					// Assigning by index keeps the alarm's position, so row order and the
					// selection's row are kept.
					Alarms[i] = item;
				}
			}
		}

		private Storyboard fStoryBoard;
		private bool PollActive = false;

		public Duration PollRate()
		{
			// The poll interval is fixed at five seconds.
			int rate = 5;
			return new Duration(TimeSpan.FromSeconds(rate));
		}

		public void StartStatusTimer()
		{
			PollActive = true;
			// The Storyboard has no children and fires Completed once its Duration has passed, so
			// it acts as a one-shot timer.
			fStoryBoard = new Storyboard();
			fStoryBoard.Duration = PollRate();
			fStoryBoard.Completed += fStoryBoard_Completed;
			fStoryBoard.Begin();
		}

		void fStoryBoard_Completed(object sender, EventArgs e)
		{
			UpdateAlarms();
		}

		private async void UpdateAlarms() 
		{
			if (!PollActive) 
			{
				fStoryBoard.Begin();
				return;
			}

			string serviceUrl = ServiceContainer.Resolve<Config>().ServiceUrl;
			// With no service URL it returns without calling Begin, so the timer cycle ends here.
			if (string.IsNullOrEmpty(serviceUrl)) 
				return;

			var wsFF = new FlexV1_HardwareStatus { Url = serviceUrl };
			DNAFusionAlarm[] alarms = null;
			try
			{
				// Failures are ignored. The next tick retries, and the list keeps its last
				// contents.
				alarms = await wsFF.CurrentAlarms(ServiceContainer.Resolve<APIKey>());
			}
			catch (Exception)
			{
			}

			// PollActive is checked again after the await because StopPolling may have run during
			// the request.
			if (alarms != null && PollActive) 
			{
				UpdateAlarms(alarms);
			}
			
			// restart the timer
			if (PollActive) 
				fStoryBoard.Begin();
		}
	}
}
