/*
 * Works out one user's client privileges from server user and group data and answers lookups
 * against them. The constructor finds the group whose ID matches groupID, then the user in that
 * group whose UserID matches userID, and then calls BuildPrivileges. BuildPrivileges makes
 * fourteen boolean privileges and stores them in two forms: an ordered array for
 * GetPrivilegeValues and GetBoolPrivilegeValue, and a dictionary keyed by name for GetPrivilege
 * and Privileges. Both are built once, so later writes through CanMinimizeClient or
 * CanLogOffClient change the UserInfo but not the stored privilege values.
 */
using OCAdapter.OCService;
using System;
using System.Collections.Generic;

namespace OCAdapter
{
    internal class OCUserRights : Ocularis.IUserRights, Ocularis.IUserRights2
    {
        /// <summary>
        /// Ordered privilege list built once by BuildPrivileges and searched by category plus name.
        /// </summary>
        private Ocularis.PrivilegeValue[] _privileges;
        private int _userID;
        private int _groupID;
        /// <summary>
        /// The matched user. It stays null if no group and user pair matches.
        /// </summary>
        private UserInfo _userInfo;
        /// <summary>
        /// The same values keyed only by privilege name, without the category.
        /// </summary>
        private Dictionary<string, bool> _userPrivilegeValues = new Dictionary<string, bool>();

        /// <summary>
        /// The group and user must both be present in info, because BuildPrivileges reads _userInfo
        /// without a null check.
        /// </summary>
        public OCUserRights(int userID, int groupID, UserGroupInfo[] info)
        {
            _userID = userID;
            _groupID = groupID;
            _userInfo = null;
            // The first matching group and the first matching user in it win. Any later duplicates
            // are ignored.
            foreach (var userGroupInfo in info)
            {
                if (userGroupInfo.ID == _groupID)
                {
                    foreach (var userInfo in userGroupInfo.Users)
                    {
                        if (userInfo.UserID == _userID)
                        {
                            _userInfo = userInfo;
                            break;
                        }
                    }
                    // Leaves the outer loop once the user is found. The inner break only exits the
                    // user loop.
                    if (_userInfo != null)
                    {
                        break;
                    }
                }
            }
            BuildPrivileges();
        }

