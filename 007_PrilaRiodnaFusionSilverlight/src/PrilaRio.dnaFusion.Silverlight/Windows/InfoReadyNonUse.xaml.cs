namespace PrilaRio.dnaFusion.Silverlight
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;

    using Common;
    using Common.Silverlight;

    using Telerik.Windows;
    using Telerik.Windows.Data;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.GridView;

    using PrilaRio.dnaFusion.Flex.V1;

    using FlexAPI;

    using DelegateCommand = PrilaRio.dnaFusion.Flex.V1.DelegateCommand;

    public partial class InfoReadyNonUse : RadWindow
    {
        /// <summary>
        /// Provides user customizable parameters.
        /// </summary>
        /// <seealso cref="InfoReadyBaseModel"/>
        public class Model : InfoReadyBaseModel
        {
            /// <summary>
            /// Only Controllers starts as an empty collection here, because LoadControllers adds to
            /// it later; the window assigns PersonnelTypes and CardTypes when it creates the model.
            /// </summary>
            public Model()
            {
                this.Controllers = new IsSelectedObservableCollection<IsSelected<TypeRecord>>();
            }

            /// <summary>
            /// Gets or sets the first valid date of the qualifying grant or revoke IDLog.
            /// </summary>
            public DateTime StartDate { get; set; }

            /// <summary>
            /// Gets or sets the collection of personnel types that are qualification in the non-use criteria.
            /// </summary>
            public IsSelectedObservableCollection<IsSelected<TypeRecord>> PersonnelTypes
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the collection of card types that are qualification in the non-use criteria.
            /// </summary>
            public IsSelectedObservableCollection<IsSelected<TypeRecord>> CardTypes { get; set; }

            /// <summary>
            /// Controller filter entries; each ID holds the controller's packed address.
            /// </summary>
            public IsSelectedObservableCollection<IsSelected<TypeRecord>> Controllers
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets a value indicating whether to include only non-use credentials that are active as of the last 
            /// non-use poll or not.
            /// </summary>
            /// <remarks>
            /// If this flag is set, limits non-use events to those credentials active as of the last non-use poll.  Otherwise 
            /// both active and inactive credentials both active and inactive as of the last non-use poll are returned.
            /// </remarks>
            public bool OnlyActiveCards
            {
                get;
                set;
            }

            private DelegateCommand _showPersonnelRecordCommand;

            /// <summary>
            /// Gets the command that shows the personnel record that is no the serving end of the non-use entry. 
            /// </summary>
            /// <value>The command to show the associated personnel record for the non-use entry</value>
            public DelegateCommand ShowPersonnelRecordCommand
            {
                get
                {
                    // The command is created on first access and then reused, so bindings always
                    // get the same instance.
                    return this._showPersonnelRecordCommand ??
                        (this._showPersonnelRecordCommand = new DelegateCommand(p =>
                            {
                                var item = this.FromCommandParameter<DNANonUse>(p);

                                if (item != null)
                                {
                                    this.ShowPersonnelRecord(item.UserId);
                                }
                            }, p =>
                                {
                                    var item = this.FromCommandParameter<DNANonUse>(p);

                                    // Runs only for card events with a known user; a UserId of -1
                                    // means there is no personnel record to open.
                                    return item != null && item.IsCardEvent && item.UserId != -1;
                                }));
                }
            }

            private DelegateCommand _ActivateCredentialCommand;

            /// <summary>
            /// Gets the command that activates the non-use credential.
            /// </summary>
            public DelegateCommand ActivateCredentialCommand
            {
                get
                {
                    return this._ActivateCredentialCommand ??
                        (this._ActivateCredentialCommand = new DelegateCommand(p =>
                            {
                                // The parameter must be the menu element itself. Its DataContext
                                // supplies the card type, and the same element is also passed to
                                // FromCommandParameter to find the non-use entry.
                                var element = p as System.Windows.FrameworkElement;
                                if (element == null)
                                {
                                    return;
                                }

                                var type = element.DataContext as TypeRecord;
                                if (type == null)
                                {
                                    return;
                                }

                                var item = this.FromCommandParameter<DNANonUse>(p);
                                if (item != null && item.IsCardEvent)
                                {
                                    this.ActivateCredential(item.LegacyCardNumber, type);
                                }
                            }, p =>
                                {
                                    var item = this.FromCommandParameter<DNANonUse>(p);

                                    // CanExecute checks only the entry, not the card type, so
                                    // Execute can still do nothing when the element's DataContext
                                    // is not a TypeRecord.
                                    return item != null && item.IsCardEvent;
                                }));
                }
            }

            private DelegateCommand _DeactivateCredentialCommand;
            /// <summary>
            /// Same rules as ActivateCredentialCommand, but the legacy card is deactivated under
            /// the chosen card type.
            /// </summary>
            public DelegateCommand DeactivateCredentialCommand
            {
                get
                {
                    return this._DeactivateCredentialCommand ??
                        (this._DeactivateCredentialCommand = new DelegateCommand(p =>
                            {
                                var element = p as System.Windows.FrameworkElement;
                                if (element == null)
                                {
                                    return;
                                }

                                var type = element.DataContext as TypeRecord;
                                if (type == null)
                                {
                                    return;
                                }

                                var item = this.FromCommandParameter<DNANonUse>(p);
                                if (item != null && item.IsCardEvent)
                                {
                                    this.DeactivateCredential(item.LegacyCardNumber, type);
                                }
                            }, p =>
                                {
                                    var item = this.FromCommandParameter<DNANonUse>(p);

                                    return item != null && item.IsCardEvent;
                                }));
                }
            }

            private DelegateCommand _traceHistoryByPersonCommand;

            /// <summary>
            /// Gets the command that shows the trace history for the personnel record.
            /// </summary>
            /// <value>The command to show the trace history for the personnel record associated with a non-use entry</value>
            public DelegateCommand TraceHistoryByPersonCommand
            {
                get
                {
                    return this._traceHistoryByPersonCommand ??
                        (this._traceHistoryByPersonCommand = new DelegateCommand(p =>
                            {
                                var item = this.FromCommandParameter<DNANonUse>(p);

                                // The check against IsCardEvent happens only in CanExecute;
                                // Execute opens the history for any entry it can resolve.
                                if (item != null)
                                {
                                    var history = new InfoReadyPersonnelTraceHistory(item.UserId, item.LastNameFirstFullName);
                                    history.Show();
                                }
                            }, p =>
                                {
                                    var item = this.FromCommandParameter<DNANonUse>(p);

                                    return item != null && item.IsCardEvent;
                                }));
                }
            }

            private DelegateCommand _traceHistoryByCredentialCommand;

            /// <summary>
            /// Gets the command that shows the trace history for the legacy credential.
            /// </summary>
            /// <value>The command to shows the trace history for the legacy credential associated with the non-use entry</value>
            public DelegateCommand TraceHistoryByCredentialCommand
            {
                get
                {
                    return this._traceHistoryByCredentialCommand ??
                        (this._traceHistoryByCredentialCommand = new DelegateCommand(p =>
                            {
                                var item = this.FromCommandParameter<DNANonUse>(p);

                                if (item != null)
                                {
                                    var history = new InfoReadyLegacyCredentialTraceHistory(item.LegacyCardNumber);
                                    history.Show();
                                }
                            }, p =>
                                {
                                    var item = this.FromCommandParameter<DNANonUse>(p);

                                    return item != null && item.IsCardEvent;
                                }));
                }
            }

            private DelegateCommand _hasAccessToByPersonCommand;

            /// <summary>
            /// Gets the command that shows the doors the personnel has access to as of the last non use poll.
            /// </summary>
            /// <value>The command to show the doors the personnel has accesss to</value>
            public DelegateCommand HasAccessToByPersonCommand
            {
                get
                {
                    return this._hasAccessToByPersonCommand ??
                        (this._hasAccessToByPersonCommand = new DelegateCommand(p =>
                        {
                            var item = this.FromCommandParameter<DNANonUse>(p);

                            if (item != null)
                            {
                                var access = new InfoReadyHasAccessToByPersonnel(item.UserId, item.LastNameFirstFullName);
                                access.Show();
                            }
                        }, p =>
                        {
                            var item = this.FromCommandParameter<DNANonUse>(p);

                            return item != null && item.IsCardEvent;
                        }));
                }
            }
        }

        private readonly int _personnelGroup;
        private readonly Model _model;

        private readonly APIKey _apiKey;
        private readonly string _url;

        public InfoReadyNonUse()
        {
            this.InitializeComponent();

            this.Header = "Non-Use Cardholders";

            // The service URL and API key are resolved once and reused by every count and page
            // request.
            this._apiKey = ServiceContainer.Resolve<APIKey>();
            this._url = ServiceContainer.Resolve<Config>().ServiceUrl;

            var cachedData = ServiceContainer.Resolve<ACachedData>();

            // The default window starts 30 days before today, and every cached personnel type and
            // card type starts selected, so the first query is unfiltered by type.
            this._model = new Model()
            {
                StartDate = DateTime.Today.AddDays(-30).AbsoluteStart()
                , PersonnelTypes = new IsSelectedObservableCollection<IsSelected<TypeRecord>>(cachedData.PersonnelTypes.Select(p =>
                    new IsSelected<TypeRecord>(p) { Selected = true }))
                , CardTypes = new IsSelectedObservableCollection<IsSelected<TypeRecord>>(cachedData.CardTypes.Select(p =>
                    new IsSelected<TypeRecord>(p) { Selected = true }))
            };

            //
            // hook up trace
            //
            _model.OnTrace += (s, e) =>
            {
                // Each trace builds a new virtual view, so the count and the paging both use the
                // filters as they stand at that moment.
                CreateView<IsSelected<DNANonUse>>(Count, ItemsLoading);
            };

            // This is not awaited. Controllers fill in after the constructor returns, and each one
            // arrives already selected.
            this.LoadControllers();

            //
            // Show the personnel tooltip only for rows that have a person.
            //
            this.InfoGridView.RowLoaded += (s, e) =>
            {
                // Header and new-item rows carry no non-use entry.
                if (e.Row is GridViewHeaderRow || e.Row is GridViewNewRow)
                {
                    return;
                }

                if (e.DataElement == null)
                {
                    return;
                }

                var item = e.DataElement as IsSelected<DNANonUse>;
                // A UserId of 0 means the row has no person, so it gets no personnel tooltip.
                if (item != null && item.Source.UserId != 0)
                {
                    ToolTipService.SetToolTip(e.Row, new PersonnelEventTooltip() { DataContext = item.Source });
                }
                else
                {
                    // Set to null rather than left alone, so a row container reused for another
                    // item drops the earlier tooltip.
                    ToolTipService.SetToolTip(e.Row, null);
                }
            };
        }

        public InfoReadyNonUse(int personnelGroup, string name)
            : this()
        {
            // Only this constructor sets the DataContext; the parameterless one leaves the
            // bindings without a model.
            this.DataContext = this._model;

            this.Header = "Non-Use Cardholders - " + name;

            // A personnelGroup of -1 is sent to the service as 0.
            this._personnelGroup = personnelGroup == -1 ? 0 : personnelGroup;
        }

        /// <summary>
        /// Either back-filling or loading data from the server given a last used startIndex and a load size.
        /// </summary>
        /// <param name="startIndex">The first item to add from the full collection.</param>
        /// <param name="itemCount">The number of items to add from the full collection starting with the first.</param>
        /// <returns>A collection of non-use entries from the service.</returns>
        private async Task<IsSelected<DNANonUse>[]> ItemsLoading(int startIndex, int itemCount)
        {
            try
            {
                var client = new FlexV1_InfoReady() { Url = this._url };

                // The filter arrays are rebuilt from the current selections on every page request.
                // An empty selection sends an empty array.
                var result = await client.NonUse(this._apiKey, startIndex, itemCount
                    , this._personnelGroup
                    , this._model.StartDate
                        , this._model.PersonnelTypes.Where(p => p.Selected).Select(p => p.Source.ID).ToArray()
                        , this._model.CardTypes.Where(p => p.Selected).Select(p => p.Source.ID).ToArray()
                        , this._model.Controllers.Where(p => p.Selected).Select(p => (long)p.Source.ID).ToArray()
                        , this._model.OnlyActiveCards, null, default(System.Threading.CancellationToken));
                return result.Select(p => new IsSelected<DNANonUse>(p)).ToArray();
            }
            catch (Exception e)
            {
                ExceptionHandling.LogAndDisplay(e);
            }

            // When a request fails, the error is logged and shown, and the page is filled with no
            // items instead of throwing into the view.
            return new IsSelected<DNANonUse>[0];
        }

        private async Task<int> Count()
        {
            try
            {
                var client = new FlexV1_InfoReady() { Url = this._url };

                return await client.NonUseCount(this._apiKey, this._personnelGroup, this._model.StartDate
                    , this._model.PersonnelTypes.Where(p => p.Selected).Select(p => p.Source.ID).ToArray()
                    , this._model.CardTypes.Where(p => p.Selected).Select(p => p.Source.ID).ToArray()
                    , this._model.Controllers.Where(p => p.Selected).Select(p => (long)p.Source.ID).ToArray()
                    , this._model.OnlyActiveCards, null, default(System.Threading.CancellationToken));
            }
            catch (Exception e)
            {
                ExceptionHandling.LogAndDisplay(e);
            }

            // When the count fails, it is reported as 0, which leaves the grid empty.
            return 0;
        }

        /// <summary>
        /// Populate pieces of the view model.
        /// </summary>
        public async void LoadControllers()
        {
            try
            {
                var client = new FlexV1_Hardware() { Url = this._url };
                var controllers = await client.FindAllControllers(this._apiKey, null, default(System.Threading.CancellationToken));

                // Each controller becomes a selectable type record. ID is the packed address, and
                // the label reads "site.controller: description", e.g. site 2, controller 5 gives
                // "2.5: …".
                foreach (var controller in controllers.Select(p => new IsSelected<TypeRecord>(new TypeRecord()
                            { ID = p.PackedAddress, Description = string.Format("{0}.{1}: {2}", p.Site, p.Controller, p.Description) })
                    { Selected = true }))
                {
                    this._model.Controllers.Add(controller);
                }
            }
            catch (Exception e)
            {
                ExceptionHandling.LogAndDisplay(e);
            }
        }

        /// <summary>
        /// The count is fetched first, because the virtual view needs its total before the grid
        /// asks for any page. Pages are then requested loadSize rows at a time; for example, rows
        /// 0–24 and then 25–49 with the default of 25.
        /// </summary>
        protected async void CreateView<T>(Func<Task<int>> itemCount, Func<int, int, Task<T[]>> itemsLoading, int loadSize = 25)
        {
            this._model.IsBusy = true;

            //
            // Count
            //
            var total = await itemCount();

            //
            // Views - http://blogs.telerik.com/blogs/posts/09-11-30/simple-way-to-handle-virtual-collections.aspx
            //
            var queryableCollectionView = new VirtualQueryableCollectionView<T>();

            queryableCollectionView.VirtualItemCount = total;
            queryableCollectionView.LoadSize = loadSize;

            queryableCollectionView.ItemsLoading += async (s, e) =>
                {
                    // The load handler places each page at the index the view asked for, so pages
                    // can arrive out of order.
                    queryableCollectionView.Load(e.StartIndex, await itemsLoading(e.StartIndex, e.ItemCount));
                };

            // The model's Count takes this total once per view; it is not refreshed while pages
            // load.
            this._model.Count = queryableCollectionView.VirtualItemCount;

            this.InfoGridView.ItemsSource = queryableCollectionView;

            this._model.IsBusy = false;
        }

        private void RadMenuItem_OnClick(object sender, RadRoutedEventArgs e)
        {
            var source = sender as ICommandSource;
            // The command gets the menu item's event source as its parameter and runs only if
            // CanExecute accepts that same parameter.
            if (source != null && source.Command != null && source.Command.CanExecute(e.Source))
            {
                source.Command.Execute(e.Source);
            }
        }
    }
}
