/*
 * Backs one controller node of a hardware tree whose child lists are fetched on demand from the
 * Flex service. In normal mode the constructor creates door, elevator, time schedule and monitor
 * point group collections, each given its Retrieve method as loader. It also points Populate at
 * RetrieveSubControllers and starts a floor fetch. In access-level mode Populate loads access
 * levels instead, and the category collections stay null. Each list loader checks a permission in
 * CachedData, empties its target list, calls the controller's service method and routes the
 * callback's updates through the resolved ISynchronizeInvoke. Retrieved hardware items other than
 * access levels are subscribed to HardwareStatusPolling, and Reset unsubscribes the controller and
 * empties the lists.
 */
namespace PrilaRio.dnaFusion.Silverlight
{
    using System;
    using System.Linq;
    using System.Windows.Controls;
    using System.ComponentModel;

    using Common;

    using Telerik.Windows.Data;
    using Telerik.Windows.Controls;

    using FlexAPI;
    using FlexAPI.ViewModels;

    using PrilaRio.dnaFusion.Flex.V1;
    using PrilaRio.dnaFusion.Silverlight.Extensions;

    using ViewModelBase = FlexAPI.ViewModels.ViewModelBase;

    public class ControllerViewModel : ViewModelBase, IPopulation, IPollingReset
    {
        private BaseCollection<DoorViewModel> _Doors;
        private BaseCollection<ElevatorViewModel> _Elevators;
        private BaseCollection<TimeScheduleViewModel> _TimeSchedules;
        private BaseCollection<MonitorPointGroupModel> _MonitorPointGroups;
        private RadObservableCollection<object> _Children;
        private RadObservableCollection<DNAFloor> _Floors;

        /// <summary>
        /// With accessLevelTree true, Doors, Elevators, TimeSchedules, MonitorPointGroups and
        /// Floors are never assigned and stay null, which is why Reset checks each of them for
        /// null.
        /// </summary>
        public ControllerViewModel(DNAController controller, bool accessLevelTree = false)
        {
            this.CanPopulate = true;
            this.Controller = controller;

            if (!accessLevelTree)
            {
                this.Doors = new DoorCollection(this, this.RetrieveDoors);
                this.Elevators = new ElevatorCollection(this, this.RetrieveElevators);
                this.TimeSchedules = new TimeScheduleCollection(this, this.RetrieveTimeSchedules);
                this.MonitorPointGroups = new MonitorPointGroupCollection(this, this.RetrieveMonitorPointGroups);
                this.Populate = this.RetrieveSubControllers;

                // Floors are requested at construction, not on expand; the Floors property is set
                // later from the callback.
                this.RetrieveFloors();
            }
            else
            {
                this.Populate = this.RetrieveAccessLevels;
            }
        }

        public DNAController Controller { get; private set; }

        public BaseCollection<DoorViewModel> Doors
        {
            get { return this._Doors; }
            set
            {
                this._Doors = value;
                this.RaisePropertyChanged("Doors");
            }
        }

        public BaseCollection<ElevatorViewModel> Elevators
        {
            get { return this._Elevators; }
            set
            {
                this._Elevators = value;
                this.RaisePropertyChanged("Elevators");
            }
        }

        public BaseCollection<TimeScheduleViewModel> TimeSchedules
        {
            get { return this._TimeSchedules; }
            set
            {
                this._TimeSchedules = value;
                this.RaisePropertyChanged("TimeSchedules");
            }
        }

        public BaseCollection<MonitorPointGroupModel> MonitorPointGroups
        {
            get { return this._MonitorPointGroups; }
            set
            {
                this._MonitorPointGroups = value;
                this.RaisePropertyChanged("MonitorPointGroups");
            }
        }

        public RadObservableCollection<object> Children
        {
            // Created on first read, so Children is never null for Reset, NeedsToByPopulated or
            // the loaders.
            get { return this._Children ?? (this._Children = new RadObservableCollection<object>()); }
        }

        public RadObservableCollection<DNAFloor> Floors
        {
            get { return this._Floors; }
            set
            {
                this._Floors = value;
                this.RaisePropertyChanged("Floors");
            }
        }

        /// <summary>
        /// Tear-down runs in two groups. Doors and sub-controllers get their own Reset before their
        /// lists are cleared. Elevators, schedules and monitor point groups are only cleared.
        /// Afterwards Children is empty, so NeedsToByPopulated reports true again and the node can
        /// be reloaded.
        /// </summary>
        public void Reset()
        {
            HardwareStatusPolling polling = ServiceContainer.Resolve<HardwareStatusPolling>();
            polling.Unsubscribe(this.Controller);

            if (this.Doors != null)
            {
                foreach (DoorViewModel p in this.Doors)
                {
                    p.Reset();
                }

                this.Doors.Clear();
            }

            if (this.Elevators != null)
            {
                this.Elevators.Clear();
            }

            if (this.TimeSchedules != null)
            {
                this.TimeSchedules.Clear();
            }

            if (this.MonitorPointGroups != null)
            {
                this.MonitorPointGroups.Clear();
            }

            if (this.Children != null)
            {
                foreach (SubControllerViewModel p in this.Children.OfType<SubControllerViewModel>())
                {
                    p.Reset();
                }

                this.Children.Clear();
            }
        }

