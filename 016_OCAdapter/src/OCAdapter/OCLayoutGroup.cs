/*
 * Mirrors the server's tree of view groups as a tree of layout groups and keeps both in step.
 * Passing null to the constructor builds a synthetic root whose children are the server's
 * top-level groups. Otherwise each group recursively wraps the ViewGroups and Views arrays of its
 * ViewGroupInfo. Each add or delete calls the server first, or near the start, then updates the
 * child dictionaries and the cached _vgInfo arrays, which must stay in step with each other.
 * Shared mirror groups point at a source group through ParentSharedViewGroupID. WireSharedGroups
 * links them to that source's child dictionaries, so it can only run once the whole tree exists,
 * and RemoveSharedGroupLink later removes every mirror that points into a shared group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ocw = OCAdapter.OCService;
using Ocularis;
using OCAdapter.OCService;
using wfd = System.Windows.Forms.DialogResult;
using OcularisSharedTools;

namespace OCAdapter
{
    public class OCLayoutGroup : ILayoutGroup, ILayoutGroup2
    {  
        /// <summary>
        /// The integer values are compared directly with ViewGroupInfo.ViewGroupType, so each one
        /// has to equal the number stored on the server for that kind of group.
        /// </summary>
        private enum ViewGroupTypes
        {
            Normal= 0,
            Root = 1,
            UserGroup=2,
            UserGroupRoot=3,
            SharedRoot=5,
            SharedGroup=6,
            SharedGroupMirror=7
        }
        #region Data

        /// <summary>
        /// The view group that we mirror
        /// </summary>
        private ocw.ViewGroupInfo _vgInfo = null;

        /// <summary>
        /// Read only by CanDeleteChildGroup: while it is true, that method refuses every child
        /// group.
        /// </summary>
        internal bool _isRoot;
        /// <summary>
        /// Keyed by each child's GetID(), which is the child's random _tempGuid, not its server ID.
        /// WireSharedGroups and ShareLayoutGroup can replace this reference with a source group's
        /// dictionary, so two groups may hold the same dictionary instance.
        /// </summary>
        private Dictionary<string, OCLayoutGroup> _childGroups = new Dictionary<string, OCLayoutGroup>();
        /// <summary>
        /// Keyed by OCLayout.GetID(), and like _childGroups it may be the same instance as a source
        /// group's dictionary when this group is a shared mirror.
        /// </summary>
        private Dictionary<string, OCLayout> _childLayouts = new Dictionary<string, OCLayout>();

        /// <summary>
        /// A fresh GUID for each wrapper instance. A group that is rebuilt, for example by a
        /// parent's LoadChildGroups, gets a new key, so stored IDs do not survive a reload.
        /// </summary>
        private string _tempGuid = Guid.NewGuid().ToString();

        	
	    /// <summary>
	    /// Raised through FireChanged after a rename, AddGroup, AddLayout, and when
	    /// RecurseRemoveLinkedLayout deletes at least one layout.
	    /// </summary>
	    public event Ocularis.LayoutGroupChanged OnLayoutChanged;
	

        public delegate void ChildLayoutDeleted(OCLayout layout);
	    /// <summary>
	    /// Raised by DeleteLayout after the layout has been removed from the server, the dictionary
	    /// and the cached Views array.
	    /// </summary>
	    public event ChildLayoutDeleted OnChildLayoutDeleted;

        public delegate void ChildGroupDeleted(OCLayoutGroup group);
	    /// <summary>
	    /// Raised by DeleteChildGroup after the server delete and before the child's _vgInfo is
	    /// cleared, so handlers can still read the child's info.
	    /// </summary>
	    public event ChildGroupDeleted OnChildGroupDeleted;

        /// <summary>
        /// Remote server ids
        /// </summary>
        public int ID { get; set; }
        #endregion


        #region Construction

        /// <summary>
        /// Set up a node with data from the ocularis instance
        /// </summary>
        /// <param name="vgInfo"></param>
        public OCLayoutGroup(ViewGroupInfo vgInfo)
        {
            _vgInfo = vgInfo;

            // The synthetic root has no server info, so its ID is 0.
            ID = _vgInfo != null ? _vgInfo.ID : 0;

            // Root case: every group the server returns becomes a direct child, and the root
            // itself holds no layouts. _vgInfo stays null, so members that read it, such as
            // CanAddGroup or GetUserGroupID, expect a non-root instance.
            if (vgInfo == null)
            {
                // Each child's constructor loads its own subtree, so building the root fetches the
                // whole tree.
                foreach (var viewGroupInfo in OCAdapter._server.GetViewGroups())
                {
                    var newGroup = new OCLayoutGroup(viewGroupInfo);
                    _childGroups.Add(newGroup.GetID(), newGroup);
                }

                // Returning here skips ReloadViewGroup, which dereferences _vgInfo.
                return;
            }

            ReloadViewGroup();
        }

        /// <summary>
        /// Groups are rebuilt before layouts. Each child group's constructor recursively loads that
        /// child's own groups and layouts.
        /// </summary>
        private void ReloadViewGroup()
        {
            LoadChildGroups();
            LoadChildLayouts();
        }

        /// <summary>
        /// Unregisters each existing layout through OCLayout.RemoveLayout using its server view ID,
        /// then wraps every entry of _vgInfo.Views again. When Views is null the group ends up with
        /// no layouts.
        /// </summary>
        private void LoadChildLayouts()
        {
            if (_childLayouts!=null)
            {
                foreach (var layoutGroup in _childLayouts.Values)
                {
                    OCLayout.RemoveLayout(layoutGroup.GetLayoutID());
                }
            }

            _childLayouts.Clear();

            if (_vgInfo.Views == null)
                return;

            foreach (var viewInfo in _vgInfo.Views)
            {
                // A view that mirrors a shared view is wrapped like any other here and only
                // traced. It is linked to its source later, when WireSharedGroups calls
                // CloneShare.
                if (viewInfo.ViewParentSharedViewID != null)
                {
                    System.Diagnostics.Trace.WriteLine("Found shared mirror : " + viewInfo.ViewParentSharedViewID.Value);
                }
                // The first argument is the source layout. It is null for views loaded from the
                // server and only set by ShareLayout.
                var newLayout = new OCLayout(null, viewInfo, this);
                _childLayouts.Add(newLayout.GetID(),newLayout);
            }

        }

        private void LoadChildGroups()
        {
            // Unlike LoadChildLayouts, existing child groups are dropped without unregistering
            // anything. The new wrappers get new GUID keys.
            _childGroups.Clear();

            if (_vgInfo.ViewGroups != null)
            {
                foreach (var viewGroupInfo in _vgInfo.ViewGroups)
                {
                    var newViewGroup = new OCLayoutGroup(viewGroupInfo);
                    _childGroups.Add(newViewGroup.GetID(),newViewGroup);
                    if (newViewGroup.IsSharedMirror())
                    {
                        System.Diagnostics.Trace.WriteLine("Found shared mirror");
                    }
                }
            }
        }


        #endregion

        /// <summary>
        /// Uses the server name, or the translated "Root" text for the synthetic root that has no
        /// _vgInfo.
        /// </summary>
        public override string ToString()
        {
            if (_vgInfo != null)
            {
                return _vgInfo.Name;
            }
            return Translator.Lookup("Root");
        }

        private void StorePanes()
        {
            
        }

        /// <summary>
        /// Linear scan over direct child layouts only, matching the server view ID. It returns null
        /// when no direct child matches, even if a deeper group holds that view.
        /// </summary>
        internal OCLayout FindChildLayoutByServerID(int viewID)
        {
            foreach(OCLayout ocl in _childLayouts.Values)
            {
                if (ocl.GetLayoutID() == viewID)
                {
                    return ocl;
                }
            }
            return null;
        }


        #region ILayoutGroup Members

        /// <summary>
        /// The setter discards the value. Names are changed through SetDisplayName, which also
        /// updates the server.
        /// </summary>
        public string Label
        {
            get { return GetDisplayName(); }
            set { }
        }

        /// <summary>
        /// Lazy view over the dictionary, so adding or removing child groups while a caller
        /// enumerates it throws InvalidOperationException.
        /// </summary>
        public IEnumerable<ILayoutGroup> ChildGroups()
        {
            return _childGroups.Values.Cast<ILayoutGroup>();
        }


        public IEnumerable<Layout> Layouts()
        {
            return _childLayouts.Values.Cast<Layout>();
        }

        #endregion
        #region ILayoutGroup2 Members

        public ViewGroupInfo GetViewGroupInfo()
        {
            return _vgInfo;
        }

        /// <summary>
        /// Returns the per-instance GUID used as the dictionary key. Use GetOcularisID for the
        /// server's view group ID.
        /// </summary>
        public string GetID()
        {
            return _tempGuid;
        }

        public string GetDisplayName()
        {
            if (_vgInfo == null)
            {
                return Translator.Lookup("Root");
            }

            return _vgInfo.Name;
        }

        /// <summary>
        /// AddGroup treats -1 here as the shared branch.
        /// </summary>
        public int GetUserGroupID()
        {
            return _vgInfo.UserGroupID;
        }

        /// <summary>
        /// Renaming is allowed only for Normal (0) and SharedGroup (6) groups.
        /// </summary>
        public bool CanChangeName()
        {
            return _vgInfo.ViewGroupType == (int)ViewGroupTypes.Normal || _vgInfo.ViewGroupType == (int)ViewGroupTypes.SharedGroup;
        }

        /// <summary>
        /// The name is set on the cached info before the server call. If UpdateViewGroup throws,
        /// the method returns false, but _vgInfo.Name already holds the new name and no change
        /// event is raised.
        /// </summary>
        public bool SetDisplayName(string name)
        {
            try
            {
                _vgInfo.Name = name;
                OCAdapter._server.UpdateViewGroup(_vgInfo);
                FireChanged();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Always false, whatever the group type.
        /// </summary>
        public bool IsReadOnly()
        {
            return false;
        }

        /// <summary>
        /// Allows children under every type except UserGroupRoot (3) and SharedGroupMirror (7).
        /// </summary>
        public bool CanAddGroup()
        {
            return _vgInfo.ViewGroupType == (int)ViewGroupTypes.Normal || _vgInfo.ViewGroupType == (int)ViewGroupTypes.Root || _vgInfo.ViewGroupType == (int)ViewGroupTypes.UserGroup || _vgInfo.ViewGroupType == (int)ViewGroupTypes.SharedRoot || _vgInfo.ViewGroupType == (int)ViewGroupTypes.SharedGroup;
        }

        /// <summary>
        /// Layouts can be added only to Normal (0) and SharedGroup (6) groups.
        /// </summary>
        public bool CanAddLayout()
        {
            return _vgInfo.ViewGroupType == (int)ViewGroupTypes.Normal || _vgInfo.ViewGroupType == (int)ViewGroupTypes.SharedGroup;
        }

        /// <summary>
        /// Creates the group on the server to get its ID, wraps it, then appends the info to the
        /// cached ViewGroups. For example, parent ID 12 with UserGroupID -1 yields a server group
        /// with ParentID 12 and type SharedGroup. Any exception returns null and raises no event.
        /// </summary>
        public ILayoutGroup AddGroup(string strName)
        {
            try
            {
                // add this group to our server.
                var newVgInfo = new ViewGroupInfo();
                newVgInfo.Name = strName;
                newVgInfo.ParentID = ID;
                newVgInfo.UserGroupID = _vgInfo.UserGroupID;
                // Groups created under user group -1 are typed SharedGroup. Any other group keeps
                // the type a new ViewGroupInfo starts with.
                if (newVgInfo.UserGroupID == -1)
                {
                    newVgInfo.ViewGroupType = (int) ViewGroupTypes.SharedGroup;
                }

                // The server ID must be set before the wrapper is built, because the constructor
                // copies it into ID. The new info has no Views or ViewGroups, so the wrapper
                // starts empty.
                newVgInfo.ID = OCAdapter._server.AddViewGroup(newVgInfo);

                // create a new OCLayoutgroup for this server Layoutgroup
                var newOCLg = new OCLayoutGroup(newVgInfo);
                _childGroups.Add(newOCLg.GetID(), newOCLg);
                newOCLg.ID = newVgInfo.ID;

                // add it to our local cache view list
                if (_vgInfo.ViewGroups != null)
                {
                    // Arrays are fixed-size, so the cached list is copied, extended and stored
                    // back. This keeps _vgInfo.ViewGroups in step with _childGroups for later
                    // RemoveGroupInternally calls.
                    List<ViewGroupInfo> bigNewList = _vgInfo.ViewGroups.ToList();
                    bigNewList.Add(newVgInfo);
                    _vgInfo.ViewGroups = bigNewList.ToArray();
                }
                else
                {
                    _vgInfo.ViewGroups = new[]{newVgInfo};
                }

                FireChanged();

                return newOCLg;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Local only: nothing is sent to the server and no change event is raised. The new group
        /// gets ParentID and ID 1 and type UserGroup. For example, ugName "Ops" with ugID 4 adds a
        /// child that DeleteUserGroup(4) can later find.
        /// </summary>
        public void AddUserGroup(string ugName, int ugID)
        {
            var viewGroupInfo = new ViewGroupInfo();
            viewGroupInfo.Name = ugName;
            viewGroupInfo.ParentID = 1;
            viewGroupInfo.ID = 1;
            viewGroupInfo.UserGroupID = ugID;
            viewGroupInfo.ViewGroupType=(int) ViewGroupTypes.UserGroup;
            var newGroup = new OCLayoutGroup(viewGroupInfo);

            _childGroups.Add(newGroup.GetID(), newGroup);
            if (_vgInfo.ViewGroups != null)
            {
                var arryViewGroups = _vgInfo.ViewGroups.ToList();
                arryViewGroups.Add(viewGroupInfo);
                _vgInfo.ViewGroups = arryViewGroups.ToArray();
            }
            else
            {
                _vgInfo.ViewGroups= new []{viewGroupInfo};
            }
        }

        /// <summary>
        /// Renames the first cached group whose name matches oldName, ignoring case, and moves it
        /// to the end of the array. Nothing happens when no name matches. _vgInfo.ViewGroups must
        /// be non-null, or ToList throws.
        /// </summary>
        public void EditUserGroup(string oldName, string newName)
        {
            var viewGroups = _vgInfo.ViewGroups.ToList();
            if (viewGroups.Any(vg => vg.Name.Equals(oldName, StringComparison.OrdinalIgnoreCase)))
            {
                // The matched entry is the same object a child wrapper was built from, so setting
                // its Name also changes that wrapper's display name.
                var foundVg = viewGroups.Where(vg => vg.Name.Equals(oldName, StringComparison.OrdinalIgnoreCase)).First();
                viewGroups.Remove(foundVg);
                foundVg.Name = newName;
                viewGroups.Add(foundVg);
                _vgInfo.ViewGroups = viewGroups.ToArray();
            }
        }

        /// <summary>
        /// Removes the first cached entry and the first child wrapper with this user group ID,
        /// locally only. First() throws InvalidOperationException when either lookup finds no
        /// match.
        /// </summary>
        public void DeleteUserGroup(int ugID)
        {
            var arrayVgs = _vgInfo.ViewGroups.ToList();
            var foundVg = arrayVgs.Where(vg => vg.UserGroupID == ugID).First();
            arrayVgs.Remove(foundVg);
            _vgInfo.ViewGroups = arrayVgs.ToArray();

            var ocViewGroupToRemove = _childGroups.Where(cg => cg.Value.GetUserGroupID() == ugID).First();
            _childGroups.Remove(ocViewGroupToRemove.Key);
        }

        /// <summary>
        /// Only direct children, looked up by their GUID key, can be deleted, and the root refuses
        /// all of them.
        /// </summary>
        public bool CanDeleteChildGroup(ILayoutGroup childGroup)
        {
            if (_isRoot == true)
            {
                return false;
            }
            if (_childGroups.ContainsKey(childGroup.GetID()))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Deletes only this group on the server. The local tree and cached arrays are left
        /// unchanged.
        /// </summary>
        internal void Delete()
        {
            OCAdapter._server.DeleteViewGroup(_vgInfo.ID);
        }

        /// <summary>
        /// Clears the whole subtree locally and empties the cached arrays. Only layouts are
        /// deleted, each through its own Delete. Child groups are cleared but not deleted on the
        /// server.
        /// </summary>
        internal void DeleteChildren()
        {
            foreach (var viewGroup in _childGroups.Values)
            {
                // Mirror groups can hold their source group's dictionaries, so they are not
                // recursed into. Recursing would empty the source's children too.
                if (!viewGroup.IsSharedMirror())
                    viewGroup.DeleteChildren();
            }
            _childGroups.Clear();
            _vgInfo.ViewGroups = new ViewGroupInfo [0];

            foreach (var layout in _childLayouts.Values)
            {
                layout.Delete();
            }
            _childLayouts.Clear();
            _vgInfo.Views = new ViewInfo [0];
            
        }

        /// <summary>
        /// Unlinks a child locally: the first cached entry with its server ID is removed from
        /// ViewGroups, and the wrapper is removed from _childGroups by its GUID. The server is not
        /// called.
        /// </summary>
        internal void RemoveGroupInternally(OCLayoutGroup ocChildGroup)
        {
            int serverGroupId = ocChildGroup.GetGroupID();
            var viewGroups = _vgInfo.ViewGroups.ToList();
            foreach (var viewGroup in viewGroups)
            {
                if (viewGroup.ID == serverGroupId)
                {
                    viewGroups.Remove(viewGroup);
                    break;
                }
            }
            _vgInfo.ViewGroups = viewGroups.ToArray();


            _childGroups.Remove(ocChildGroup.GetID());
        }

        /// <summary>
        /// Unlinks the child locally first, then deletes it on the server. Neither branch recurses
        /// into the child's subtree. Any exception, including a non-OCLayoutGroup argument that
        /// makes ocChildGroup null, is written to the error console and swallowed.
        /// </summary>
        public void DeleteChildGroup(ILayoutGroup childGroup)
        {
            System.Diagnostics.Trace.WriteLine(Label + ".DeleteChildGroup(" + childGroup.GetDisplayName() + ")");
            try
            {
                var ocChildGroup = childGroup as OCLayoutGroup;
                int serverGroupId = ocChildGroup.GetOcularisID();

                RemoveGroupInternally(ocChildGroup);

                if (ocChildGroup.IsSharedMirror() == false)
                {
                    ocChildGroup.Delete();
                }
                else
                {
                    OCAdapter._server.DeleteViewGroup(ocChildGroup._vgInfo.ID);
                }
                if (this.OnChildGroupDeleted != null)
                {
                    this.OnChildGroupDeleted(ocChildGroup);
                }

                // Cleared last so event handlers still see the info. Later calls on the removed
                // wrapper that read _vgInfo will throw.
                ocChildGroup._vgInfo = null;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
            }
        }

        private int GetGroupID()
        {
            return _vgInfo.ID;
        }

        /// <summary>
        /// Only layouts held directly by this group, matched by GUID key, are deletable here.
        /// </summary>
        public bool CanDeleteLayout(Layout layout)
        {
            if (_childLayouts.ContainsKey(layout.GetID()))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Order of steps: unregister the layout by its server view ID, delete it on the server,
        /// drop it from the dictionary, remove it from the cached Views, then raise the event. An
        /// exception is traced and swallowed, and the steps already done are not undone.
        /// </summary>
        public void DeleteLayout(Layout layout)
        {
            try
            {
                System.Diagnostics.Trace.WriteLine("  > removing layout " + layout.Label + " from group " + this.Label);
                var ocl = layout as OCLayout;
                int viewId = ocl.GetLayoutID();
                OCLayout.RemoveLayout(viewId);
                OCAdapter._server.DeleteView(viewId);
                _childLayouts.Remove(ocl.GetID());
                // For a mirror layout the cached Views array is left unchanged. Only the
                // dictionary entry was removed.
                if (ocl.IsSharedMirror() == false)
                {
                    var viewInfos = _vgInfo.Views.ToList();
                    foreach (var viewInfo in viewInfos)
                    {
                        if(viewInfo.ViewID == viewId)
                        {
                            viewInfos.Remove(viewInfo);
                            break;
                        }
                    }
                    _vgInfo.Views = viewInfos.ToArray();
                }
                if (this.OnChildLayoutDeleted != null)
                {
                    this.OnChildLayoutDeleted(ocl);
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// desc.Tag must be a ViewTypeInfo, or the null result of the cast throws. On any failure
        /// the message is traced and null is returned, with no event raised.
        /// </summary>
        public Layout AddLayout(LayoutDescription desc, string strName)
        {
            try
            {
                // create a remote server version
                var viewInfo = new ViewInfo();
                viewInfo.ViewViewGroupID = _vgInfo.ID;
                viewInfo.ViewName = strName;
                viewInfo.ViewTypeID = (desc.Tag as ViewTypeInfo).ViewTypeID;
                viewInfo.ViewID = OCAdapter._server.AddView(viewInfo);

                // now populate with panes. Can only do this after we have received a view id
                viewInfo.ViewPanes = OCViewportFactory.CreateAndStoreFromDesc(desc, viewInfo);

                // add it to our local cache view list
                if (_vgInfo.Views != null)
                {
                    var views = _vgInfo.Views.ToList();
                    views.Add(viewInfo);
                    _vgInfo.Views = views.ToArray();
                }
                else
                {
                    _vgInfo.Views=new[]{viewInfo};
                }

                // now create a wrapper local coopy
                var ocl = new OCLayout(null, viewInfo, this);
                _childLayouts.Add(ocl.GetID(), ocl);
                FireChanged();

                // return it to our interface
                return ocl;
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.Message);
                return null;
            }
        }

        /// <summary>
        /// Creates a server view in this group linked to the source through ViewParentSharedViewID.
        /// The new ViewInfo holds the source's pane and push-group arrays by reference. Nothing
        /// here catches server errors or raises a change event. The argument must be an OCLayout.
        /// </summary>
        public Layout ShareLayout(Layout sharedLayout)
        {
            var ocl = sharedLayout as OCLayout;

            /*
             * Create server side link
             * and then add it to our server tree
             * then clone into a local mirror
             * and add it directly
             */
            var viewInfo = new ViewInfo();
            viewInfo.ViewName = sharedLayout.Label;
            viewInfo.ViewViewGroupID = _vgInfo.ID;
            viewInfo.ViewParentSharedViewID = ocl.VI.ViewID;
            viewInfo.ViewTypeID = ocl.VI.ViewTypeID;
            viewInfo.ViewPanes = ocl.VI.ViewPanes;
            viewInfo.ViewPushVideoGroups = ocl.VI.ViewPushVideoGroups;
            viewInfo.ViewID = OCAdapter._server.AddView(viewInfo);

                // add it to our local cache view list
            if (_vgInfo.Views != null)
            {
                 var views = _vgInfo.Views.ToList();
                 views.Add(viewInfo);
                 _vgInfo.Views = views.ToArray();
            }
             else
            {
                _vgInfo.Views = new[] { viewInfo };
            }

            var oclGP = new OCLayout(ocl, viewInfo, this);
            _childLayouts.Add(oclGP.GetID(), oclGP);

            return oclGP;

        }

        /// <summary>
        /// Returns null when called on a SharedGroup (6). Otherwise it creates a server group of
        /// type SharedGroupMirror (7) that records the source's server ID. A non-OCLayoutGroup
        /// argument throws InvalidCastException, which is caught and turned into null. No change
        /// event is raised.
        /// </summary>
        public ILayoutGroup ShareLayoutGroup(ILayoutGroup sharedGroup)
        {
            if (_vgInfo.ViewGroupType == (int)ViewGroupTypes.SharedGroup)
            {
                return null;
            }
            try
            {
                // add this group to our server.
                var newVgInfo = new ViewGroupInfo();
                newVgInfo.Name = sharedGroup.GetDisplayName();
                newVgInfo.ParentID = ID;
                newVgInfo.UserGroupID = _vgInfo.UserGroupID;
                newVgInfo.ParentSharedViewGroupID = ((OCLayoutGroup) sharedGroup).GetGroupID();
                newVgInfo.ViewGroupType = (int)ViewGroupTypes.SharedGroupMirror;
                newVgInfo.ID = OCAdapter._server.AddViewGroup(newVgInfo);

                // create a new OCLayoutgroup for this server Layoutgroup

                var newOCLg = new OCLayoutGroup(newVgInfo);
                
                _childGroups.Add(newOCLg.GetID(), newOCLg);
                newOCLg.ID = newVgInfo.ID;
                // The mirror takes the source's dictionary instances, not copies. Later additions
                // to the source appear through the mirror at once, and changes made through the
                // mirror affect the source.
                newOCLg._childLayouts = ((OCLayoutGroup) sharedGroup)._childLayouts;
                newOCLg._childGroups = ((OCLayoutGroup) sharedGroup)._childGroups;

                // add it to our local cache view list
                if (_vgInfo.ViewGroups != null)
                {
                    var bigNewList = _vgInfo.ViewGroups.ToList();
                    bigNewList.Add(newVgInfo);
                    _vgInfo.ViewGroups = bigNewList.ToArray();
                }
                else
                {
                    _vgInfo.ViewGroups = new[] { newVgInfo };
                }

                return newOCLg;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// True only for type SharedGroupMirror (7).
        /// </summary>
        public bool IsSharedMirror()
        {
            if (_vgInfo.ViewGroupType == (int)ViewGroupTypes.SharedGroupMirror)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only valid for mirrors. Value throws InvalidOperationException when
        /// ParentSharedViewGroupID is null.
        /// </summary>
        public int GetMirrorID()
        {
            return _vgInfo.ParentSharedViewGroupID.Value;
        }

        public int GetOcularisID()
        {
            return _vgInfo.ID;
        }
        #endregion

        /// <summary>
        /// The parameter has the same name as the class, so OCAdapter inside this method is the
        /// instance passed in. Each mirror group takes its source's dictionaries, and each mirror
        /// layout clones its source through CloneShare. The walk does not enter mirrors, so a
        /// source's children are only wired from their own position in the tree.
        /// </summary>
        internal void WireSharedGroups(OCAdapter OCAdapter)
        {
            foreach (var viewGroup in _childGroups.Values)
            {
                if (viewGroup.IsSharedMirror())
                {
                    OCLayoutGroup ocl = OCAdapter.GetLayoutGroupFromId(viewGroup._vgInfo.ParentSharedViewGroupID.Value);
                    // A mirror whose source ID is not found keeps its own, usually empty,
                    // children.
                    if (ocl != null)
                    {
                        viewGroup._childGroups = ocl._childGroups;
                        viewGroup._childLayouts = ocl._childLayouts;
                        // The Label setter discards the value, so the mirror's displayed name
                        // still comes from its own _vgInfo.
                        viewGroup.Label = ocl.Label;
                    }
                }
                else
                {
                    viewGroup.WireSharedGroups(OCAdapter);
                }
            }

            foreach (var ocLayout in _childLayouts.Values)
            {
                if (ocLayout.IsSharedMirror())
                {
                    OCLayout ocMirroredLayout = OCAdapter.GetLayoutFromId(ocLayout.GetMirrorID());
                    ocLayout.CloneShare(ocMirroredLayout);
                }
            }
        }

        /// <summary>
        /// Example: for a shared group with ID 9, the group 9 itself returns true, a mirror with
        /// ParentSharedViewGroupID 9 returns true, and a non-mirror with ID 4 returns false.
        /// </summary>
        public bool MustRefreshShares(OCLayoutGroup sharedLayout)
        {
            if (this.ID == sharedLayout.ID)
            {
                return true;
            }
            if (IsSharedMirror() == false)
            {
                return false;
            }
            if (_vgInfo.ParentSharedViewGroupID.Value == sharedLayout.ID)
            {
                return true;
            }
            return false;
        }

        internal void FireChanged()
        {
            if (this.OnLayoutChanged != null)
            {
                this.OnLayoutChanged(this);
            }
        }

        /// <summary>
        /// Depth-first over the group passed in, not this one. Results are appended to the list
        /// without clearing it. A mirror that shares its source's dictionaries contributes the
        /// source's layouts again, so the list can hold the same layout more than once.
        /// </summary>
        public void GetAllLayouts(OCLayoutGroup group, List<OCLayout> layoutList)
        {
            foreach (var ogGroup in group._childLayouts.Values)
            {
                layoutList.Add(ogGroup);
            }

            foreach (var player in group._childGroups.Values)
            {
                GetAllLayouts(player, layoutList);
            }
        }

        /// <summary>
        /// Post-order: each child's descendants are added before the child. For example, A with
        /// child B, which has child C, yields C then B. The starting group itself is never added.
        /// </summary>
        public void GetAllGroups(OCLayoutGroup group, List<OCLayoutGroup> layoutList)
        {
            foreach (var player in group._childGroups.Values)
            {
                GetAllGroups(player, layoutList);
                layoutList.Add(player);
            }
        }

        /// <summary>
        /// Walks this group's children, not the argument's, and collects every mirror whose source
        /// ID equals group's server ID. It does not descend into a matched mirror. group must have
        /// a non-null _vgInfo.
        /// </summary>
        public void FindSharedMirrorGroups(OCLayoutGroup group, List<OCLayoutGroup> list)
        {
            foreach (OCLayoutGroup ocLayoutGroup in ChildGroups())
            {
                if (ocLayoutGroup.IsSharedMirror() && ocLayoutGroup._vgInfo.ParentSharedViewGroupID.HasValue && ocLayoutGroup._vgInfo.ParentSharedViewGroupID.Value == group._vgInfo.ID)
                {
                    System.Diagnostics.Trace.WriteLine(" > found shared group : " + ocLayoutGroup.Label + " in " + Label);
                    list.Add(ocLayoutGroup);
                }
                else
                {
                    ocLayoutGroup.FindSharedMirrorGroups(group, list);
                }
            }
        }

        /// <summary>
        /// Removes every mirror in this subtree that points into the shared group. Mirror layouts
        /// of each of its layouts go first, then mirror groups of each descendant group, deepest
        /// first because of GetAllGroups' order, and last the mirrors of the shared group itself.
        /// </summary>
        public void RemoveSharedGroupLink(ILayoutGroup group)
        {
            System.Diagnostics.Trace.WriteLine(Label + ".RemoveSharedGroupLink(" + group.GetDisplayName() + ")");

            var sharedGroup = group as OCLayoutGroup;
            List<OCLayout> ocLayouts = new List<OCLayout>();
            sharedGroup.GetAllLayouts(sharedGroup, ocLayouts);
            List<OCLayoutGroup> ocGroups = new List<OCLayoutGroup>();
            sharedGroup.GetAllGroups(sharedGroup, ocGroups);

            foreach (var ocLayout in ocLayouts)
            {
                RecurseRemoveLinkedLayout(this,ocLayout);
            }

            foreach (var ocune in ocGroups)
            {
                RecurseRemoveLinkedGroup(this, ocune);
            }

            RecurseRemoveLinkedGroup(this, sharedGroup);
        }

        /// <summary>
        /// Works on this group's own children. The ocl parameter is only used in the trace. Matches
        /// are collected first and deleted after the loop, because DeleteChildGroup removes entries
        /// from _childGroups, and removing during the foreach would throw.
        /// </summary>
        private void RecurseRemoveLinkedGroup(OCLayoutGroup ocl,OCLayoutGroup sharedGroup)
        {
            System.Diagnostics.Trace.WriteLine(Label + ".RecurseRemoveLinkedGroup(" + ocl.Label + "," + sharedGroup.GetDisplayName() + ")");
            List<OCLayoutGroup> layoutsToKill = new List<OCLayoutGroup>();
            foreach (var childGroup in _childGroups.Values)
            {
                if (childGroup.IsSharedMirror() == true && childGroup.GetMirrorID()== sharedGroup.GetOcularisID())
                {
                    layoutsToKill.Add(childGroup);
                }
                else
                {
                    childGroup.RecurseRemoveLinkedGroup(childGroup, sharedGroup);
                }
            }
            foreach (var ocLayout in layoutsToKill)
            {
                System.Diagnostics.Trace.WriteLine(" Deleting " + ocLayout.Label + " from " + Label);
                DeleteChildGroup(ocLayout);
            }
        }

        /// <summary>
        /// Works on ocl, not this. It recurses depth-first into non-mirror groups, then deletes
        /// ocl's mirror layouts whose source is sharedLayout. Matches are collected before deleting
        /// because DeleteLayout changes the dictionary. FireChanged runs on ocl only when something
        /// was deleted.
        /// </summary>
        private void RecurseRemoveLinkedLayout(OCLayoutGroup ocl,OCLayout sharedLayout)
        {
            System.Diagnostics.Trace.WriteLine(Label + ".RecurseRemoveLinkedLayout(" + ocl.Label + "," + sharedLayout.GetDisplayName() + ")");
            foreach (var childGroup in ocl._childGroups.Values)
            {
                if(!childGroup.IsSharedMirror())
                    RecurseRemoveLinkedLayout(childGroup, sharedLayout);
            }
            {
                var layoutsToKill = new List<OCLayout>();
                foreach (OCLayout layout in ocl.Layouts())
                {
                    if (layout.IsSharedMirror() == true && layout.GetMirrorID() == sharedLayout.GetOcularisID())
                    {
                        System.Diagnostics.Trace.WriteLine(" > layout " + layout.Label + " is shared, and will be deleted");
                        layoutsToKill.Add(layout);
                    }
                }
                foreach (var ocLayout in layoutsToKill)
                {
                    ocl.DeleteLayout(ocLayout);
                }
                if(layoutsToKill.Count>0)
                {
                    ocl.FireChanged();
                }
            }
        }

        /// <summary>
        /// Removes the wrapper from the dictionary only. The server and the cached ViewGroups are
        /// untouched, so a reload from _vgInfo brings the group back.
        /// </summary>
        internal void HideGroup(OCLayoutGroup lg)
        {
            _childGroups.Remove(lg.GetID());
        }
    }
}
