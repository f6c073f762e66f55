// Plain stand-in for the Ocularis Base service: runs the service on 127.0.0.1 with a small demo site
// (user admin/admin, one NetDVMS server with two cameras, a view-group tree, a case and a bookmark).
// Usage: OcularisBaseService.exe [port] [NetDVMS server host:port]
using System;
using System.Threading;
using OCAdapter.OCService;

namespace OcularisBaseService
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
            string nvr = args.Length > 1 ? args[1] : "127.0.0.1:8081";

            using (new SoapHost(port, typeof(IOcularisService), Demo(nvr)))
            {
                Console.WriteLine("Ocularis Base service stand-in on http://127.0.0.1:" + port + "/OcularisService/ (Ctrl-C stops it)");
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }

        private static OcularisBase Demo(string nvr)
        {
            OcularisBase site = new OcularisBase();
            UserPrivilegeMaskInfo all = new UserPrivilegeMaskInfo { AllowEnterClientSetup = 1, ViewBookmarks = 1, CreateBookmarks = 1, AllowExportVideo = 1, PushVideo = 1 };
            site.UserGroups.Add(new UserGroupInfo
            {
                ID = 1,
                Name = "Operators",
                GroupPrivileges = all,
                Users = new[] { new UserInfo { UserID = 1, UserGroupID = 1, UserName = "admin", Password = "admin", UserType = UserInfo.UserTypes.Basic, UserCanLogoff = true, Privileges = all, GroupPrivileges = all } }
            });

            string[] address = nvr.Split(':');
            site.Servers.Add(new ServerInfo
            {
                ID = 1,
                Active = true,
                Label = "NetDVMS 1",
                GUID = "6F1C2B77-0D3A-4C61-9B8E-2A5D3C4E5F60",
                AdapterType = "NetDVMSAdapter.NetDVMSAdapterImpl",
                Protocol = "NetDVMS",
                AuthenticationType = 1,
                PrimaryIPAddress = address[0],
                PrimaryIPPort = address.Length > 1 ? address[1] : "80",
                UserName = "nvr",
                Password = "nvr",
                Sources = new[]
                {
                    new SourceInfo { SourceID = 11, ServerID = 1, Active = true, GUID = "A1B2C3D4-0000-0000-0000-000000000011", Label = "Lobby", Camera = new CameraInfo() },
                    new SourceInfo { SourceID = 12, ServerID = 1, Active = true, GUID = "A1B2C3D4-0000-0000-0000-000000000012", Label = "Parking", Camera = new CameraInfo() }
                }
            });
            site.SourcePrivileges.Add(new UserGroupSourcePrivilegeInfo { UserGroupSourcePrivilegeID = 1, UserGroupSourcePrivilegeUserGroupID = 1, UserGroupSourcePrivilegeSourceID = 11, UserGroupSourcePrivilegeHasPTZ = true });
            site.SourcePrivileges.Add(new UserGroupSourcePrivilegeInfo { UserGroupSourcePrivilegeID = 2, UserGroupSourcePrivilegeUserGroupID = 1, UserGroupSourcePrivilegeSourceID = 12 });

            site.ViewGroups.Add(new ViewGroupInfo { ID = 100, Name = "Operators", UserGroupID = 1, ViewGroupType = 3 });
            site.ViewGroups.Add(new ViewGroupInfo { ID = 101, Name = "Entrances", ParentID = 100, UserGroupID = 1, ViewGroupType = 0 });
            site.ViewGroups.Add(new ViewGroupInfo { ID = 102, Name = "Shared", UserGroupID = -1, ViewGroupType = 5 });
            site.Views.Add(new ViewInfo { ViewID = 200, ViewName = "Main entrance", ViewViewGroupID = 101, ViewTypeID = 1, ViewPanes = new ViewPaneInfo[0] });

            site.Cases.Add(new CaseInfo { CaseID = 1, CaseName = "Break-in", CaseComment = "Night of 3 May" });
            site.Classifications.Add(new ClassificationInfo { ClassificationID = 1, ClassificationName = "Evidence" });
            site.Tags.Add(new TagInfo { TagID = 1, TagName = "door" });
            site.Bookmarks.Add(new BookmarkInfo { BookmarkID = 1, BookmarkCaseID = 1, BookmarkComment = "Door forced", BookmarkOccurred = DateTime.UtcNow.AddHours(-1), BookmarkStart = DateTime.UtcNow.AddHours(-1), BookmarkStop = DateTime.UtcNow.AddHours(-1).AddMinutes(2), BookmarkFiles = new BookmarkFileInfo[0] });
            return site;
        }
    }
}