        public void RetrieveDoors(RadTreeViewItem treeViewItem)
        {
            // Cleared before the request so that a repeated expand replaces the list instead of
            // adding a second copy; if the permission check fails, the list simply stays empty and
            // no request is sent.
            this.Doors.Clear();

            CachedData data = ServiceContainer.Resolve<CachedData>();
            if (data.CanInvokeAny("FlexV1_Hardware.FindDoors"))
            {
                this.Controller.RetrieveDoors(
                    ServiceContainer.Resolve<APIKey>(),
                    ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl,
                    result =>
                    {
                        // The callback's changes to bound collections and to the tree item are
                        // routed through the resolved invoker rather than made directly.
                        ISynchronizeInvoke invoker = ServiceContainer.Resolve<ISynchronizeInvoke>();
                        invoker.Invoke(new Action(() =>
                        {
                            // A null or empty answer turns off load-on-demand for the tree item,
                            // so it stops showing as loading and won't request again; nothing is
                            // added.
                            if (result == null || result.Length == 0)
                            {
                                treeViewItem.IsLoadingOnDemand = false;
                                treeViewItem.IsLoadOnDemandEnabled = false;
                                return;
                            }

                            HardwareStatusPolling polling = ServiceContainer.Resolve<HardwareStatusPolling>();

                            // Each door is subscribed to status polling before its view model is
                            // added to Doors.
                            result.ForEach(p =>
                            {
                                polling.Subscribe(p);
                                this.Doors.Add(new DoorViewModel(p));
                            });
                        }), null);
                    });
            }
        }

        /// <summary>
        /// Follows the same flow as RetrieveDoors, except that each ElevatorViewModel also receives
        /// this controller view model.
        /// </summary>
        public void RetrieveElevators(RadTreeViewItem treeViewItem)
        {
            this.Elevators.Clear();

            CachedData data = ServiceContainer.Resolve<CachedData>();
            if (data.CanInvokeAny("FlexV1_Hardware.FindElevators"))
            {
                this.Controller.RetrieveElevators(
                    ServiceContainer.Resolve<APIKey>(),
                    ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl,
                    result =>
                    {
                        ISynchronizeInvoke invoker = ServiceContainer.Resolve<ISynchronizeInvoke>();
                        invoker.Invoke(new Action(() =>
                        {
                            if (result == null || result.Length == 0)
                            {
                                treeViewItem.IsLoadingOnDemand = false;
                                treeViewItem.IsLoadOnDemandEnabled = false;
                                return;
                            }

                            HardwareStatusPolling polling = ServiceContainer.Resolve<HardwareStatusPolling>();
                            result.ForEach(p =>
                            {
                                polling.Subscribe(p);
                                this.Elevators.Add(new ElevatorViewModel(this, p));
                            });
                        }), null);
                    });
            }
        }

        /// <summary>
        /// Follows the same flow as RetrieveDoors, for time schedules.
        /// </summary>
        public void RetrieveTimeSchedules(RadTreeViewItem treeViewItem)
        {
            this.TimeSchedules.Clear();

            CachedData data = ServiceContainer.Resolve<CachedData>();
            if (data.CanInvokeAny("FlexV1_Hardware.FindTimeSchedules"))
            {
                this.Controller.RetrieveTimeSchedules(
                    ServiceContainer.Resolve<APIKey>(),
                    ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl,
                    result =>
                    {
                        ISynchronizeInvoke invoker = ServiceContainer.Resolve<ISynchronizeInvoke>();
                        invoker.Invoke(new Action(() =>
                        {
                            if (result == null || result.Length == 0)
                            {
                                treeViewItem.IsLoadingOnDemand = false;
                                treeViewItem.IsLoadOnDemandEnabled = false;
                                return;
                            }

                            HardwareStatusPolling polling = ServiceContainer.Resolve<HardwareStatusPolling>();
                            result.ForEach(p =>
                            {
                                polling.Subscribe(p);
                                this.TimeSchedules.Add(new TimeScheduleViewModel(p));
                            });
                        }), null);
                    });
            }
        }

