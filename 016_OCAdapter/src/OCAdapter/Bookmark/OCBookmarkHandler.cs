/*
 * Caches the server's cases, classifications and tags, each as a list plus a lookup keyed by ID or
 * name, and answers bookmark queries through the adapter's static server connection. Load rebuilds
 * the caches and must run before the lookups are used. New cases and tags are sent to the server
 * first, then added to the caches with the server-assigned ID. Bookmarks are fetched once, on the
 * first case query, and reused after that.
 */
using System.Collections.Generic;
using System.Linq;
using OCAdapter.OCService;
using Ocularis;


namespace OCAdapter
{
    public class OCBookmarkHandler
    {
        private Dictionary<int, CaseInfo> _casemap = new Dictionary<int,CaseInfo>();
        private Dictionary<string, ClassificationInfo> _classlabelmap = new Dictionary<string, ClassificationInfo>();
        private Dictionary<string, TagInfo> _tagmap = new Dictionary<string, TagInfo>();

        private List<CaseInfo> _cases = new List<CaseInfo>();
        private List<ClassificationInfo> _classifications = new List<ClassificationInfo>();
        private List<TagInfo> _tags = new List<TagInfo>();

        private BookmarkInfo[] _bookmarks;

        public OCBookmarkHandler()
        {
        }

        public void Load()
        {
            // The maps are cleared here, but the lists are replaced below. Lists handed out
            // earlier by GetCaseInfos and similar methods therefore stop tracking the cache.
            _casemap.Clear();
            _classlabelmap.Clear();
            _tagmap.Clear();

            _cases = OCAdapter._server.GetCases().ToList();
            foreach( CaseInfo ci in _cases )
            {
                // Dictionary.Add throws ArgumentException if the server returns two cases with the
                // same ID. The same holds for duplicate classification and tag names below.
                _casemap.Add(ci.CaseID, ci);
            }

            _classifications = OCAdapter._server.GetClassifications().ToList();
            foreach (ClassificationInfo ci in _classifications)
            {
                _classlabelmap.Add(ci.ClassificationName, ci);
            }

            _tags = OCAdapter._server.GetTags().ToList();
            foreach (TagInfo ti in _tags)
            {
                _tagmap.Add(ti.TagName, ti);
            }
        }

        public CaseInfo GetCaseByID(int caseID)
        {
            // Throws KeyNotFoundException for an ID that is not in the cache.
            return _casemap[caseID];
        }

        internal CaseInfo NewCase(string caseName, string caseComment)
        {
            var caseInfo = new CaseInfo { CaseName = caseName, CaseComment = caseComment };

            // The server assigns the ID. Adding the case to the map throws if that ID is already
            // cached.
            caseInfo.CaseID = OCAdapter._server.AddCase(caseInfo);

            _cases.Add(caseInfo);
            _casemap.Add(caseInfo.CaseID, caseInfo);

            return caseInfo;
        }

        internal ClassificationInfo GetClassificationByName(string name)
        {
            // name must not be null, because ContainsKey throws on a null key.
            if( _classlabelmap.ContainsKey(name))
                return _classlabelmap[name];

            return null;
        }

        internal TagInfo TagByName(string name)
        {
            if (_tagmap.ContainsKey(name))
                return _tagmap[name];

            return null;
        }

        /// <summary>
        /// Returns a copy of the key set, so callers cannot change the cache through it.
        /// </summary>
        internal IList<string> GetTags()
        {
            return new List<string>( _tagmap.Keys ) ;
        }

        internal IList<BookmarkCaseInfo> GetCases()
        {
            List<BookmarkCaseInfo> bl = new List<BookmarkCaseInfo>();

            foreach (CaseInfo ci in _casemap.Values)
            {
                bl.Add(new BookmarkCaseInfo { CaseID = ci.CaseID, Comment = ci.CaseComment, Label = ci.CaseName });
            }
            return bl;
        }

        internal IList<string> GetClassifications()
        {
            return new List<string>(_classlabelmap.Keys);
        }

        internal void DeleteBookmarkById(int bookmarkId)
        {

            OCAdapter._server.DeleteBookmark(bookmarkId);
        }

        

        /// <summary>
        /// Returns the live list, so any change the caller makes also changes the cache.
        /// </summary>
        internal List<CaseInfo> GetCaseInfos()
        {
            return _cases;
        }

        internal List<CaseInfo> GetAdminCaseInfos()
        {
            List<CaseInfo> listCases = new List<CaseInfo>();
            // Sentinel IDs: -2 means all bookmarks and -1 means bookmarks with no case, matching
            // how GetBookmarksForCase reads them.
            listCases.Add(new CaseInfo { CaseID = -2, CaseName = "All" });
            listCases.Add( new CaseInfo { CaseID = -1, CaseName = "Unassigned" } );
            listCases.AddRange(_cases);
            return listCases;
        }

        internal List<BookmarkInfo> GetBookmarksForCase(int CaseID)
        {
            // The bookmarks are fetched only once, and Load does not reset them, so bookmarks
            // added on the server later are not seen.
            if (_bookmarks == null)
            {
                _bookmarks = OCAdapter._server.GetBookmarks();
            }
                     
            List<BookmarkInfo> li = new List<BookmarkInfo>();
            if( CaseID == -2 )
            {
                return _bookmarks.ToList();
            }
            else
            {
                foreach (BookmarkInfo bInfo in _bookmarks)
                {
                    // With CaseID -1, only bookmarks without a case are collected. With 5, only
                    // bookmarks whose case ID is 5 are collected.
                    if (!bInfo.BookmarkCaseID.HasValue && CaseID == -1)
                    {
                        li.Add(bInfo);
                    }
                    else if( bInfo.BookmarkCaseID.HasValue == true && bInfo.BookmarkCaseID.GetValueOrDefault() == CaseID && bInfo.BookmarkCaseID.HasValue == true)
                    {
                        li.Add(bInfo);
                    }
                }

            }
            return li;
        }

        internal CaseInfo AddCase(string caseName, string caseDescription)
        {
            CaseInfo ci = new CaseInfo();
            ci.CaseName = caseName;
            ci.CaseComment = caseDescription;

            ci.CaseID =  OCAdapter._server.AddCase(ci);
            _cases.Add(ci);
            _casemap.Add(ci.CaseID, ci);

            return ci;

        }

        internal List<ClassificationInfo> GetClassificationInfos()
        {
            return _classifications;
        }

        internal List<TagInfo> GetTagInfos()
        {
            return _tags;
        }

        internal TagInfo AddTag(string tagName)
        {
            TagInfo ti = new TagInfo()
            {
                TagName = tagName
            };

            // The tag is sent to the server even when its name is already cached. In that case the
            // cache keeps the older entry, and the new one is only returned to the caller.
            ti.TagID = OCAdapter._server.AddTag(ti);

            if (!_tagmap.ContainsKey(ti.TagName))
            {
                _tagmap.Add(ti.TagName, ti);
                _tags.Add(ti);
            }
      

            return ti;
        }


    }
}
