/*
 * Connects a Silverlight view model to a companion service at a fixed localhost URL, sending each
 * call through a RemObjects async proxy on a newly built channel. ConnectToCompanion pings first
 * and, only if that succeeds, gives the shared event receiver a channel, registers this object as
 * its ICompanionEventSink and starts Init. Init sends the server, operator and badging flag, then
 * starts a storyboard-timed ping loop every 30 seconds. UseCompanionApp and BadgingStation are
 * stored in isolated storage, and BadgingStation changes are also sent to the companion. OnBadging
 * callbacks update BadgingIsValid and queue toasts on the dispatcher.
 */
using System;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Common;
using FlexAPI;
using FlexAPI.ViewModels;
using Gurock.SmartInspect;
using Toast;
using RemObjects.SDK;
using WinInetHttpClientChannel = RemObjects.SDK.WinInetHttpClientChannel;
using PrilaRio.dnaFusion.Flex.Companion;

namespace PrilaRio.dnaFusion.Silverlight.Companion
{
    public class Companion : ViewModelBase, ICompanionEventSink, IROEventSink
    {
        /// <summary>
        /// Created once in the static constructor and shared by every instance for logging.
        /// </summary>
        private static readonly Gurock.SmartInspect.Session Session;

        private EventReceiver _eventReceiver;

        private IMessage _message;
        /// <summary>
        /// Every read builds a new channel with its own exception handler, so each proxy and each
        /// receiver reassignment gets a separate channel object.
        /// </summary>
        public WinInetHttpClientChannel Channel
        {
            get
            {
                var channel = new WinInetHttpClientChannel { TargetUrl = _url };

                channel.OnException += _channel_OnException;

                return channel;
            }
        }


        public IMessage Message
        {
            get { return _message; }
        }


        private static string _url = "http://localhost:47296/bin";
        /// <summary>
        /// Generated once per application run and used as the ClientID in every instance's message.
        /// </summary>
        private static readonly Guid ConnectionId = Guid.NewGuid();

        /// <summary>
        /// Runs before any instance exists, so the session and the TypeManager assembly list are
        /// ready before the first proxy call.
        /// </summary>
        static Companion()
        {
            Session = SiAuto.Si.AddSession("Companion", true);
            RegisterAssemblies();
        }

        private void _channel_OnException(object sender, RemObjects.SDK.RequestExceptionEventArgs e)
        {
            Session.LogException(e.Exception);
        }

        public Companion()
        {
            _message = new BinMessage { ClientID = ConnectionId };
            // The receiver starts without a channel and only polls once ConnectToCompanion assigns
            // one; its polling interval ranges from 500 to 10000 ms.
            _eventReceiver = new EventReceiver
            {
                Message = Message,
                MinimumPollInterval = 500,
                MaximumPollInterval = 10000
            };
            _eventReceiver.OnPollException += _eventReceiver_OnPollException;
        }

        /// <summary>
        /// After logging, setting the channel to null and then to a fresh Channel on the dispatcher
        /// replaces the channel whose poll failed.
        /// </summary>
        private void _eventReceiver_OnPollException(object sender, ExceptionEventArgs e)
        {
            Session.LogException(e.Exception);
            var dispatcher = ServiceContainer.Resolve<ISynchronizeInvoke>();
            dispatcher.BeginInvoke(new Action(() =>
            {
                _eventReceiver.Channel = null;
                _eventReceiver.Channel = Channel;
            }), null);
        }

        /// <summary>
        /// Returns a separate receiver owned by the caller, polling every 100 to 250 ms; if no
        /// message is passed, a new BinMessage without the shared ClientID is used, and errors go
        /// to SiAuto.Main instead of Session.
        /// </summary>
        public EventReceiver CreateEventReceiver(IMessage message = null)
        {
            var eventReceiver = new EventReceiver
            {
                Channel = Channel,
                Message = message ?? new BinMessage(),
                MinimumPollInterval = 100,
                MaximumPollInterval = 250
            };
            eventReceiver.OnPollException += (s, e) =>
            {
                SiAuto.Main.LogException(e.Exception);
            };
            return eventReceiver;
        }

        public void RegisterEventHandler(object handler, Type eventType)
        {
            _eventReceiver.RegisterEventHandler(handler, eventType);
        }

        public void UnregisterEventHandler(object handler)
        {
            _eventReceiver.UnregisterEventHandler(handler);
        }

