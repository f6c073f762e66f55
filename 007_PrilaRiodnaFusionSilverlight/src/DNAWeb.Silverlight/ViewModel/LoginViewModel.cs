/*
 * Drives the sign-in screen and the logged-in session's idle timeout. A login attempt registers a
 * fresh API key, sends the username and password through an XML-RPC validate call, and on success
 * builds the operator profile into the shared cache and starts loading data. When loading
 * finishes, it hooks keyboard and mouse-button events on the root visual and starts a one-minute
 * idle timer, and each of those inputs moves the inactivity timestamp while the login is valid. A
 * tick that finds the session idle shows a timeout toast: a click on it resumes the session, and
 * letting it time out logs out. Login state changes are published on the messenger hub, and the
 * remember-username choice and the stored name live in isolated storage settings.
 */
namespace PrilaRio.dnaFusion.Silverlight
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.IO.IsolatedStorage;
    using System.Linq;
    using System.Threading;
    using Common;
    using CookComputing.XmlRpc;
    using FlexAPI;
    using FlexAPI.ViewModels;
    using PrilaRio.dnaFusion.Flex.V1;
    using PrilaRio.dnaFusion.Operators;
    using PrilaRio.dnaFusion.Silverlight.Messages;
    using PrilaRio.SoftwareProtection;
    using TinyMessenger;
    using ToastTimeoutNotification = Toast.ToastTimeoutNotification;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;
    using Telerik.Windows.Controls;
    using System.Security;
    using System.Windows.Input;

    public class LoginViewModel : ViewModelBase
    {
        #region Fields

        private string _username;
        private bool _resetCache;
        /// <summary>
        /// Set once and never cleared, so the root visual handlers are added on the first completed
        /// login only, even across later logouts and logins.
        /// </summary>
        private bool _attached;
        /// <summary>
        /// A new source is created for each attempt, and its token is handed to the validate call.
        /// </summary>
        private CancellationTokenSource _cancellationToken;
        private bool _isValid;
        private string _busyContent;
        private DelegateCommand _attemptLoginCommand;
        private DelegateCommand _logoutCommand;
        /// <summary>
        /// 14 minutes plus 30 seconds is 870 seconds, the same value TimeoutBySetting returns for a
        /// 15-minute setting.
        /// </summary>
        private TimeSpan _autoLogoutTime = TimeSpan.FromMinutes(14).Add(TimeSpan.FromSeconds(30)); // default timeout of 15 min but give 30 seconds for server to respond in case they have some policy
        /// <summary>
        /// Time of the last recorded activity, which IsInactive measures against; it moves only on
        /// a successful login or on input while the login is valid.
        /// </summary>
        private DateTime _dateInactive = DateTime.Now;
        /// <summary>
        /// Ticks every 60 seconds, so the timeout prompt can appear up to a minute after the idle
        /// limit passes; it runs only after data loading completes and stops on the prompt or on
        /// logout.
        /// </summary>
        private readonly DispatcherTimer _idleTimer;

        #endregion

        #region Constructors

        public LoginViewModel()
        {
            _username = string.Empty;

            _idleTimer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(60) };
            _idleTimer.Tick += idleTimer_Tick;

            // Setting Username here, rather than the field, runs validation so the login command
            // starts in the right state.
            if (RememberUsername)
            {
                Username = StoredUsername;
            }
        }

        #endregion

        #region Properties

        public string Username
        {
            get { return _username; }

            set
            {
                _username = value;
                // Validation runs before the change notification, so AttemptLoginCommand, which
                // listens on Username, re-queries CanExecute against the current validity.
                Validate();
                OnPropertyChanged("Username");
            }
        }

        public bool ResetCache
        {
            get { return _resetCache; }
            set { _resetCache = value; RaisePropertyChanged("ResetCache"); }
        }


        public bool RememberUsername
        {
            // A missing key reads as false; a stored value must be a bool or the cast throws.
            get { return IsolatedStorageSettings.ApplicationSettings.Contains("RememberUsername") && (bool)IsolatedStorageSettings.ApplicationSettings["RememberUsername"]; }
            set { IsolatedStorageSettings.ApplicationSettings["RememberUsername"] = value; }
        }

        public string StoredUsername
        {
            // A missing key yields an empty string.
            get { return IsolatedStorageSettings.ApplicationSettings.Contains("Username") ? (string)IsolatedStorageSettings.ApplicationSettings["Username"] : string.Empty; }
            set { IsolatedStorageSettings.ApplicationSettings["Username"] = value; }
        }

        void AttachEvents()
        {
            if (!_attached)
            {
                _attached = true;
                // Subscriptions are posted through ISynchronizeInvoke, the same route this class
                // uses for all its other UI work.
                ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() =>
                    {
                        Application.Current.RootVisual.KeyDown += RootVisual_KeyDown;
                        Application.Current.RootVisual.MouseLeftButtonDown += RootVisual_MouseButtonDown;
                        Application.Current.RootVisual.MouseRightButtonDown += RootVisual_MouseButtonDown;
                    }), null);

            }

        }

        void RootVisual_MouseButtonDown(object sender, MouseButtonEventArgs e)
        {
            ResetInactiveTime();
        }



        void RootVisual_KeyDown(object sender, KeyEventArgs e)
        {
            ResetInactiveTime();
        }

        void RootVisual_MouseMove(object sender, MouseEventArgs e)
        {
            ResetInactiveTime();
        }


        /// <summary>
        /// For example, with the default 14:30 limit and last activity at 10:00:00, this turns true
        /// from 10:14:31 onward.
        /// </summary>
        public bool IsInactive
        {
            get
            {
                var timeDiff = DateTime.Now - _dateInactive;
                var isInactive = timeDiff > _autoLogoutTime;

                return isInactive;
            }
        }

        public bool IsLoginValid
        {
            get { return _isValid; }
            set
            {
                // Repeated sets of the same value do nothing; the message is published before the
                // field changes, so it carries both the old and the new state.
                if (_isValid != value)
                {
                    ServiceContainer.Resolve<TinyMessengerHub>().Publish(new LoginStateChanged(_isValid, value, this));
                    _isValid = value;
                    RaisePropertyChanged("IsLoginValid");
                }
            }
        }

        public string BusyContent
        {
            get { return _busyContent; }

            set
            {
                if (_busyContent != value)
                {
                    _busyContent = value;
                    RaisePropertyChanged("BusyContent");
                }
            }
        }
        #endregion Properties


        public void ResetInactiveTime()
        {
            // Input on the login screen leaves the timestamp alone; a successful login sets it
            // directly instead.
            if (IsLoginValid)
            {
                _dateInactive = DateTime.Now;
            }
        }

        #region Methods

        protected override void Validate()
        {
            // A null or empty username is flagged with this message.
            ValidateProperty(() => string.IsNullOrEmpty(_username),
                             "Please enter a username.");

            base.Validate();
        }

        #endregion


        public DelegateCommand AttemptLoginCommand
        {
            get
            {
                // Created lazily. It can run only when the view model is valid, not busy, and the
                // parameter is a PasswordBox, and it is re-evaluated whenever Username or IsBusy
                // changes.
                return _attemptLoginCommand ??
                       (_attemptLoginCommand =
                        new DelegateCommand(
                            p => AttemptLogin(p as PasswordBox),
                            p => IsValid && !IsBusy && p is PasswordBox).
                           ListenOn<LoginViewModel, string>(this, p => p.Username).
                           ListenOn<LoginViewModel, bool>(this, p => p.IsBusy));
            }
        }

        [Profile(ProfileLevel.Debug)]
        private void AttemptLogin(PasswordBox passwordBox)
        {
            // Reached when the command parameter did not cast to a PasswordBox.
            if (passwordBox == null)
            {
                ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() => ServiceContainer.Resolve<Toast.Toast>().Error("Error connecting to password control")), null);
                return;
            }
            SiAuto.Main.LogDebug("Creating initial API Key");
            // The key is registered before the call, so the Resolve<APIKey> handed to data loading
            // later gets this same key; each attempt registers a new one.
            var key = new APIKey
            {
                Operator = Username
            };
            ServiceContainer.Register(key);
            SiAuto.Main.LogString(Gurock.SmartInspect.Level.Debug, "API Key", key.ToString());

            var service = new FlexV1_Operator
            {
                Url = ServiceContainer.Resolve<Config>().ServiceUrl
            };

            try
            {
                // IsBusy is cleared on each failure path in the callback and in the catch below.
                IsBusy = true;
                _cancellationToken = new CancellationTokenSource();
                service.BeginValidate(key.ToString(), Username, passwordBox.Password ?? string.Empty, lAsyncResult =>
                {
                    try
                    {
                        // A call aborted by the user ends the callback with no message.
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            return; // user canceled call
                        }

                        var exception = ((XmlRpcAsyncResult)lAsyncResult).Exception;
                        if (exception != null)
                        {
                            SiAuto.Main.LogException(exception);

                            // A SecurityException here is reported as missing cross-domain access
                            // policy files on the server.
                            if (exception is SecurityException)
                            {
                                ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() =>
                                        ServiceContainer.Resolve<Toast.Toast>().Error("Client access and domain policies are missing from the server.", "CORS Error")), null);

                            }
                            else
                            {
                                ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() => ServiceContainer.Resolve<Toast.Toast>().Error(exception.Message, "Error connecting to the server.")), null);
                            }
                            IsBusy = false;
                            return;
                        }

                        // EndValidate runs only after any transport exception has been handled
                        // above.
                        var loginResult = service.EndValidate(lAsyncResult);
                        SiAuto.Main.LogMessage(loginResult.Message);
                        SiAuto.Main.LogBool("Value", loginResult.Valid);

                        if (loginResult.Valid)
                        {
                            // Set inactive datetime to now
                            _dateInactive = DateTime.Now;

                            // With remember turned off, the stored name is overwritten with an
                            // empty string, so the next start shows a blank username.
                            StoredUsername = RememberUsername ? Username : string.Empty;

                            ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() =>
                                {
                                    // The password box is cleared on the UI route once the server
                                    // accepts the credentials.
                                    passwordBox.Password = string.Empty;
                                    ServiceContainer.Resolve<Toast.Toast>().Success("Login was successful");
                                }), null);

                            System.Console.WriteLine("Login valid");
                            var cache = ServiceContainer.Resolve<CachedData>();
                            cache.Profile = new OperatorProfile(
                                loginResult.Profile,
                                loginResult.Rights,
                                (AdminLevel)loginResult.Level,
                                loginResult.Tenants == null ? null : loginResult.Tenants.Select(p => new Tenant // for some reason you can't cast all of a sudden
                                {
                                    Description = p.Description,
                                    Group = p.Group,
                                    ID = p.ID,
                                    Name = p.Name
                                }).ToArray(),
                                loginResult.ControllerRights);

                            // A one-shot request: the cache is purged once, then the flag clears
                            // itself.
                            if (ResetCache)
                            {
                                cache.Purge();
                                ResetCache = false;
                            }


                            // Progress text from loading feeds BusyContent; the final callback
                            // completes the login, so IsLoginValid turns true only after the data
                            // has loaded.
                            cache.StartLoadingData(ServiceContainer.Resolve<APIKey>(), ServiceContainer.Resolve<Config>().ServiceUrl, ExceptionHandling.LogAndDisplay, p => BusyContent = p, () =>
                                {
                                    AttachEvents();
                                    var p = ServiceContainer.Resolve<DNAFusion>();
                                    // The override counts only when the custom option holds
                                    // exactly the string "True".
                                    var checkForOverride = p.CustomOptions.ContainsKey("DNAWebDisableSecurity") && p.CustomOptions["DNAWebDisableSecurity"] == "True";
                                    if (checkForOverride)
                                    {
                                        // When the override is on and the disable setting is true,
                                        // the idle timer is never started, so the session does not
                                        // time out.
                                        if (!cache.SettingBool("DNAWeb Disable Session Security Timeout"))
                                        {
                                            var stg1 = string.Format("DNAWeb Ignore Security Timeout For Operator {0}", Username);
                                            var stg2 = string.Format("DNAWeb Ignore Security Timeout For Profile {0}", loginResult.Profile);

                                            // A per-operator setting takes priority over a
                                            // per-profile one; if neither exists, the current
                                            // auto-logout time stays.
                                            if (cache.HasSetting(stg1))
                                            {
                                                _autoLogoutTime = TimeoutBySetting(cache, stg1, 15);
                                            }
                                            else if (cache.HasSetting(stg2))
                                            {
                                                _autoLogoutTime = TimeoutBySetting(cache, stg2, 15);
                                            }
                                            ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() =>
                                            {
                                                _idleTimer.Start();
                                            }), null);
                                        }
                                    }
                                    else
                                    {
                                        ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() =>
                                        {
                                            _idleTimer.Start();
                                        }), null);
                                    }

                                    // Set after the profile and cache are ready, so
                                    // LoginStateChanged subscribers see loaded data.
                                    IsLoginValid = true;
                                    IsBusy = false;
                                }
                            );

                        }
                        else
                        {
                            // A rejected login shows the server's message and leaves the user on
                            // the login screen.
                            ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() => ServiceContainer.Resolve<Toast.Toast>().Error(loginResult.Message)), null);
                            IsLoginValid = false;
                            IsBusy = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception while handling the response resets both flags, so the
                        // login command becomes usable again.
                        IsLoginValid = false;
                        IsBusy = false;

                        ExceptionHandling.LogAndDisplay(ex);
                    }
                }, null, _cancellationToken.Token);
            }
            catch (XmlRpcMissingUrl ex)
            {
                IsBusy = false;
                ExceptionHandling.LogAndDisplay(ex);
            }
        }

        /// <summary>
        /// Values outside 5 to 120 minutes fall back to a fixed 15, not to defaultValue, which is
        /// used only when the setting is absent. The result is N−1 minutes plus 30 seconds: 30
        /// gives 29:30, while 3 or 200 give 14:30.
        /// </summary>
        TimeSpan TimeoutBySetting(CachedData cache, string key, int defaultValue)
        {
            var timeout = cache.SettingInt(key, defaultValue);
            if (timeout < 5)
            {
                timeout = 15;
            }
            if (timeout > TimeSpan.FromHours(2).TotalMinutes)
            {
                timeout = 15;
            }
            return TimeSpan.FromMinutes(timeout - 1).Add(TimeSpan.FromSeconds(30));
        }

        public void Logout()
        {
            // The cache is reset and the companion stopped before the state change is published,
            // and the timer stops last.
            ServiceContainer.Resolve<CachedData>().Reset(true);
            ServiceContainer.Resolve<MainPageModel>().StopCompanion();
            IsLoginValid = false;
            _idleTimer.Stop();
        }

        public DelegateCommand LogoutCommand
        {
            get
            {
                // Enabled only while logged in, and re-evaluated when IsLoginValid changes.
                return _logoutCommand ??
                       (_logoutCommand = new DelegateCommand(p => Logout(), p => IsLoginValid).
                           ListenOn<LoginViewModel, bool>(this, p => p.IsLoginValid));
            }
        }

        private void idleTimer_Tick(object sender, EventArgs e)
        {


            // Ticks do nothing until the user is logged in and past the idle limit.
            if (!IsLoginValid || !IsInactive)
            {
                return;
            }

            // Stopping here keeps further ticks from stacking extra prompts while the toast is
            // showing.
            _idleTimer.Stop();

            var notification = new ToastTimeoutNotification(ServiceContainer.Resolve<Toast.Toast>());

            notification.SetAnyHandler(h => notification.Clicked += h, h => notification.Clicked -= h,
                                       (s, args) =>
                                           {
                                               // The timestamp is reset before restarting, so the
                                               // next tick does not find the session idle again
                                               // straight away.
                                               ResetInactiveTime();
                                               _idleTimer.Start();
                                           }
                );

            // If the toast times out with no click, the session is logged out.
            notification.SetAnyHandler(h => notification.Timeout += h, h => notification.Timeout -= h, (s, args) => Logout());

            notification.Show();
        }
    }
}
