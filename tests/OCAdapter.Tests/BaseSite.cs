/*
 * Builds the in-memory OcularisBase data that the OC adapter tests log in against, then serves it
 * as a SOAP IOcularisService on a free loopback port. The host is given Data itself, so tests can
 * read Data to see what the adapter wrote. The ids tie the tables together: both users are in
 * group 1, sources 31 and 32 belong to server 3, and only source 31 is granted to group 1. View
 * groups chain through ParentID, and views hang on groups through ViewViewGroupID.
 */
using System;
using System.Net;
using System.Net.Sockets;
using OCAdapter.OCService;
using OcularisBaseService;

namespace OCAdapter.Tests
{
    /// <summary>
    /// A Base service stand-in on a free port of 127.0.0.1 with one user group, two users, one server with two cameras
    /// (one of them allowed to the group), a view-group tree, a case and a bookmark.
    /// </summary>
    public sealed class BaseSite : IDisposable
    {
        public readonly OcularisBase Data = new OcularisBase();
        public readonly string Host;
        private readonly SoapHost _host;

        public BaseSite()
        {
            // The group mask allows viewing bookmarks and pushing video, and refuses creating
            // bookmarks.
            UserPrivilegeMaskInfo group = new UserPrivilegeMaskInfo { ViewBookmarks = 1, CreateBookmarks = 0, PushVideo = 1 };
            // 1: allowed, 2: as the group, 0: refused
            UserPrivilegeMaskInfo user = new UserPrivilegeMaskInfo { ViewBookmarks = 2, CreateBookmarks = 2, PushVideo = 0, AllowExportVideo = 1 };
            // Using those codes, operator ends up allowed to view bookmarks and refused to create
            // them (both from the group), refused PushVideo and allowed AllowExportVideo (both its
            // own); guard takes the group mask as its own.
            Data.UserGroups.Add(new UserGroupInfo
            {
                ID = 1,
                Name = "Operators",
                GroupPrivileges = group,
                Users = new[]
                {
                    new UserInfo { UserID = 7, UserGroupID = 1, UserName = "operator", Password = "secret", UserType = UserInfo.UserTypes.Basic, Privileges = user, GroupPrivileges = group },
                    new UserInfo { UserID = 8, UserGroupID = 1, UserName = "guard", Password = "guard", UserType = UserInfo.UserTypes.Basic, Privileges = group, GroupPrivileges = group }
                }
            });
            // Server 3 carries two camera sources, but the privilege below grants only source 31
            // to group 1.
            Data.Servers.Add(new ServerInfo
            {
                ID = 3,
                Label = "Recorder",
                Protocol = "NetDVMS",
                AdapterType = "NetDVMSAdapter.NetDVMSAdapterImpl",
                PrimaryIPAddress = "127.0.0.1",
                PrimaryIPPort = "1",
                Sources = new[]
                {
                    new SourceInfo { SourceID = 31, ServerID = 3, GUID = "CAM-31", Label = "Lobby", Camera = new CameraInfo() },
                    new SourceInfo { SourceID = 32, ServerID = 3, GUID = "CAM-32", Label = "Vault", Camera = new CameraInfo() }
                }
            });
            Data.SourcePrivileges.Add(new UserGroupSourcePrivilegeInfo { UserGroupSourcePrivilegeUserGroupID = 1, UserGroupSourcePrivilegeSourceID = 31 });
            // Group 100 is the top of user group 1's tree and 101 sits under it; 102 belongs to
            // user group 2, so operator's tree contains only 100 and 101.
            Data.ViewGroups.Add(new ViewGroupInfo { ID = 100, Name = "Operators", UserGroupID = 1, ViewGroupType = 3 });
            Data.ViewGroups.Add(new ViewGroupInfo { ID = 101, Name = "Entrances", ParentID = 100, UserGroupID = 1, ViewGroupType = 0 });
            Data.ViewGroups.Add(new ViewGroupInfo { ID = 102, Name = "Other site", UserGroupID = 2, ViewGroupType = 3 });
            // View 200 sits in group 101 and has no panes.
            Data.Views.Add(new ViewInfo { ViewID = 200, ViewName = "Main door", ViewViewGroupID = 101, ViewPanes = new ViewPaneInfo[0] });
            Data.Cases.Add(new CaseInfo { CaseID = 1, CaseName = "Break-in", CaseComment = "Night shift" });
            Data.Classifications.Add(new ClassificationInfo { ClassificationID = 4, ClassificationName = "Evidence" });
            Data.Tags.Add(new TagInfo { TagID = 5, TagName = "door" });
            // Start and stop are two minutes apart, which gives the exported duration of 120
            // seconds; the case and classification are linked by the ids 1 and 4.
            Data.Bookmarks.Add(new BookmarkInfo
            {
                BookmarkID = 9,
                BookmarkCaseID = 1,
                BookmarkClassificationID = 4,
                BookmarkComment = "Door forced",
                BookmarkStart = new DateTime(2024, 5, 3, 1, 0, 0, DateTimeKind.Utc),
                BookmarkStop = new DateTime(2024, 5, 3, 1, 2, 0, DateTimeKind.Utc),
                BookmarkTags = new[] { new TagToBookmarkInfo { Tag = new TagInfo { TagID = 5, TagName = "door" } } },
                BookmarkFiles = new[] { new BookmarkFileInfo { BookmarkFileID = 1, BookmarkFileLabel = "clip", BookmarkFileStatus = 3, BookmarkFileVideoUrl = "http://base/clip.avi" } }
            });

            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Host = "127.0.0.1:" + port;
            // The SOAP host serves Data itself, so rows the adapter adds or renames through the
            // service show up there.
            _host = new SoapHost(port, typeof(IOcularisService), Data);
        }

        public void Dispose()
        {
            _host.Dispose();
        }
    }
}
