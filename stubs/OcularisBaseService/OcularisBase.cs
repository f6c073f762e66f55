// Plain stand-in for the Ocularis Base service (OcularisService): the operations the OCAdapter jobs call, over data
// held in memory (users and groups, NVR servers with their sources, source privileges, view groups and views,
// cases, classifications, tags and bookmarks). SoapHost serves it on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.Linq;
using OCAdapter.OCService;
using OCAdapter.OCService.OcularisService;

namespace OcularisBaseService
{
    public class OcularisBase
    {
        private int _nextID = 1000;

        public List<UserGroupInfo> UserGroups = new List<UserGroupInfo>();
        public List<ServerInfo> Servers = new List<ServerInfo>();
        public List<UserGroupSourcePrivilegeInfo> SourcePrivileges = new List<UserGroupSourcePrivilegeInfo>();
        /// <summary>View groups, flat: ParentID 0 for a top group.</summary>
        public List<ViewGroupInfo> ViewGroups = new List<ViewGroupInfo>();
        public List<ViewInfo> Views = new List<ViewInfo>();
        public List<ViewPushVideoGroupInfo> PushVideoGroups = new List<ViewPushVideoGroupInfo>();
        public List<CaseInfo> Cases = new List<CaseInfo>();
        public List<ClassificationInfo> Classifications = new List<ClassificationInfo>();
        public List<TagInfo> Tags = new List<TagInfo>();
        public List<BookmarkInfo> Bookmarks = new List<BookmarkInfo>();

        /// <summary>The user of the call being answered.</summary>
        public string CurrentUser { get; set; }

        private IEnumerable<UserInfo> AllUsers
        {
            get { return UserGroups.SelectMany(g => g.Users ?? new UserInfo[0]); }
        }

        private UserInfo Current
        {
            get { return AllUsers.First(u => u.UserName == CurrentUser); }
        }

        private int NextID()
        {
            return ++_nextID;
        }

        public bool Authenticate(string userName, string password)
        {
            return AllUsers.Any(u => u.UserName == userName && u.Password == password);
        }

        #region Users

        public DateTime Ping()
        {
            return DateTime.Now;
        }

        public UserValidationResults IsUserValid(string userName, UserInfo.UserTypes userType)
        {
            int count = AllUsers.Count(u => string.Equals(u.UserName, userName, StringComparison.OrdinalIgnoreCase) && u.UserType == userType);
            return count == 1 ? UserValidationResults.Valid : count > 1 ? UserValidationResults.Duplicate : UserValidationResults.NotFound;
        }

        public bool ValidateUserLogoff(string userName, string userPassword, UserInfo.UserTypes userType)
        {
            return AllUsers.Any(u => u.UserName == userName && u.Password == userPassword && u.UserType == userType && u.UserCanLogoff);
        }

        public int GetUserID()
        {
            return Current.UserID;
        }

        public int GetUserGroupID()
        {
            return Current.UserGroupID;
        }

        public UserGroupInfo[] GetUserGroups()
        {
            return UserGroups.ToArray();
        }

        public UserGroupSourcePrivilegeInfo[] GetUserGroupSourcePrivilegesByUserGroupID(int userGroupID)
        {
            return SourcePrivileges.Where(p => p.UserGroupSourcePrivilegeUserGroupID == userGroupID).ToArray();
        }

        #endregion

        #region Servers

        public ServerInfo[] GetServers()
        {
            return Servers.ToArray();
        }

        #endregion

        #region Views

