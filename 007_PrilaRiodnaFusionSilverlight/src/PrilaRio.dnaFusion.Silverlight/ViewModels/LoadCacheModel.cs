/*
 * Shows a busy notification while the shared cached data is purged and reloaded. Building the
 * model starts the work at once: it marks itself busy, purges the cache, then starts loading with
 * callbacks for errors, progress text and completion. Progress and completion updates are posted
 * through the dispatcher passed in, so bound properties change on that dispatcher's thread. Each
 * setter raises a change notification only when the value actually differs.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using FlexAPI.ViewModels;
using Toast;
using Common;
using FlexAPI;

namespace PrilaRio.dnaFusion.Silverlight
{
    /// <summary>
    /// A view model that clears and reloads the cached data.
    /// </summary>
    public class LoadCacheModel : ViewModelBase
    {
        ToastNotificationStates _State;
        string _BusyContent;
        bool _IsIndeterminate;
        bool _TapToDismiss;

        /// <summary>
        /// Constructs a LoadCacheModel.
        /// </summary>
        /// <param name="dispatcher">The dispatcher that executes this code.</param>
        public LoadCacheModel(System.Windows.Threading.Dispatcher dispatcher)
        {
            State = ToastNotificationStates.Busy;

            // Stays busy until the completion callback clears IsBusy; IsIndeterminate is never
            // reset in this class.
            IsBusy = true;
            IsIndeterminate = true;

            BusyContent = "Clearing cache.";

            State = ToastNotificationStates.Busy;
            // Stays false so the notification cannot be dismissed mid-load; only the completion
            // callback sets it to true.
            TapToDismiss = false;

            var cachedData = ServiceContainer.Resolve<CachedData>();

            // The purge runs before loading starts, and its errors are logged and displayed rather
            // than stopping the constructor.
            cachedData.Purge(ex => ExceptionHandling.LogAndDisplay(ex), true);

            // The callbacks follow the key, service URL and flag in order: error handler, progress
            // text, then completion.
            cachedData.StartLoadingData(ServiceContainer.Resolve<APIKey>(), ServiceContainer.Resolve<Config>().ServiceUrl, true,
                ex => ExceptionHandling.LogAndDisplay(ex),
                s =>
                {
                    // Each progress string replaces BusyContent through a queued BeginInvoke, so
                    // the loader is not blocked waiting for the update.
                    dispatcher.BeginInvoke(() =>
                        {
                            BusyContent = s;
                        });
                },
                () =>
                {
                    dispatcher.BeginInvoke(() =>
                        {
                            // On completion, the notification switches to Complete with a final
                            // message, drops busy and allows dismissal.
                            State = ToastNotificationStates.Complete;
                            BusyContent = "Finished loading.";
                            IsBusy = false;
                            TapToDismiss = true;
                        });
                });
        }

        #region properties

        /// <summary>
        /// Gets or sets the notification state.
        /// </summary>
        public ToastNotificationStates State
        {
            get
            {
                return _State;
            }
            set
            {
                // Equal values return early, so repeated assignments raise no notification.
                if (_State != value)
                {
                    _State = value;
                    RaisePropertyChanged("State");
                }
            }
        }

        /// <summary>
        /// Gets or sets the content to be displayed while busy.
        /// </summary>
        public string BusyContent
        {
            get
            {
                return _BusyContent;
            }
            set
            {
                if (_BusyContent != value)
                {
                    _BusyContent = value;
                    RaisePropertyChanged("BusyContent");
                }
            }
        }

        /// <summary>
        /// Gets or sets if the busy status should be indeterminate.
        /// </summary>
        public bool IsIndeterminate
        {
            get
            {
                return _IsIndeterminate;
            }
            set
            {
                if (_IsIndeterminate != value)
                {
                    _IsIndeterminate = value;
                    RaisePropertyChanged("IsIndeterminate");
                }
            }
        }

        /// <summary>
        /// Gets or sets if the notification should be dismissed on a tap.
        /// </summary>
        public bool TapToDismiss
        {
            get
            {
                return _TapToDismiss;
            }
            set
            {
                if (_TapToDismiss != value)
                {
                    _TapToDismiss = value;
                    RaisePropertyChanged("TapToDismiss");
                }
            }
        }

        #endregion properties
    }
}
