namespace PrilaRio.dnaFusion.Silverlight
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using FlexAPI;
    using Common;
    using FlexAPI.ViewModels;
    using PrilaRio.dnaFusion.Flex.V1;
    using PrilaRio.dnaFusion.Operators;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Data;

    /// <summary>
    /// Tree node for one door. Its children are the door's input points, output points and readers,
    /// loaded on demand through Populate. The door and every IDNAStatus child get unsubscribed from
    /// HardwareStatusPolling in Reset and Dispose.
    /// </summary>
    public class DoorViewModel : ViewModelBase, IPopulation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DoorViewModel" /> class
        /// </summary>
        /// <param name="door">Door to read from</param>
        public DoorViewModel(DNADoor door)
        {
            this.CanPopulate = true;
            this.Door = door;
            // Expanding the tree node calls RetrievePoints. This constructor always allows
            // population.
            this.Populate = this.RetrievePoints;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DoorViewModel" /> class
        /// </summary>
        /// <param name="door">Door to read from</param>
        /// <param name="canPopulate">Indicates if the node can populate.</param>
        public DoorViewModel(DNADoor door, bool canPopulate)
        {
            this.CanPopulate = canPopulate;
            this.Door = door;
            this.Populate = this.RetrievePoints;
        }

        #region IDisposable overrides

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Each polling subscription is removed before the children are disposed, so
                // polling no longer holds a status object that is being torn down.
                var polling = ServiceContainer.Resolve<HardwareStatusPolling>();
                polling.Unsubscribe(this.Door);
                this.Children.ClearAndDispose(p =>
                {
                    var status = p as IDNAStatus;
                    if (status != null)
                    {
                        polling.Unsubscribe(status);
                    }
                }, true);
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Properties

        public DNADoor Door { get; private set; }

        public Boolean IsGlobalAccessLevelMember
        {
            get
            {
                // True only when the door is a DNAAccessLevelDoor.
                return (this.Door is DNAAccessLevelDoor);
            }
        }

        public String AccessLevelTimeSchedule
        {
            get
            {
                var accessLevelDoor = this.Door as DNAAccessLevelDoor;
                if (accessLevelDoor == null)
                {
                    return String.Empty;
                }

                // The leading ": " lets this be appended after the door name, e.g. "Weekdays"
                // becomes ": Weekdays". Doors that are not access level doors give an empty
                // string.
                return String.Format(": {0}", accessLevelDoor.TimeScheduleDescription);
            }
        }
        /// <summary>
        /// Observable collection of items to be displayed in xaml
        /// </summary>
        private RadObservableCollection<Object> _Children;
        public RadObservableCollection<Object> Children
        {
            // Created on first access, so Children is never null.
            get { return this._Children ?? (this._Children = new RadObservableCollection<object>()); }
        }

        /// <summary>
        /// Converted object from the server
        /// </summary>
        private DNAPoints Points { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Reset all to default
        /// </summary>
        public void Reset()
        {
            var polling = ServiceContainer.Resolve<HardwareStatusPolling>();
            polling.Unsubscribe(this.Door);
            // Only the polling subscriptions are dropped. Children stay in place, so
            // NeedsToByPopulated stays false after a reset.
            foreach (var dNAPoint in this.Children)
            {
                var status = dNAPoint as IDNAStatus;
                if (status != null)
                {
                    polling.Unsubscribe(status);
                }
            }
        }

        /// <summary>
        /// Initial point retriving
        /// </summary>
        public void RetrievePoints(RadTreeViewItem treeViewItem)
        {
            // Cleared before the request so that expanding the node again does not add each point
            // a second time.
            this.Children.Clear();
            this.Door.RetrievePoints(ServiceContainer.Resolve<APIKey>(), ServiceContainer.Resolve<Config>().ServiceUrl, result =>
                {
                    var synch = ServiceContainer.Resolve<ISynchronizeInvoke>();
                    // Children and the tree item are bound to the UI, so they are changed only
                    // inside the resolved ISynchronizeInvoke rather than directly in the service
                    // callback.
                    synch.Invoke(new Action(() =>
                        {
                            this.Points = result;
                            // A null result stops the loading indicator and disables load on
                            // demand, so the node shows as a leaf and is not fetched again.
                            if (result == null)
                            {
                                treeViewItem.IsLoadingOnDemand = false;
                                treeViewItem.IsLoadOnDemandEnabled = false;
                                return;
                            }

                            // Children keep this order: all inputs, then all outputs, then
                            // readers.
                            this.Points.InputPoints.ForEach(p => this.Children.Add(p));
                            this.Points.OutputPoints.ForEach(p => this.Children.Add(p));
                            this.Points.Readers.ForEach(p => this.Children.Add(p));

                            // A door with no inputs, outputs or readers is handled like a null
                            // result, so no empty expander is left behind.
                            if (this.Children.Count == 0)
                            {
                                treeViewItem.IsLoadingOnDemand = false;
                                treeViewItem.IsLoadOnDemandEnabled = false;
                            }
                        }), null);
                });
        }

        #endregion

        #region Commands

        /// <summary>
        /// Trace History Command
        /// </summary>
        private DelegateCommand _TraceHistoryByDoor;
        public DelegateCommand TraceHistoryByDoor
        {
            get
            {
                // Created on first access and cached, so bindings always see the same command
                // instance.
                return this._TraceHistoryByDoor ?? (this._TraceHistoryByDoor = new DelegateCommand(p =>
                {
                    var instance = new InfoReadyDoorTraceHistory(this.Door);
                    instance.Show();
                }, p =>
                {
                    var cachedData = ServiceContainer.Resolve<ACachedData>();
                    // The three info commands share this AccessPrivate check against the cached
                    // profile rights.
                    return UserRights.AccessPrivate.ToControlPermissions(this.Door, cachedData.Profile.Rights).IsEnabled;
                }));
            }
        }

        /// <summary>
        /// Who Has Access Command
        /// </summary>
        private DelegateCommand _WhoHasAccessToDoor;
        public DelegateCommand WhoHasAccessToDoor
        {
            get
            {
                return this._WhoHasAccessToDoor ?? (this._WhoHasAccessToDoor = new DelegateCommand(p =>
                {
                    var instance = new InfoReadyWhoHasAccessToDoor(this.Door);
                    instance.Show();
                }, p =>
                {
                    var cachedData = ServiceContainer.Resolve<ACachedData>();
                    return UserRights.AccessPrivate.ToControlPermissions(this.Door, cachedData.Profile.Rights).IsEnabled;
                }));
            }
        }

        /// <summary>
        /// Who Does Not Have Access Command
        /// </summary>
        private DelegateCommand _WhoDoesNotHaveAccessToDoor;
        public DelegateCommand WhoDoesNotHaveAccessToDoor
        {
            get
            {
                return this._WhoDoesNotHaveAccessToDoor ?? (this._WhoDoesNotHaveAccessToDoor = new DelegateCommand(p =>
                {
                    var instance = new InfoReadyWhoDoesNotHaveAccessToDoor(this.Door);
                    instance.Show();
                }, p =>
                {
                    var cachedData = ServiceContainer.Resolve<ACachedData>();
                    return UserRights.AccessPrivate.ToControlPermissions(this.Door, cachedData.Profile.Rights).IsEnabled;
                }));
            }
        }

        /// <summary>
        /// TemporaryOverrideCommand
        /// </summary>
        private DelegateCommand _temporaryOverrideCommand;
        public DelegateCommand TemporaryOverrideCommand
        {
            get
            {
                return this._temporaryOverrideCommand ?? (this._temporaryOverrideCommand = new DelegateCommand(p =>
                {
                    var temporaryOveride = new TemporaryDoorOverrideWindow(this.Door);
                    temporaryOveride.ShowDialog();
                }, p =>
                {
                    var cachedData = ServiceContainer.Resolve<ACachedData>();
                    // ListenOn re-evaluates this whenever the door's Status changes, so the
                    // command turns off as soon as the door goes offline.
                    return this.Door.Status.Online && UserRights.AccessPanelOverride.ToControlPermissions(this, cachedData.Profile.Rights).IsEnabled;
                }).ListenOn(this.Door, p => p.Status));
            }
        }        

        /// <summary>
        /// CancelOverrideCommand
        /// </summary>
        private DelegateCommand _cancelOverrideCommand;
        public DelegateCommand CancelOverrideCommand
        {
            get
            {
                return this._cancelOverrideCommand ?? (this._cancelOverrideCommand = new DelegateCommand(p =>
                {
                    this.Door.ControlDoorModeCancelTemporaryOverride(ServiceContainer.Resolve<APIKey>(), ServiceContainer.Resolve<Config>().ServiceUrl);
                }, p =>
                {
                    var cachedData = ServiceContainer.Resolve<ACachedData>();
                    // Enabled only while the door is online and a temporary override is in effect.
                    return this.Door.Status.Online && this.Door.Status.TemporaryOverride && UserRights.AccessPanelOverride.ToControlPermissions(this, cachedData.Profile.Rights).IsEnabled;
                }).ListenOn(this.Door, p => p.Status));
            }
        }

        #endregion

        #region IPopulation implementation

        /// <summary>
        /// Indicates if node needs to be populated. It hasn't reached the desired depth yet and has no children.
        /// </summary>
        public bool NeedsToByPopulated()
        {
            // True before the first load and also after a load that returned no points.
            return (this.Children.Count == 0);
        }

        /// <summary>
        /// Indicates whether the node can populate -> set CanPopulate to true if the current object should be populated because it is not initialized yet.
        /// </summary>
        public bool CanPopulate { get; set; }

        /// <summary>
        /// Defines how the branch needs to populate -> in case Populate = null -> the node cannot be expanded.
        /// Instead of storing ordinary UI elements, the nodes can store data from the domain but the data must provide a method
        /// that populates children based on domain data. E.g. an OptionsDepartement has an OptionsContacts property that you can pass
        /// to the Children property of the tree node. The OptionsDepartment has to implement the IPoulation.Populate method and
        /// populate the OptionsContacts when invoked.
        /// </summary>
        public Action<RadTreeViewItem> Populate { get; set; }

        #endregion
    }
}
