/*
 * Shows a Telerik window with a paged grid of last-used activity records for one personnel group,
 * fetched from the FlexV1_InfoReady web service. The two-argument constructor ends by calling
 * CreateView. CreateView awaits the total from Count, then builds a virtual collection view whose
 * ItemsLoading event calls the ItemsLoading method for each page. Both service calls share the API
 * key, URL and group captured at construction. On failure they log and display the exception and
 * return no rows instead of throwing. The nested Model is the DataContext; it holds busy and count
 * state plus lazily created commands for the row context menu.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;


namespace PrilaRio.dnaFusion.Silverlight
{
    public partial class InfoReadyLastUsed : RadWindow
    {
        /// <summary>
        /// Group id sent with both service calls. It stays 0 when only the parameterless
        /// constructor runs, because it is readonly and never assigned there.
        /// </summary>
        readonly int _personnelGroup;
        readonly FlexAPI.APIKey _apiKey;
        readonly string _url;
        readonly Model _model;

        /// <summary>
        /// Resolves the API key and service URL from the service container. The two-argument
        /// constructor chains here through this(), so both are set before CreateView runs. Used
        /// alone, this constructor sets no DataContext and loads no data.
        /// </summary>
        public InfoReadyLastUsed()
        {
            InitializeComponent();
            this.Header = "Last Used Activity";
            _apiKey = Common.ServiceContainer.Resolve<FlexAPI.APIKey>();
            _url = Common.ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl;
            _model = new Model();

            // Sets or clears each row's tooltip as the row loads. Clearing it in the else branch
            // means a row element that earlier held a qualifying item does not keep that item's
            // tooltip.
            InfoGridView.RowLoaded += (s, e) =>
            {
                if (e.Row is GridViewHeaderRow || e.Row is GridViewNewRow)
                    return;
                if (e.DataElement == null)
                    return;
                // A data element that is not a DNALastUsed, or one whose UserId is 0, takes the
                // else branch and gets no tooltip.
                var Item = e.DataElement as PrilaRio.dnaFusion.Flex.V1.DNALastUsed;
                if (Item != null && Item.UserId != 0)
                {
                    var content = new PersonnelEventTooltip { DataContext = Item };
                    ToolTipService.SetToolTip(e.Row, content);
                }
                else
                {
                    ToolTipService.SetToolTip(e.Row, null);
                }
            };
        }

        public InfoReadyLastUsed(int personnelGroup, string name) : this()
        {
            // Replaces the plain header set by the chained constructor.
            this.Header = "Last Used Activity - " + name;
            this.DataContext = _model;
            // Only -1 is remapped. For example, -1 becomes 0 in every service call, while 7 is
            // passed through unchanged.
            _personnelGroup = personnelGroup == -1 ? 0 : personnelGroup;
            // CreateView is async void, so this constructor returns before the count arrives and
            // the grid is filled.
            this.CreateView<PrilaRio.dnaFusion.Flex.V1.DNALastUsed>(Count, ItemsLoading);
        }

        /// <summary>
        /// Keeps IsBusy true while the count is awaited. VirtualItemCount sets how many rows the
        /// grid can scroll over, and loadSize sets the page size. For example, with a count of 100
        /// and the default 25, scrolling raises ItemsLoading with StartIndex 0, 25, 50 or 75 as
        /// pages are needed.
        /// </summary>
        protected async void CreateView<T>(Func<Task<int>> itemCount, Func<int, int, Task<T[]>> itemsLoading, int loadSize = 25)
        {
            _model.IsBusy = true;
            var view = new VirtualQueryableCollectionView<T>();
            view.VirtualItemCount = await itemCount();
            view.LoadSize = loadSize;

            // Each request awaits its page and hands it to Load at the requested start index. A
            // failed fetch returns an empty array, so nothing is filled in for that range.
            view.ItemsLoading += async (s, e) => view.Load(e.StartIndex,
                await itemsLoading(e.StartIndex, e.ItemCount));

            InfoGridView.ItemsSource = view;
            // Copies the total into the model so the bound UI can show it. When Count failed, this
            // is 0.
            _model.Count = view.VirtualItemCount;
            _model.IsBusy = false;
        }

        /// <summary>
        /// Creates a new service client for each call, using the shared URL. Any exception is
        /// logged and shown, and 0 is returned, which leaves the grid empty.
        /// </summary>
        private async Task<int> Count()
        {
            try
            {
                var service = new PrilaRio.dnaFusion.Flex.V1.FlexV1_InfoReady { Url = _url };
                return await service.LastUsedCount(_apiKey, _personnelGroup);
            }
            catch (Exception e)
            {
                e.LogAndDisplay();
                return 0;
            }
        }

        /// <summary>
        /// Fetches itemCount records starting at startIndex for the group. It follows the same
        /// pattern as Count, but falls back to an empty array on failure.
        /// </summary>
        private async Task<PrilaRio.dnaFusion.Flex.V1.DNALastUsed[]> ItemsLoading(int startIndex, int itemCount)
        {
            try
            {
                var service = new PrilaRio.dnaFusion.Flex.V1.FlexV1_InfoReady { Url = _url };
                return await service.LastUsed(_apiKey, startIndex, itemCount, _personnelGroup);
            }
            catch (Exception e)
            {
                e.LogAndDisplay();
                return new PrilaRio.dnaFusion.Flex.V1.DNALastUsed[0];
            }
        }


        /// <summary>
        /// Runs the clicked menu item's command with the event source as the parameter. The same
        /// parameter is passed to CanExecute first, so a command whose condition fails does
        /// nothing.
        /// </summary>
        private void RadMenuItem_OnClick(object sender, RadRoutedEventArgs e)
        {
            var source = sender as ICommandSource;
            if (source != null && source.Command != null && source.Command.CanExecute(e.Source))
            {
                source.Command.Execute(e.Source);
            }
        }

        /// <summary>
        /// Each command is built on first access and cached in its field through the
        /// null-coalescing assignment, so later bindings get the same instance.
        /// </summary>
        public class Model : InfoReadyBaseModel
        {
            PrilaRio.dnaFusion.Flex.V1.DelegateCommand _showPersonnelRecordCommand;
            PrilaRio.dnaFusion.Flex.V1.DelegateCommand _ActivateCredentialCommand;
            PrilaRio.dnaFusion.Flex.V1.DelegateCommand _DeactivateCredentialCommand;
            PrilaRio.dnaFusion.Flex.V1.DelegateCommand _traceHistoryByPersonCommand;
            PrilaRio.dnaFusion.Flex.V1.DelegateCommand _traceHistoryByCredentialCommand;
            PrilaRio.dnaFusion.Flex.V1.DelegateCommand _hasAccessToByPersonCommand;

            public PrilaRio.dnaFusion.Flex.V1.DelegateCommand ShowPersonnelRecordCommand
            {
                get
                {
                    return _showPersonnelRecordCommand ?? (_showPersonnelRecordCommand = new PrilaRio.dnaFusion.Flex.V1.DelegateCommand(
                        p =>
                        {
                            // Execute only checks that a DNALastUsed was resolved from the
                            // parameter. The stricter test is in the CanExecute delegate below.
                            var e = this.FromCommandParameter<PrilaRio.dnaFusion.Flex.V1.DNALastUsed>(p);
                            if (e != null)
                                ShowPersonnelRecord(e.UserId);
                        },
                        p =>
                        {
                            var e = this.FromCommandParameter<PrilaRio.dnaFusion.Flex.V1.DNALastUsed>(p);
                            // A record qualifies only when IsCardEvent is true and UserId is not
                            // -1. A UserId of 0 still passes here, although such a row gets no
                            // tooltip.
                            return e != null && e.IsCardEvent == true && e.UserId != -1;
                        }
                        )); }
            }

            public PrilaRio.dnaFusion.Flex.V1.DelegateCommand ActivateCredentialCommand
            {
                get
                {
                    return _ActivateCredentialCommand ?? (_ActivateCredentialCommand = new PrilaRio.dnaFusion.Flex.V1.DelegateCommand(
                        p =>
                        {
                            // The parameter must be a FrameworkElement whose DataContext is a
                            // TypeRecord. The same parameter is then used to resolve the
                            // DNALastUsed record, so both values come from one element.
                            var element = p as FrameworkElement;
                            if (element == null)
                                return;
                            var k = element.DataContext as PrilaRio.dnaFusion.Flex.V1.TypeRecord;
                            if (k == null)
                                return;
                            var e = this.FromCommandParameter<PrilaRio.dnaFusion.Flex.V1.DNALastUsed>(p);
                            // Execute checks IsCardEvent again because it can be invoked without
                            // going through CanExecute.
                            if (e != null && e.IsCardEvent == true)
                                ActivateCredential(e.LegacyCardNumber, k);
                        },
                        p =>
                        {
                            var e = this.FromCommandParameter<PrilaRio.dnaFusion.Flex.V1.DNALastUsed>(p);
                            return e != null && e.IsCardEvent == true;
                        }
                        ));
                }
            }

            public PrilaRio.dnaFusion.Flex.V1.DelegateCommand DeactivateCredentialCommand
            {
                get
                {
                    // Mirrors ActivateCredentialCommand: the same parameter rules and conditions,
                    // but it calls DeactivateCredential.
                    return _DeactivateCredentialCommand ?? (_DeactivateCredentialCommand = new PrilaRio.dnaFusion.Flex.V1.DelegateCommand(
                        p =>
                        {
                            var element = p as FrameworkElement;
                            if (element == null)
                                return;
                            var k = element.DataContext as PrilaRio.dnaFusion.Flex.V1.TypeRecord;
                            if (k == null)
                                return;
                            var e = this.FromCommandParameter<PrilaRio.dnaFusion.Flex.V1.DNALastUsed>(p);
                            if (e != null && e.IsCardEvent == true)
                                DeactivateCredential(e.LegacyCardNumber, k);
                        },
                        p =>
                        {
                            var e = this.FromCommandParameter<PrilaRio.dnaFusion.Flex.V1.DNALastUsed>(p);
                            return e != null && e.IsCardEvent == true;
                        }
                        ));
                }
            }

            public PrilaRio.dnaFusion.Flex.V1.DelegateCommand TraceHistoryByPersonCommand
            {
                get
                {
                    return _traceHistoryByPersonCommand ?? (_traceHistoryByPersonCommand = new PrilaRio.dnaFusion.Flex.V1.DelegateCommand(
                        p =>
                        {
                            var e = this.FromCommandParameter<PrilaRio.dnaFusion.Flex.V1.DNALastUsed>(p);
                            if (e != null)
                            {
                                // Every execution opens a new trace-history window for the
                                // record's user. Open windows are not reused.
                                var window = new InfoReadyPersonnelTraceHistory(e.UserId, e.LastNameFirstFullName);
                                window.Show();
                            }
                        },
                        p =>
                        {
                            var e = this.FromCommandParameter<PrilaRio.dnaFusion.Flex.V1.DNALastUsed>(p);
                            return e != null && e.IsCardEvent == true;
                        }
                        ));
                }
            }

            public PrilaRio.dnaFusion.Flex.V1.DelegateCommand TraceHistoryByCredentialCommand
            {
                get
                {
                    return _traceHistoryByCredentialCommand ?? (_traceHistoryByCredentialCommand = new PrilaRio.dnaFusion.Flex.V1.DelegateCommand(
                        p =>
                        {
                            var e = this.FromCommandParameter<PrilaRio.dnaFusion.Flex.V1.DNALastUsed>(p);
                            if (e != null)
                            {
                                // Traces by the record's legacy card number instead of by user,
                                // and opens a new window each time.
                                var window = new InfoReadyLegacyCredentialTraceHistory(e.LegacyCardNumber);
                                window.Show();
                            }
                        },
                        p =>
                        {
                            var e = this.FromCommandParameter<PrilaRio.dnaFusion.Flex.V1.DNALastUsed>(p);
                            return e != null && e.IsCardEvent == true;
                        }
                        ));
                }
            }

            public PrilaRio.dnaFusion.Flex.V1.DelegateCommand HasAccessToByPersonCommand
            {
                get
                {
                    return _hasAccessToByPersonCommand ?? (_hasAccessToByPersonCommand = new PrilaRio.dnaFusion.Flex.V1.DelegateCommand(
                        p =>
                        {
                            var e = this.FromCommandParameter<PrilaRio.dnaFusion.Flex.V1.DNALastUsed>(p);
                            if (e != null)
                            {
                                // Opens a new has-access-to window for the record's user and name.
                                // It is enabled under the same card-event condition as the other
                                // trace commands.
                                var window = new InfoReadyHasAccessToByPersonnel(e.UserId, e.LastNameFirstFullName);
                                window.Show();
                            }
                        },
                        p =>
                        {
                            var e = this.FromCommandParameter<PrilaRio.dnaFusion.Flex.V1.DNALastUsed>(p);
                            return e != null && e.IsCardEvent == true;
                        }
                        ));
                }
            }
        }
    }
}
