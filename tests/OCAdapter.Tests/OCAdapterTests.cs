using System;
using System.Linq;
using System.Xml.Linq;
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
                ILayoutGroup top = adapter.LayoutRoot.ChildGroups().Single();
                ILayoutGroup2 entrances = (ILayoutGroup2)top.ChildGroups().Single();
                Assert.Equal("Entrances", entrances.GetDisplayName());
                Assert.Equal("Main door", entrances.Layouts().Single().GetDisplayName());

                ILayoutGroup2 added = (ILayoutGroup2)entrances.AddGroup("Back doors");
                Assert.True(added.SetDisplayName("Rear doors"));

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

                XElement xml = XElement.Parse(bookmarks.ToXML()).Element("Bookmark");
                Assert.Equal("9", (string)xml.Element("Id"));
                Assert.Equal("120", (string)xml.Element("DurationSeconds"));
                Assert.Equal("Door forced", (string)xml.Element("Comment"));
                Assert.Equal("door", (string)xml.Element("Tags").Element("Tag"));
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
        public void UserRightsComeFromUserAndGroupMasks()
        {
            OCAdapter adapter = LogIn("operator", "secret");
            try
            {
                IUserRights2 rights = (IUserRights2)adapter.UserRights();

                Assert.True(rights.GetBoolPrivilegeValue("Bookmarks", "ViewBookmarks", false));    // as the group: allowed
                Assert.False(rights.GetBoolPrivilegeValue("Bookmarks", "CreateBookmarks", true));  // as the group: refused
                Assert.False(rights.GetBoolPrivilegeValue("Donut", "PushVideo", true));            // refused to the user
                Assert.True(rights.GetBoolPrivilegeValue("Exporting", "AllowExportVideo", false)); // allowed to the user
                Assert.True(adapter.IsBookmarkingEnabled);
            }
            finally
            {
                adapter.Logout();
            }
        }
    }
}