        /// <summary>
        /// Checks whether a privilege bit is set or not
        /// </summary>
        private bool Unmask(int userVal, int groupVal)
        {
            // Values come from the user's setting, with group fallback: 1 allows, 2 defers to the
            // group, where only 1 allows, and anything else denies. For example, user 2 with group
            // 1 gives true, user 2 with group 0 gives false, and user 0 gives false whatever the
            // group holds.
            switch (userVal)
            {
                case 1:
                    return true;
                case 2:
                    return groupVal == 1;
                default:
                    return false;
            }
        }
        /// <summary>
        /// The fourteen values are kept in locals so that both branches below fill the same slots.
        /// The list built after the region then has the same order whichever branch ran.
        /// </summary>
        private void BuildPrivileges()
        {
            Ocularis.BoolPrivilegeValue Client1 = null;
            Ocularis.BoolPrivilegeValue Client2 = null;
            Ocularis.BoolPrivilegeValue Client3 = null;
            Ocularis.BoolPrivilegeValue Client4 = null;
            Ocularis.BoolPrivilegeValue Donut1 = null;
            Ocularis.BoolPrivilegeValue Donut2 = null;
            Ocularis.BoolPrivilegeValue Donut3 = null;
            Ocularis.BoolPrivilegeValue Donut4 = null;
            Ocularis.BoolPrivilegeValue Bookmark1 = null;
            Ocularis.BoolPrivilegeValue Bookmark2 = null;
            Ocularis.BoolPrivilegeValue Bookmark3 = null;
            Ocularis.BoolPrivilegeValue Exporting1 = null;
            Ocularis.BoolPrivilegeValue Exporting2 = null;
            Ocularis.BoolPrivilegeValue Client5 = null;
            #region Privileges
            // When per-user privilege settings exist, each value combines the user and group
            // settings through Unmask. This branch also reads GroupPrivileges.
            if (this._userInfo.Privileges != null)
            {
                Client1 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Client",
                    Privilege = "AllowEnterClientSetup",
                    Value = Unmask(_userInfo.Privileges.AllowEnterClientSetup, _userInfo.GroupPrivileges.AllowEnterClientSetup),
                };
                Client2 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Client",
                    Privilege = "AllowMinimizeClient",
                    Value = Unmask(_userInfo.Privileges.AllowMinimizeClient, _userInfo.GroupPrivileges.AllowMinimizeClient)
                };
                Client3 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Client",
                    Privilege = "AllowShutDownClient",
                    Value = Unmask(_userInfo.Privileges.AllowShutDownClient, _userInfo.GroupPrivileges.AllowShutDownClient)
                };
                Client4 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Client",
                    Privilege = "CanEventFilter",
                    Value = Unmask(_userInfo.Privileges.CanEventFilter, _userInfo.GroupPrivileges.CanEventFilter)
                };
                Donut1 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Donut",
                    Privilege = "ChangeFeedInPane",
                    Value = Unmask(_userInfo.Privileges.ChangeFeedInPane, _userInfo.GroupPrivileges.ChangeFeedInPane),
                };
                Donut2 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Donut",
                    Privilege = "ClearVideoPane",
                    Value = Unmask(_userInfo.Privileges.ClearVideoPane, _userInfo.GroupPrivileges.ClearVideoPane)
                };
                Donut3 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Donut",
                    Privilege = "CopyToClipBoard",
                    Value = Unmask(_userInfo.Privileges.CopyToClipBoard, _userInfo.GroupPrivileges.CopyToClipBoard)
                };
                Donut4 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Donut",
                    Privilege = "PushVideo",
                    Value = Unmask(_userInfo.Privileges.PushVideo, _userInfo.GroupPrivileges.PushVideo)
                };
                Bookmark1 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Bookmarks",
                    Privilege = "ViewBookmarks",
                    Value = Unmask(_userInfo.Privileges.ViewBookmarks, _userInfo.GroupPrivileges.ViewBookmarks)
                };
                Bookmark2 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Bookmarks",
                    Privilege = "CreateBookmarks",
                    Value = Unmask(_userInfo.Privileges.CreateBookmarks, _userInfo.GroupPrivileges.CreateBookmarks)
                };
                Bookmark3 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Bookmarks",
                    Privilege = "DeleteBookmarks",
                    Value = Unmask(_userInfo.Privileges.DeleteBookmarks, _userInfo.GroupPrivileges.DeleteBookmarks)
                };
                Exporting1 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Exporting",
                    Privilege = "AllowExportFrames",
                    Value = Unmask(_userInfo.Privileges.AllowExportFrames, _userInfo.GroupPrivileges.AllowExportFrames)
                };
                Exporting2 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Exporting",
                    Privilege = "AllowExportVideo",
                    Value = Unmask(_userInfo.Privileges.AllowExportVideo, _userInfo.GroupPrivileges.AllowExportVideo)
                };
                Client5 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Client",
                    Privilege = "CanChangeStream",
                    Value = Unmask(_userInfo.Privileges.CanChangeStream, _userInfo.GroupPrivileges.CanChangeStream)
                };
            }
            else
            {
                // Without per-user settings, three client privileges come from the user's flags.
                // CanEventFilter is denied and every other privilege is granted.
                Client1 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Client",
                    Privilege = "AllowEnterClientSetup",
                    Value = this._userInfo.UserCanUseClientSetup,
                };
                Client2 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Client",
                    Privilege = "AllowMinimizeClient",
                    Value = this._userInfo.UserCanMinimize
                };
                Client3 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Client",
                    Privilege = "AllowShutDownClient",
                    Value = this._userInfo.UserCanLogoff
                };
                Client4 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Client",
                    Privilege = "CanEventFilter",
                    Value = false
                };
                Donut1 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Donut",
                    Privilege = "ChangeFeedInPane",
                    Value = true,
                };
                Donut2 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Donut",
                    Privilege = "ClearVideoPane",
                    Value = true
                };
                Donut3 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Donut",
                    Privilege = "CopyToClipBoard",
                    Value = true
                };
                Donut4 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Donut",
                    Privilege = "PushVideo",
                    Value = true
                };
                Bookmark1 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Bookmarks",
                    Privilege = "ViewBookmarks",
                    Value = true
                };
                Bookmark2 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Bookmarks",
                    Privilege = "CreateBookmarks",
                    Value = true
                };
                Bookmark3 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Bookmarks",
                    Privilege = "DeleteBookmarks",
                    Value = true
                };
                Exporting1 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Exporting",
                    Privilege = "AllowExportFrames",
                    Value = true
                };
                Exporting2 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Exporting",
                    Privilege = "AllowExportVideo",
                    Value = true
                };
                Client5 = new Ocularis.BoolPrivilegeValue()
                {
                    Category = "Client",
                    Privilege = "CanChangeStream",
                    Value = true
                };
            }
            #endregion
            // This order is what GetPrivilegeValues returns: four Client, four Donut, three
            // Bookmarks, two Exporting, then CanChangeStream last.
            var list = new List<Ocularis.PrivilegeValue>();
            list.Add(Client1);
            list.Add(Client2);
            list.Add(Client3);
            list.Add(Client4);
            list.Add(Donut1);
            list.Add(Donut2);
            list.Add(Donut3);
            list.Add(Donut4);
            list.Add(Bookmark1);
            list.Add(Bookmark2);
            list.Add(Bookmark3);
            list.Add(Exporting1);
            list.Add(Exporting2);
            list.Add(Client5);
            this._privileges = list.ToArray();
            // The dictionary key is the privilege name alone. The fourteen names here are
            // distinct, but a repeated name would overwrite the earlier entry.
            foreach (var item in list)
            {
                var asBool = item as Ocularis.BoolPrivilegeValue;
                if (asBool != null)
                {
                    _userPrivilegeValues[asBool.Privilege] = asBool.Value;
                }
            }
        }
        /// <summary>
        /// Returns the live dictionary, so a caller's changes to it alter what GetPrivilege
        /// reports.
        /// </summary>
        public Dictionary<string, bool> Privileges
        {
            get
            {
                return _userPrivilegeValues;
            }
        }

        #region IUserRights
        public bool GetPrivilege(string sPrivilege)
        {
            // An unknown name yields true. For example, "AllowEnterBrowseMode" is not in the
            // dictionary, so GetPrivilege returns true for it even when ViewBrowse is false.
            var privValue = true;
            try
            {
                if (this._userPrivilegeValues.ContainsKey(sPrivilege))
                {
                    privValue = this._userPrivilegeValues[sPrivilege];
                }
            }
            catch (Exception ex)
            {
                // A null name makes ContainsKey throw. The exception is only traced, so the call
                // still returns true.
                System.Diagnostics.Trace.WriteLine("Exception: " + ex.Message);
            }

            return privValue;
        }

        public int UserID 
        {
            get { return this._userID; }
        }

        public int GroupID 
        {
            get { return this._groupID; }
        }

        /// <summary>
        /// Reads and writes the user's flag directly. It does not change the AllowMinimizeClient
        /// value already stored in the privilege list.
        /// </summary>
        public bool CanMinimizeClient
        {
            get { return _userInfo.UserCanMinimize; }
            set { _userInfo.UserCanMinimize = value;  }
        }

        /// <summary>
        /// Like CanMinimizeClient, this touches only the UserInfo flag and not the stored
        /// AllowShutDownClient value.
        /// </summary>
        public bool CanLogOffClient
        {
            get { return _userInfo.UserCanLogoff; }
            set { _userInfo.UserCanLogoff = value;  }
        }

        public bool ViewSetup
        {
            // Always false for every user.
            get
            {
                return false;
            }
        }

        public bool ViewBrowse
        {
            // Worked out on each read rather than stored. It allows browsing when there are no
            // per-user settings, and otherwise applies Unmask to the user and group
            // AllowEnterBrowseMode values.
            get
            {
                if (_userInfo.Privileges == null)
                {
                    return true;
                }
                return Unmask(this._userInfo.Privileges.AllowEnterBrowseMode,this._userInfo.GroupPrivileges.AllowEnterBrowseMode);
            }
        }
        public bool ViewLive
        {
            // Always true for every user.
            get
            {
                return true;
            }
        }
        #endregion

        #region IUserRights2
        /// <summary>
        /// Returns the internal array itself, in the order built by BuildPrivileges.
        /// </summary>
        public Ocularis.PrivilegeValue[] GetPrivilegeValues()
        {
            return this._privileges;
        }
        public bool GetBoolPrivilegeValue(string Category, string Privilege, bool defaultValue)
        {
            // A linear scan in which both the category and the name must compare equal, and the
            // first match wins. For example, ("Client", "PushVideo") matches nothing, because
            // PushVideo is stored under "Donut", so defaultValue is returned.
            foreach (var item in this._privileges)
            {
                if (item is Ocularis.BoolPrivilegeValue)
                {
                    var asBool = item as Ocularis.BoolPrivilegeValue;
                    if (asBool.Category.CompareTo(Category) == 0 && asBool.Privilege.CompareTo(Privilege) == 0)
                    {
                        return asBool.Value;
                    }
                }
            }
            return defaultValue;
        }
        #endregion
    }
}