        /// <summary>
        /// Because this is async void and not awaited by ConnectToCompanion, errors are handled
        /// here, and the ping timer starts only after InitAsync returns without throwing.
        /// </summary>
        private async void Init()
        {
            var server = ServiceContainer.Resolve<Config>().FlexAPI;
            var oper = ServiceContainer.Resolve<APIKey>();
            try
            {
                var proxy = new FlexCompanion_AsyncProxy(_message, Channel);

                var result = await proxy.InitAsync(server, oper.ToString(), oper.Operator, BadgingStation);
                Session.LogBool("Init Result", result);
                StartTimer();
            }
            catch (Exception ex)
            {
                Javascript.Write(ex.Message);
                Session.LogException(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Stops the ping loop and detaches the channel before the receiver itself is disposed.
            if (disposing)
            {
                StopPolling();
                _eventReceiver.Channel = null;
                _eventReceiver.Dispose();
            }
            base.Dispose(disposing);
        }


        public bool UseCompanionApp
        {
            get
            {
                var s = IsolatedStorageSettings.ApplicationSettings;
                // A missing key reads as false.
                return s.Contains("UseCompanionApp") && (bool)s["UseCompanionApp"];
            }
            set
            {
                IsolatedStorageSettings.ApplicationSettings["UseCompanionApp"] = value;
                RaisePropertyChanged("UseCompanionApp");
            }
        }

        private bool _badgingIsValid;
        public bool BadgingIsValid
        {
            get { return _badgingIsValid; }
            set
            {
                // Assigning the current value raises no PropertyChanged.
                if (_badgingIsValid == value) return;
                _badgingIsValid = value;
                RaisePropertyChanged("BadgingIsValid");
            }
        }

        public bool BadgingStation
        {
            get
            {
                var s = IsolatedStorageSettings.ApplicationSettings;
                return s.Contains("BadgingStation") && (bool)s["BadgingStation"];
            }
            set
            {
                var s = IsolatedStorageSettings.ApplicationSettings;
                // Returns early only when a stored value equals the new one, so the first
                // assignment of false with no stored key still saves false and calls
                // SetCompanionBadging(false).
                if (s.Contains("BadgingStation") && (bool)s["BadgingStation"] == value) return;
                s["BadgingStation"] = value;
                // Switching the station off also clears BadgingIsValid, which raises its own
                // change notification.
                if (!value && BadgingIsValid)
                {
                    BadgingIsValid = false;
                }
                // Not awaited, so the setting is saved and the change is announced even when the
                // companion call later fails and ShowError runs.
                SetCompanionBadging(value);
                RaisePropertyChanged("BadgingStation");
            }
        }

        private async void SetCompanionBadging(bool value)
        {
            try
            {
                var proxy = new FlexCompanion_AsyncProxy(_message, Channel);
                await proxy.BadgingStationAsync(value);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }
        /// <summary>
        /// After showing the error, a failure returns an empty string instead of throwing.
        /// </summary>
        public async Task<string> CompanionVersion()
        {
            try
            {
                var proxy = new FlexCompanion_AsyncProxy(_message, Channel);

                return await proxy.VersionAsync();
            }
            catch (Exception ex)
            {
                ShowError(ex);
                return string.Empty;
            }
        }

        public async void OpenCommanion()
        {
            try
            {
                // Raises a change for UseCompanionApp so bindings re-read the stored setting
                // before the companion is asked to show its window.
                RaisePropertyChanged("UseCompanionApp");
                var proxy = new FlexCompanion_AsyncProxy(_message, Channel);
                await proxy.ShowWindowAsync();
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        public static void RegisterAssemblies()
        {
            // Each call adds these assemblies to TypeManager.TypeAssemblies, and the static
            // constructor makes that call once.
            TypeManager.TypeAssemblies.Add(typeof(BaseDnaStruct).Assembly);
            TypeManager.TypeAssemblies.Add(typeof(DNAPerson).Assembly);
            TypeManager.TypeAssemblies.Add(typeof(DNACredential).Assembly);
            TypeManager.TypeAssemblies.Add(typeof(DNACompanyInfo).Assembly);
            TypeManager.TypeAssemblies.Add(typeof(BioscryptResult).Assembly);
            TypeManager.TypeAssemblies.Add(typeof(BadgeTemplate).Assembly);
            TypeManager.TypeAssemblies.Add(typeof(SmartCardData).Assembly);
            TypeManager.TypeAssemblies.Add(typeof(ProxCardData).Assembly);

        }

        private System.Windows.Media.Animation.Storyboard _fStoryBoard;
        /// <summary>
        /// Clearing the flag first lets a ping that is still running skip its restart;
        /// unsubscribing stops a finished storyboard from starting another ping.
        /// </summary>
        private void StopPolling()
        {
            _pollActive = false;
            if (_fStoryBoard == null) return;
            _fStoryBoard.Stop();
            _fStoryBoard.Completed -= fStoryBoard_Completed;
        }
        public Duration PollRate()
        {
            // A fixed 30-second interval.
            return new Duration(TimeSpan.FromSeconds(30));
        }
        /// <summary>
        /// The storyboard has no animations, so it works only as a timer whose Completed event
        /// fires after PollRate.
        /// </summary>
        public void StartTimer()
        {
            _pollActive = true;
            _fStoryBoard = new System.Windows.Media.Animation.Storyboard
            {
                Duration = PollRate()
            };
            _fStoryBoard.Completed += fStoryBoard_Completed;
            _fStoryBoard.Begin();

        }

        private void fStoryBoard_Completed(object sender, EventArgs e)
        {
            StoryboardPing();
        }
        private bool _pollActive = false;
        private async void StoryboardPing()
        {
            // The ping result is ignored, so the loop keeps going while the companion is
            // unreachable.
            if (_pollActive)
            {
                var result = await Ping();
                // Checked again after the await because StopPolling may have run while the ping
                // was in flight.
                if (_pollActive)
                {
                    _fStoryBoard.Begin();
                }
            }
            else
            {
                _fStoryBoard.Begin();
            }
        }

        /// <summary>
        /// Never throws: any failure is logged and reported as false.
        /// </summary>
        private async Task<bool> Ping()
        {
            var proxy = new FlexCompanion_AsyncProxy(_message, Channel);
            try
            {
                await proxy.PingAsync();
                return true;
            }
            catch (Exception ex)
            {
                Session.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns the ping result immediately; when it is true, Init is still running in the
        /// background.
        /// </summary>
        public async Task<bool> ConnectToCompanion()
        {
            RaisePropertyChanged("UseCompanionApp");
            var connected = await Ping();
            if (connected)
            {
                _eventReceiver.Channel = Channel;
                RegisterEventHandler(this, typeof(ICompanionEventSink));
                Init();
            }
            return connected;
        }

        /// <summary>
        /// Undoes ConnectToCompanion: removes this sink, drops the receiver's channel and stops the
        /// ping loop.
        /// </summary>
        public void DisconnectFromCompanion()
        {
            RaisePropertyChanged("UseCompanionApp");
            UnregisterEventHandler(this);
            _eventReceiver.Channel = null;
            StopPolling();
        }

        /// <summary>
        /// Each step has its own try, so a failure while displaying the error still lets
        /// Javascript.Write run, and neither failure reaches the caller.
        /// </summary>
        public void ShowError(Exception ex)
        {
            try
            {
                ExceptionHandling.LogAndDisplay(ex);
            }
            catch (Exception)
            {
            }
            try
            {
                Javascript.Write(ex.Message);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The info toast appears only when a license arrives while BadgingIsValid is false, so
        /// repeated true callbacks show it once; every false callback shows the warning, and
        /// BadgingIsValid is updated on the calling thread while the toasts are queued on the
        /// dispatcher.
        /// </summary>
        public void OnBadging(bool isBadgingLicenseAvailable)
        {
            SiAuto.Main.EnterMethod(this, "OnBadging");
            try
            {
                SiAuto.Main.LogBool("IsBadgingLicenseAvailable", isBadgingLicenseAvailable);
                var dispatcher = ServiceContainer.Resolve<ISynchronizeInvoke>();
                var toast = ServiceContainer.Resolve<Toast.Toast>();
                if (!BadgingIsValid)
                {
                    if (isBadgingLicenseAvailable)
                    {
                        dispatcher.BeginInvoke(new Action(() =>
                        {
                            toast.Info("Badging license is available and is assigned to this session", "Badging License");
                        }), null);
                    }
                }
                BadgingIsValid = isBadgingLicenseAvailable;
                if (!isBadgingLicenseAvailable)
                {
                    dispatcher.BeginInvoke(new Action(() =>
                    {
                        toast.Warning("Maximum badging license has been reached.\r\nYou will be unable to print badges.", "Badging License");
                    }), null);
                }
            }
            finally
            {
                SiAuto.Main.LeaveMethod(this, "OnBadging");
            }
        }
    }
}
