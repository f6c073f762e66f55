/*
 * Drives the Ocularis adapter against a BaseSite SOAP service. It covers log-in and log-out,
 * camera lists filtered by group privilege, the layout tree and its editing, bookmarks and cases
 * with their XML export, and rights merged from the user and group masks. Most tests share one
 * BaseSite through IClassFixture, log in through LogIn, and log out in finally so that a failed
 * assertion does not leave the session open. The shared-layout test builds its own BaseSite,
 * because the view it adds to Entrances would break the Single lookups made against the shared
 * one.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using OCAdapter.OCService;
using Ocularis;
using Xunit;

namespace OCAdapter.Tests
{
    public class OCAdapterTests : IClassFixture<BaseSite>
    {
        private readonly BaseSite _site;

        public OCAdapterTests(BaseSite site)
        {
            _site = site;
        }

        /// <summary>
        /// LogIn asserts a successful log-in with a 10-second timeout, so a failure shows up there
        /// rather than later in the test.
        /// </summary>
        private OCAdapter LogIn(string user, string password)
        {
            OCAdapter adapter = new OCAdapter();
            Assert.Equal(LoginResult.Success, adapter.Login(_site.Host, user, password, Authentication.Basic, TimeSpan.FromSeconds(10)));
            return adapter;
        }

        [Fact]
        public void LogsInListsServersAndCamerasAndLogsOut()
        {
            OCAdapter adapter = LogIn("operator", "secret");

            var server = adapter.Servers.Single();
            Assert.Equal("Recorder", server.Label);
            // the group may see only the lobby camera
            Assert.Equal(new[] { "Lobby" }, adapter.CamerasByServer(server.ID).Select(c => c.GetDisplayName()).ToArray());

            adapter.Logout();
            // After Logout, the adapter no longer lists the servers it had loaded.
            Assert.Empty(adapter.Servers);
        }

        [Fact]
        public void WrongPasswordFailsLogin()
        {
            OCAdapter adapter = new OCAdapter();

            Assert.Equal(LoginResult.Failed, adapter.Login(_site.Host, "operator", "wrong", Authentication.Basic, TimeSpan.FromSeconds(10)));
        }

        [Fact]
        public void LoadsLayoutTreeAndAddsAndRenamesGroup()
        {
            OCAdapter adapter = LogIn("operator", "secret");
            try
            {
                // LayoutRoot has exactly one child, group 100; group 102 belongs to another user
                // group and is left out.
                ILayoutGroup top = adapter.LayoutRoot.ChildGroups().Single();
                ILayoutGroup2 entrances = (ILayoutGroup2)top.ChildGroups().Single();
                Assert.Equal("Entrances", entrances.GetDisplayName());
                Assert.Equal("Main door", entrances.Layouts().Single().GetDisplayName());

                // AddGroup writes a new view group under 101 to the site data, and the rename is
                // written through as well.
                ILayoutGroup2 added = (ILayoutGroup2)entrances.AddGroup("Back doors");
                Assert.True(added.SetDisplayName("Rear doors"));

                // This lookup depends on this being the only test that adds a child to Entrances
                // on the shared site.
                var stored = _site.Data.ViewGroups.Single(g => g.ParentID == 101);
                Assert.Equal("Rear doors", stored.Name);
                Assert.Contains(entrances.ChildGroups(), g => g.GetDisplayName() == "Rear doors");
            }
            finally
            {
                adapter.Logout();
            }
        }

        [Fact]
        public void LoadsBookmarksAndCasesAndExportsBookmarkAsXml()
        {
            OCAdapter adapter = LogIn("operator", "secret");
            try
            {
                Assert.Equal("Break-in", adapter.GetCases().Single().Label);
                Assert.Equal(new[] { "door" }, adapter.GetTags().ToArray());

                IBookmarkList bookmarks = adapter.GetBookmarks();
                IBookmark bookmark = bookmarks.Single();
                Assert.Equal("Break-in", bookmark.Case.Label);
                Assert.Equal(BookmarkStatuses.Complete, bookmark.Status);

                // ToXML returns a string, and the first Bookmark element is read from it.
                XElement xml = XElement.Parse(bookmarks.ToXML()).Element("Bookmark");
                Assert.Equal("9", (string)xml.Element("Id"));
                // 01:02:00 minus 01:00:00 is 120 seconds.
                Assert.Equal("120", (string)xml.Element("DurationSeconds"));
                Assert.Equal("Door forced", (string)xml.Element("Comment"));
                Assert.Equal("door", (string)xml.Element("Tags").Element("Tag"));
                // Case and Classification are exported as names, resolved from the ids stored on
                // the bookmark.
                Assert.Equal("Break-in", (string)xml.Element("Case"));
                Assert.Equal("Evidence", (string)xml.Element("Classification"));
                Assert.Equal("http://base/clip.avi", (string)xml.Element("BookmarkFiles").Element("BookmarkFile").Element("VideoUrl"));
            }
            finally
            {
                adapter.Logout();
            }
        }

        [Fact]
        public void NewBookmarkWithAQueuedFileIsQueuedAndHasNoCaseOrClassification()
        {
            // Built without any site: a new bookmark holding one file from NewBookmarkFile is
            // Queued and has no case comment or classification yet.
            OCBookmark bookmark = new OCBookmark();
            bookmark.BookmarkFiles.Add(bookmark.NewBookmarkFile());

            Assert.Equal(BookmarkStatuses.Queued, bookmark.Status);
            Assert.Null(bookmark.CaseComment);
            Assert.Null(bookmark.Classification);
        }

        [Fact]
        public void DeletingASharedLayoutsMirrorLeavesTheSharedLayoutsPanes()
        {
            using (BaseSite site = new BaseSite())
            {
                // a shared layout with one pane, and its mirror in the group's tree (stored as ShareLayout stores it)
                ViewPaneInfo[] panes = { new ViewPaneInfo { ViewPaneID = 400 } };
                // Group 300, with user group -1, holds shared layout 301; its mirror 302 in
                // Entrances points back through ViewParentSharedViewID, and both views share the
                // same panes array.
                site.Data.ViewGroups.Add(new ViewGroupInfo { ID = 300, Name = "Shared", UserGroupID = -1, ViewGroupType = 5 });
                site.Data.Views.Add(new ViewInfo { ViewID = 301, ViewName = "Lobby wall", ViewViewGroupID = 300, ViewPanes = panes });
                site.Data.Views.Add(new ViewInfo { ViewID = 302, ViewName = "Lobby wall", ViewViewGroupID = 101, ViewParentSharedViewID = 301, ViewPanes = panes });

                OCAdapter adapter = new OCAdapter();
                Assert.Equal(LoginResult.Success, adapter.Login(site.Host, "operator", "secret", Authentication.Basic, TimeSpan.FromSeconds(10)));
                try
                {
                    // Deleting the mirror removes its view row, but pane 400 must stay on the
                    // shared layout.
                    OCLayout.GetLayout(302).Delete();

                    Assert.Equal("400", OCLayout.GetLayout(301).Viewports().Single().GetID());
                    Assert.DoesNotContain(site.Data.Views, v => v.ViewID == 302);
                }
                finally
                {
                    adapter.Logout();
                }
            }
        }

        [Fact]
        public void UserRightsComeFromUserAndGroupMasks()
        {
            OCAdapter adapter = LogIn("operator", "secret");
            try
            {
                // The third argument is a default value; each call passes the opposite of the
                // expected answer, so falling back to the default would fail the assertion.
                IUserRights2 rights = (IUserRights2)adapter.UserRights();

                Assert.True(rights.GetBoolPrivilegeValue("Bookmarks", "ViewBookmarks", false));    // as the group: allowed
                Assert.False(rights.GetBoolPrivilegeValue("Bookmarks", "CreateBookmarks", true));  // as the group: refused
                Assert.False(rights.GetBoolPrivilegeValue("Donut", "PushVideo", true));            // refused to the user
                Assert.True(rights.GetBoolPrivilegeValue("Exporting", "AllowExportVideo", false)); // allowed to the user
                // Bookmarking counts as enabled for this operator even though CreateBookmarks is
                // refused.
                Assert.True(adapter.IsBookmarkingEnabled);
            }
            finally
            {
                adapter.Logout();
            }
        }

        [Fact]
        public void PrivilegeAskedByNameIsRefusedWhereTheMasksRefuseIt()
        {
            OCAdapter adapter = LogIn("operator", "secret");
            try
            {
                // GetPrivilege takes only the privilege name, with no category and no default.
                IUserRights rights = adapter.UserRights();

                Assert.False(rights.GetPrivilege("PushVideo"));       // refused to the user
                Assert.False(rights.GetPrivilege("CreateBookmarks")); // as the group: refused
                Assert.True(rights.GetPrivilege("AllowExportVideo")); // allowed to the user
            }
            finally
            {
                adapter.Logout();
            }
        }
    }
}
