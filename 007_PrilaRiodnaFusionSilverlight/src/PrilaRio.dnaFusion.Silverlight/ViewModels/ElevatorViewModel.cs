using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using FlexAPI.ViewModels;
using PrilaRio.dnaFusion.Flex.V1;
using Toast;
using PrilaRio.dnaFusion.Flex.V1.Enumerations;
using FlexAPI;
using PrilaRio.dnaFusion.Operators;
using Common;

namespace PrilaRio.dnaFusion.Silverlight
{
    /// <summary>
    /// An elevator view model.
    /// </summary>
    public class ElevatorViewModel : ViewModelBase, IPopulation
    {
        #region fields

        RadObservableCollection<GenericSelectionModel<DNAFloor>> _Floors;
        RadObservableCollection<object> _Children;

        #endregion fields

        #region constructors

        /// <summary>
        /// Constructs an elevator view model.
        /// </summary>
        /// <param name="parent">The parent controller's view model.</param>
        /// <param name="elevator">The elevator.</param>
        public ElevatorViewModel(ControllerViewModel parent, DNAElevator elevator)
            : this(elevator, true)
        {
            Parent = parent;
        }

        /// <summary>
        /// Constructs an elevator view model.
        /// </summary>
        /// <param name="elevator">The elevator.</param>
        /// <param name="canPopulate">If <c>true</c> child items can populate.</param>
        public ElevatorViewModel(DNAElevator elevator, bool canPopulate)
        {
            CanPopulate = canPopulate;
            Elevator = elevator;
            // RetrievePoints is the default populate strategy. Callers may replace it through
            // Populate.
            Populate = RetrievePoints;
        }

        #endregion constructors

        #region overrides

        /// <summary>
        /// Disposes of references.
        /// </summary>
        /// <param name="disposing">If <c>true</c> is currently disposing otherwise <c>false</c>.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                var polling = ServiceContainer.Resolve<HardwareStatusPolling>();

                polling.Unsubscribe(Elevator);

                _Floors = null;
                // The elevator and each child status are unsubscribed from polling before the
                // children are disposed.
                Children.ClearAndDispose(p =>
                    {
                        var status = p as IDNAStatus;
                        if(status != null)
                        {
                            polling.Unsubscribe(status);
                        }
                    }, true);
            }

