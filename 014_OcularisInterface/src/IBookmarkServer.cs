/*
 * Creates, lists and deletes bookmarks, and supplies the tag, case and classification vocabularies
 * used to fill them; the second interface adds typed lists and creation calls that return an int.
 */
using System.Collections.Generic;

namespace Ocularis
{
    public interface IBookmarkServer
    {
        IBookmark NewBookmark();
        void AddBookmark(IBookmark bookmark);
        IBookmarkList GetBookmarks();
        void DeleteBookmark(IBookmark bookmark);
        void DeleteBookmark(int bookmarkId);
        IList<string> GetTags();

        IList<BookmarkCaseInfo> GetCases();

        IList<string> GetClassifications();

        bool IsBookmarkingEnabled { get; }
    }

    public interface IBookmarkServer2 : IBookmarkServer
    {
        IList<IClassification> GetClassificationList();
        IList<ITag> GetTagList();
        int AddCaseReturnId (string name, string comment);
        int AddTagReturnId(string name);
    }
}
