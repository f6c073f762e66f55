/*
 * A lazily filled tree node view model that wraps a DNAAccessLevelGroup. The constructor picks the
 * Populate delegate by group type. Controller groups fetch their raw member objects, and the other
 * types fetch doors and elevators as view models. Both loaders clear Children, act only if the
 * operator may call the service method, and make an asynchronous call. They then marshal the
 * result back through ISynchronizeInvoke before touching Children or the tree item.
 * OperatorCanAssign and AssignedToCommand are each built on first use and kept for later calls.
 */
using System;
using Common;
using FlexAPI;
using FlexAPI.ViewModels;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Operators;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using ViewModelBase = FlexAPI.ViewModels.ViewModelBase;
using DelegateCommand = PrilaRio.dnaFusion.Flex.V1.DelegateCommand;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class AccessLevelGroupMemberModel : ViewModelBase, IPopulation
    {
        #region Properties
        private RadObservableCollection<object> _children;
        #endregion Properties

        #region Constructors
        /// <summary>
        /// The group must not be null, because the constructor reads its GroupType straight away.
        /// CanPopulate always starts as true.
        /// </summary>
        public AccessLevelGroupMemberModel(DNAAccessLevelGroup group)
        {
            Group = group;
            Children = new RadObservableCollection<object>();
            CanPopulate = true;
            if (group.GroupType == DNAAccessLevelType.Controller)
                Populate = RetrieveAccessLevels;
            else
                Populate = RetrieveGroupMembers;
        }
        #endregion

        #region Properties
        public DNAAccessLevelGroup Group { get; private set; }

        public int UniqueKey
        {
            get { return Group.UniqueKey; }
        }

        public String Name 
        { 
            get { return Group.Name; }
        }

        public RadObservableCollection<object> Children
        {
            get { return _children; }
            private set
            {
                _children = value;
                RaisePropertyChanged("Children");
            }
        }

        /// <summary>
        /// A disabled group returns false on every read, without looking at the cache. For an
        /// enabled group, the edit permission is worked out once from the profile's rights and then
        /// reused for the rest of this instance's life.
        /// </summary>
        public bool OperatorCanAssign
        {
            get
            {
                if(!Group.Enabled)
                    return false;
                
                if(_operatorCanAssign == null)
                {
                    var cachedData = ServiceContainer.Resolve<CachedData>();
                    _operatorCanAssign = UserRights.Edit.ToControlPermissions(Group, cachedData.Profile.Rights).IsEnabled;
                }
                return _operatorCanAssign.Value;
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Retrieves the access levels.
        /// </summary>
        /// <param name="treeViewItem">The tree view item.</param>
        public void RetrieveAccessLevels(RadTreeViewItem treeViewItem)
        {
            // Children is cleared even when the permission check below fails, which leaves the
            // node empty.
            Children.Clear();
            var service = ServiceContainer.Resolve<CachedData>();
            // Without this right no request is made, and the tree item's loading flags are left
            // exactly as they were.
            if (service.CanInvokeAny("FlexV1_Hardware.FindAccessLevelGroupMembers"))
            {
                var client = new FlexV1_Hardware { Url = ServiceContainer.Resolve<Config>().ServiceUrl };
                client.BeginFindAccessLevelGroupMembers(ServiceContainer.Resolve<APIKey>().ToString(),
                                           Group.UniqueKey,
                                           lAsyncResult =>
                                           {
                                               var result = client.EndFindAccessLevelGroupMembers(lAsyncResult);
                                               // The callback runs off the UI thread, so all
                                               // changes to Children and the tree item are sent
                                               // through ISynchronizeInvoke.
                                               ServiceContainer.Resolve<System.ComponentModel.ISynchronizeInvoke>().Invoke(new Action(() =>
                                               {
                                                   // An empty answer turns off load-on-demand, so the
                                                   // tree item stops showing its loading state and does
                                                   // not try again.
                                                   if (result == null || result.Length == 0)
                                                   {
                                                       treeViewItem.IsLoadingOnDemand = false;
                                                       treeViewItem.IsLoadOnDemandEnabled = false;
                                                       return;
                                                   }
                                                   result.ForEach(p => Children.Add(p));
                                               }), null);
                                           }, null);
            }
        }

        public void RetrieveGroupMembers(RadTreeViewItem treeViewItem)
        {
            Children.Clear();
            var service = ServiceContainer.Resolve<CachedData>();
            if (service.CanInvokeAny("FlexV1_Hardware.FindGlobalAccessLevelMembers"))
            {
                var client = new FlexV1_Hardware { Url = ServiceContainer.Resolve<Config>().ServiceUrl };
                client.BeginFindGlobalAccessLevelMembers(ServiceContainer.Resolve<APIKey>().ToString(),
                                           Group.UniqueKey,
                                           lAsyncResult =>
                                           {
                                               var result = client.EndFindGlobalAccessLevelMembers(lAsyncResult);
                                               ServiceContainer.Resolve<System.ComponentModel.ISynchronizeInvoke>().Invoke(new Action(() =>
                                               {
                                                   // Because && binds tighter than ||, the node is
                                                   // closed when the result is null or when it has
                                                   // neither doors nor elevators. For example, 0 doors
                                                   // and 2 elevators still adds two elevator view
                                                   // models.
                                                   if ((result == null) || (result.Doors.Length == 0) && (result.Elevators.Length == 0))
                                                   {
                                                       treeViewItem.IsLoadingOnDemand = false;
                                                       treeViewItem.IsLoadOnDemandEnabled = false;
                                                       return;
                                                   }
                                                   // All doors are added first and then all elevators,
                                                   // so every door comes before any elevator in the
                                                   // list.
                                                   result.Doors.ForEach(p => Children.Add(new DoorViewModel(p, false)));
                                                   result.Elevators.ForEach(p => Children.Add(new ElevatorViewModel(p, false)));
                                               }), null);
                                           }, null);
            }
        }
        #endregion Functions

        #region Commands
        public DelegateCommand AssignedToCommand
        {
            get
            {
                // The command is created once. Each time it runs, it ignores its parameter and
                // opens a new window for this group.
                if(_assignedToCommand == null)
                    _assignedToCommand = new DelegateCommand(p =>
                    {
                        var window = new AssignedToAccessLevelGroupWindow(Group);
                        window.Show();
                    });
                return _assignedToCommand;
            }
        }
        #endregion

        #region Variables

        private DelegateCommand _assignedToCommand;
        /// <summary>
        /// A null value means the permission has not been worked out yet. See OperatorCanAssign.
        /// </summary>
        private bool? _operatorCanAssign;
        #endregion Variables

        #region IPopulation Members

        /// <summary>
        /// This returns true while Children is empty, including after a load that returned nothing.
        /// </summary>
        public bool NeedsToByPopulated()
        {
            return Children.Count == 0;
        }

        public bool CanPopulate { get; set; }

        public Action<RadTreeViewItem> Populate { get; set; }
        #endregion
    }
}