        /// <summary>
        /// Populate target in normal mode. Once the service replies, the four category collections
        /// are added to Children first, in the order doors, elevators, monitor point groups, time
        /// schedules, and any sub-controllers follow them. For example, two sub-controllers give
        /// Children six entries.
        /// </summary>
        public void RetrieveSubControllers(RadTreeViewItem treeViewItem)
        {
            this.Children.Clear();

            CachedData data = ServiceContainer.Resolve<CachedData>();
            if (data.CanInvokeAny("FlexV1_Hardware.FindSubControllers"))
            {
                this.Controller.RetrieveSubControllers(
                    ServiceContainer.Resolve<APIKey>(),
                    ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl,
                    result =>
                    {
                        ISynchronizeInvoke invoker = ServiceContainer.Resolve<ISynchronizeInvoke>();
                        invoker.Invoke(new Action(() =>
                        {
                            this.Children.Add(this.Doors);
                            this.Children.Add(this.Elevators);
                            this.Children.Add(this.MonitorPointGroups);
                            this.Children.Add(this.TimeSchedules);

                            // An empty answer still leaves the four categories in Children but
                            // disables further load-on-demand for the node.
                            if (result == null || result.Length == 0)
                            {
                                treeViewItem.IsLoadingOnDemand = false;
                                treeViewItem.IsLoadOnDemandEnabled = false;
                                return;
                            }

                            HardwareStatusPolling polling = ServiceContainer.Resolve<HardwareStatusPolling>();

                            result.ForEach(p =>
                            {
                                polling.Subscribe(p);
                                this.Children.Add(new SubControllerViewModel(p));
                            });
                        }), null);
                    });
            }
        }

        /// <summary>
        /// Populate target in access-level mode; results go straight into Children with no view
        /// model wrapping and no polling subscription.
        /// </summary>
        public void RetrieveAccessLevels(RadTreeViewItem treeViewItem)
        {
            this.Children.Clear();

            CachedData data = ServiceContainer.Resolve<CachedData>();
            if (data.CanInvokeAny("FlexV1_Hardware.FindAccessLevels"))
            {
                this.Controller.RetrieveAccessLevels(
                    ServiceContainer.Resolve<APIKey>(),
                    ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl,
                    result =>
                    {
                        ISynchronizeInvoke invoker = ServiceContainer.Resolve<ISynchronizeInvoke>();
                        invoker.Invoke(new Action(() =>
                        {
                            if (result == null || result.Length == 0)
                            {
                                treeViewItem.IsLoadingOnDemand = false;
                                treeViewItem.IsLoadOnDemandEnabled = false;
                                return;
                            }

                            result.ForEach(p => { this.Children.Add(p); });
                        }), null);
                    });
            }
        }

        /// <summary>
        /// Follows the same flow as RetrieveDoors, wrapping each group in a MonitorPointGroupModel.
        /// </summary>
        public void RetrieveMonitorPointGroups(RadTreeViewItem treeViewItem)
        {
            this.MonitorPointGroups.Clear();

            CachedData data = ServiceContainer.Resolve<CachedData>();
            if (data.CanInvokeAny("FlexV1_Hardware.FindMonitorPointGroups"))
            {
                this.Controller.RetrieveMonitorPointGroups(
                    ServiceContainer.Resolve<APIKey>(),
                    ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl,
                    result =>
                    {
                        ISynchronizeInvoke invoker = ServiceContainer.Resolve<ISynchronizeInvoke>();
                        invoker.Invoke(new Action(() =>
                        {
                            if (result == null || result.Length == 0)
                            {
                                treeViewItem.IsLoadingOnDemand = false;
                                treeViewItem.IsLoadOnDemandEnabled = false;
                                return;
                            }

                            HardwareStatusPolling polling = ServiceContainer.Resolve<HardwareStatusPolling>();
                            result.ForEach(p =>
                            {
                                polling.Subscribe(p);
                                this.MonitorPointGroups.Add(new MonitorPointGroupModel(p));
                            });
                        }), null);
                    });
            }
        }

        /// <summary>
        /// Unlike the list loaders, this replaces Floors with a new collection built from the
        /// callback's result, raising a change for Floors instead of clearing the old list; no tree
        /// item is involved.
        /// </summary>
        private void RetrieveFloors()
        {
            CachedData data = ServiceContainer.Resolve<CachedData>();
            if (data.CanInvokeAny("FlexV1_Hardware.FindFloors"))
            {
                this.Controller.RetrieveFloors(
                    ServiceContainer.Resolve<APIKey>(),
                    ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl,
                    floors =>
                    {
                        ISynchronizeInvoke invoker = ServiceContainer.Resolve<ISynchronizeInvoke>();
                        invoker.Invoke(new Action(() =>
                        {
                            this.Floors = new RadObservableCollection<DNAFloor>(floors);
                        }), null);
                    });
            }
        }

        #region IPopulation Members

        /// <summary>
        /// The node counts as unpopulated while Children is empty. A sub-controller reply always
        /// adds the four category entries, so it reports false afterwards. An empty access-level
        /// reply adds nothing and leaves it true.
        /// </summary>
        public bool NeedsToByPopulated()
        {
            return this.Children.Count == 0;
        }

        public bool CanPopulate { get; set; }

        /// <summary>
        /// Set by the constructor to RetrieveSubControllers or RetrieveAccessLevels according to
        /// accessLevelTree.
        /// </summary>
        public Action<RadTreeViewItem> Populate { get; set; }

        #endregion
    }
}