        /// <summary>The view-group tree of the user's group and the shared groups (user group -1).</summary>
        public ViewGroupInfo[] GetViewGroups()
        {
            int groupID = Current.UserGroupID;
            List<ViewGroupInfo> visible = ViewGroups.Where(g => g.UserGroupID == groupID || g.UserGroupID == -1).ToList();
            foreach (ViewGroupInfo group in visible)
            {
                group.ViewGroups = visible.Where(g => g.ParentID == group.ID).ToArray();
                group.Views = Views.Where(v => v.ViewViewGroupID == group.ID).ToArray();
                foreach (ViewInfo view in group.Views)
                {
                    view.ViewPushVideoGroups = PushVideoGroups.FirstOrDefault(p => p.ViewPushVideoGroupViewID == view.ViewID);
                }
            }
            return visible.Where(g => !visible.Any(p => p.ID == g.ParentID)).ToArray();
        }

        public int AddViewGroup(ViewGroupInfo viewGroupInfo)
        {
            viewGroupInfo.ID = NextID();
            viewGroupInfo.ViewGroups = null;
            viewGroupInfo.Views = null;
            ViewGroups.Add(viewGroupInfo);
            return viewGroupInfo.ID;
        }

        public void UpdateViewGroup(ViewGroupInfo viewGroupInfo)
        {
            ViewGroupInfo stored = ViewGroups.First(g => g.ID == viewGroupInfo.ID);
            stored.Name = viewGroupInfo.Name;
            stored.ParentID = viewGroupInfo.ParentID;
            stored.ParentSharedViewGroupID = viewGroupInfo.ParentSharedViewGroupID;
            stored.ViewGroupType = viewGroupInfo.ViewGroupType;
        }

        public void DeleteViewGroup(int viewGroupID)
        {
            ViewGroups.RemoveAll(g => g.ID == viewGroupID);
            Views.RemoveAll(v => v.ViewViewGroupID == viewGroupID);
        }

        public int AddView(ViewInfo viewInfo)
        {
            viewInfo.ViewID = NextID();
            Views.Add(viewInfo);
            return viewInfo.ViewID;
        }

        public void UpdateView(ViewInfo viewInfo)
        {
            Views.RemoveAll(v => v.ViewID == viewInfo.ViewID);
            Views.Add(viewInfo);
        }

        public void DeleteView(int viewID)
        {
            Views.RemoveAll(v => v.ViewID == viewID);
        }

        public int AddViewPane(ViewPaneInfo viewPaneInfo)
        {
            return NextID();
        }

        public int AddViewPushVideoGroup(ViewPushVideoGroupInfo viewPushVideoGroupInfo)
        {
            viewPushVideoGroupInfo.ViewPushVideoGroupID = NextID();
            PushVideoGroups.Add(viewPushVideoGroupInfo);
            return viewPushVideoGroupInfo.ViewPushVideoGroupID;
        }

        public void DeleteViewPushVideoGroup(int viewPushVideoGroupID)
        {
            PushVideoGroups.RemoveAll(p => p.ViewPushVideoGroupID == viewPushVideoGroupID);
        }

        #endregion

        #region Bookmarks

        public CaseInfo[] GetCases()
        {
            return Cases.ToArray();
        }

        public int AddCase(CaseInfo caseInfo)
        {
            caseInfo.CaseID = NextID();
            Cases.Add(caseInfo);
            return caseInfo.CaseID;
        }

        public ClassificationInfo[] GetClassifications()
        {
            return Classifications.ToArray();
        }

        public TagInfo[] GetTags()
        {
            return Tags.ToArray();
        }

        public int AddTag(TagInfo tagInfo)
        {
            tagInfo.TagID = NextID();
            Tags.Add(tagInfo);
            return tagInfo.TagID;
        }

        public BookmarkInfo[] GetBookmarks()
        {
            return Bookmarks.ToArray();
        }

        public int AddBookmark(BookmarkInfo bookmarkInfo)
        {
            bookmarkInfo.BookmarkID = NextID();
            Bookmarks.Add(bookmarkInfo);
            return bookmarkInfo.BookmarkID;
        }

        public void DeleteBookmark(int bookmarkID)
        {
            Bookmarks.RemoveAll(b => b.BookmarkID == bookmarkID);
        }

        #endregion
    }
}