            base.Dispose(disposing);
        }

        #endregion overrides

        #region properties

        /// <summary>
        /// Gets the parent controller's view model.
        /// </summary>
        public ControllerViewModel Parent { get; private set; }

        /// <summary>
        /// Gets the elevator.
        /// </summary>
        public DNAElevator Elevator { get; private set; }

        /// <summary>
        /// Gets if this points is an access level elevator.
        /// </summary>
        public bool IsGlobalAccessLevelMember
        {
            get { return Elevator is DNAAccessLevelElevator; }
        }

        /// <summary>
        /// Gets the floor group if this is an access level elevator otherwise <see cref="System.String.Empty"/> is returned.
        /// </summary>
        public string AccessLevelFloorGroup
        {
            get
            {
                var el = Elevator as DNAAccessLevelElevator;
                if (el == null)
                {
                    return string.Empty;
                }

                // The leading separator lets the result be appended straight after a label. A
                // FloorGroup of "A" gives " : A".
                return string.Format(" : {0}", el.FloorGroup);
            }
        }

        /// <summary>
        /// Gets the floors associated with this elevator.
        /// </summary>
        public RadObservableCollection<GenericSelectionModel<DNAFloor>> Floors
        {
            get
            {
                if (_Floors == null)
                {
                    // Only floors from StartingFloor to StartingFloor + FloorQuantity, inclusive
                    // at both ends, are kept. With StartingFloor 3 and FloorQuantity 4, floors 3
                    // through 7 are kept. This getter reads Parent, which only the constructor
                    // taking a controller sets.
                    var floors = Parent.Floors.OrderBy(p => p.Floor).Where(p => p.Floor >= Elevator.StartingFloor && p.Floor <= (Elevator.StartingFloor + Elevator.FloorQuantity));

                    // _Floors is assigned before the loop, so the Floors getter used inside it
                    // returns this same collection instead of building another one.
                    _Floors = new RadObservableCollection<GenericSelectionModel<DNAFloor>>();
                    foreach (var floor in floors)
                    {
                        Floors.Add(new GenericSelectionModel<DNAFloor>(floor));
                    }
                }

                return _Floors;
            }
        }

        /// <summary>
        /// Gets the children items.
        /// </summary>
        public RadObservableCollection<object> Children
        {
            get
            {
                if (_Children == null)
                {
                    _Children = new RadObservableCollection<object>();
                }

                return _Children;
            }
        }

        DNAPoints Points { get; set; }

        #endregion properties

        /// <summary>
        /// Resets the ivew model.
        /// </summary>
        public void Reset()
        {
            var polling = ServiceContainer.Resolve<HardwareStatusPolling>();

            polling.Unsubscribe(Elevator);

            // Clearing the cache makes the next Floors read rebuild it from Parent.Floors.
            // Children are unsubscribed but kept, so NeedsToByPopulated still returns false
            // afterwards.
            _Floors = null;
            foreach (var child in Children)
            {
                var status = child as IDNAStatus;
                if (status != null)
                {
                    polling.Unsubscribe(status);
                }
            }
        }

        /// <summary>
        /// Retrieves child points of the elevator.
        /// </summary>
        /// <param name="treeViewItem">The tree view item that contains this elevator's view model</param>
        public void RetrievePoints(RadTreeViewItem treeViewItem)
        {
            // Children is cleared before the request, so a repeated populate replaces the earlier
            // points instead of adding to them.
            Children.Clear();
            Elevator.RetrievePoints(ServiceContainer.Resolve<APIKey>(), ServiceContainer.Resolve<Config>().ServiceUrl,
                result =>
                {
                    // The result is applied through ISynchronizeInvoke because Children and the
                    // tree view item are bound to the UI.
                    var sync = ServiceContainer.Resolve<System.ComponentModel.ISynchronizeInvoke>();
                    sync.Invoke(new Action(() =>
                        {
                            Points = result;

                            // A null result turns off load on demand, so the tree item stops
                            // showing as loading and does not ask for points again.
                            if (Points == null)
                            {
                                treeViewItem.IsLoadingOnDemand = false;
                                treeViewItem.IsLoadOnDemandEnabled = false;
                                return;
                            }

                            // Children holds input points first, then output points, then readers.
                            Points.InputPoints.ForEach(p => Children.Add(p));
                            Points.OutputPoints.ForEach(p => Children.Add(p));
                            Points.Readers.ForEach(p => Children.Add(p));

                            // An elevator with no points is treated like a failed load, so its
                            // tree item shows no expander.
                            if (Children.Count == 0)
                            {
                                treeViewItem.IsLoadingOnDemand = false;
                                treeViewItem.IsLoadOnDemandEnabled = false;
                            }
                        }), null);
                });
        }

        DelegateCommand _UnlockFloorsCommand;

        /// <summary>
        /// Gets the command to unlock selected floors.
        /// </summary>
        public DelegateCommand UnlockFoorsCommand
        {
            get
            {
                if (_UnlockFloorsCommand == null)
                {
                    // CanExecute is evaluated again whenever Parent.Floors changes.
                    _UnlockFloorsCommand = new DelegateCommand(p => UnlockFloors(), p => Parent.Floors != null && Parent.Floors.Count > 0)
                                                    .ListenOn(Parent, p => p.Floors);
                }
                return _UnlockFloorsCommand;
            }
        }

        DelegateCommand _SelectAllFloorsCommand;

        /// <summary>
        /// Gets the command to select all floors.
        /// </summary>
        public DelegateCommand SelectAllFloorsCommand
        {
            get
            {
                if (_SelectAllFloorsCommand == null)
                {
                    _SelectAllFloorsCommand = new DelegateCommand(p =>
                        {
                            Floors.ForEach(q => q.IsSelected = true);
                        }, p => Parent.Floors != null && Parent.Floors.Count > 0)
                                                    .ListenOn(Parent, p => p.Floors);
                }
                return _SelectAllFloorsCommand;
            }
        }

        DelegateCommand _UnselectAllFloorsCommand;

        /// <summary>
        /// Gets the command to deselect all floors.
        /// </summary>
        public DelegateCommand UnselectAllFloorsCommand
        {
            get
            {
                if (_UnselectAllFloorsCommand == null)
                {
                    _UnselectAllFloorsCommand = new DelegateCommand(p =>
                    {
                        Floors.ForEach(q => q.IsSelected = false);
                    }, p => Parent.Floors != null && Parent.Floors.Count > 0)
                                                .ListenOn(Parent, p => p.Floors);
                }
                return _UnselectAllFloorsCommand;
            }
        }

        void UnlockFloors()
        {
            // Floor numbers are sent, not view models. If nothing is selected, an empty array is
            // sent.
            var floors = Floors.Where(p => p.IsSelected).Select(p => p.Item.Floor).ToArray();
            Elevator.UnlockFloors(ServiceContainer.Resolve<APIKey>(), ServiceContainer.Resolve<Config>().ServiceUrl,floors);
            // Selection is cleared once the unlock request has been issued.
            Floors.Where(p => p.IsSelected).ForEach(p => p.IsSelected = false);
            // Popups are closed only when CloseAll allows it at this moment.
            if (PopupCommands.CloseAll.CanExecute(null))
            {
                PopupCommands.CloseAll.Execute(null);
            }
        }

        DelegateCommand _TraceHistoryByElevator;

        /// <summary>
        /// Gets the command to open the trace history window by elevator.
        /// </summary>
        public DelegateCommand TraceHistoryByElevator
        {
            get
            {
                if (_TraceHistoryByElevator == null)
                {
                    _TraceHistoryByElevator = new DelegateCommand(p =>
                        {
                            var window = new InfoReadyDoorTraceHistory(Elevator);
                            window.Show();
                        });
                }

                return _TraceHistoryByElevator;
            }
        }

        DelegateCommand _WhoHasAccessToElevator;

        /// <summary>
        /// Gets the command to open the window that displays users with access to the elevator.
        /// </summary>
        public DelegateCommand WhoHasAccessToElevator
        {
            get
            {
                if (_WhoHasAccessToElevator == null)
                {
                    _WhoHasAccessToElevator = new DelegateCommand(p =>
                    {
                        var window = new InfoReadyWhoHasAccessToDoor(Elevator);
                        window.Show();
                    });
                }

                return _WhoHasAccessToElevator;
            }
        }

        DelegateCommand _WhoDoesNotHaveAccessToDoor;

        /// <summary>
        /// Gets the command to ope nthe window that displays users that do not have acccess to the elevator.
        /// </summary>
        public DelegateCommand WhoDoesNotHaveAccessToDoor
        {
            get
            {
                if (_WhoDoesNotHaveAccessToDoor == null)
                {
                    _WhoDoesNotHaveAccessToDoor = new DelegateCommand(p =>
                        {
                            var window = new InfoReadyWhoDoesNotHaveAccessToDoor(Elevator);
                            window.Show();
                        });
                }

                return _WhoDoesNotHaveAccessToDoor;
            }
        }

        DelegateCommand _temporaryOverrideCommand;

        /// <summary>
        /// Gets the command that temporarily overrides the elevator.
        /// </summary>
        public DelegateCommand TemporaryOverrideCommand
        {
            get
            {
                if (_temporaryOverrideCommand == null)
                {
                    _temporaryOverrideCommand = new DelegateCommand(p =>
                        {
                            var window = new TemporaryDoorOverrideWindow(Elevator);
                            window.ShowDialog();
                        }, p =>
                            {
                                var cachedData = ServiceContainer.Resolve<ACachedData>();
                                // This is enabled only while the elevator is online, is not
                                // already overridden, and the operator holds the temporary
                                // override right. CancelOverrideCommand needs the opposite
                                // override state.
                                return Elevator.Status.Online && !Elevator.Status.TemporaryOverride && Operators.UserRightsExtension.ToControlPermissions(UserRights.OperatorTemporaryOverride, this, cachedData.Profile.Rights).IsEnabled;
                            })
                                .ListenOn(Elevator, p => p.Status);
                }

                return _temporaryOverrideCommand;
            }
        }

        DelegateCommand _cancelOverrideCommand;

        /// <summary>
        /// Gets the command that cancels a temporary override.
        /// </summary>
        public DelegateCommand CancelOverrideCommand
        {
            get
            {
                if (_cancelOverrideCommand == null)
                {
                    _cancelOverrideCommand = new DelegateCommand(p =>
                        {
                            Elevator.ControlDoorModeCancelTemporaryOverride(ServiceContainer.Resolve<APIKey>(), ServiceContainer.Resolve<Config>().ServiceUrl);
                        }, p =>
                            {
                                var cachedData = ServiceContainer.Resolve<ACachedData>();
                                return Elevator.Status.Online && Elevator.Status.TemporaryOverride && Operators.UserRightsExtension.ToControlPermissions(UserRights.OperatorTemporaryOverride, this, cachedData.Profile.Rights).IsEnabled;
                            })
                                .ListenOn(Elevator, p => p.Status);
                }

                return _cancelOverrideCommand;
            }
        }

        /// <summary>
        /// Determines if this view model needs to be populated.
        /// </summary>
        /// <returns><c>true</c> is returned if the children have not yet been populated. Otherwise <c>false</c> is returned.</returns>
        public bool NeedsToByPopulated()
        {
            // An elevator whose points came back empty keeps reporting true here.
            return Children.Count == 0;
        }

        /// <summary>
        /// Gets or sets if the view model can be populated.
        /// </summary>
        public bool CanPopulate { get; set; }

        /// <summary>
        /// Gets or sets the populate expression (Strategy).
        /// </summary>
        public Action<RadTreeViewItem> Populate { get; set; }
    }
}
