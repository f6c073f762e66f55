/*
 * Wraps a server BookmarkInfo record as an IBookmark, exposing its times, comments, case,
 * classification, tags and exported files, and can render the bookmark as XML. Most properties
 * read and write the wrapped record directly. Tags, case details and files are kept in separate
 * lists, which the internal constructor builds from the case, classification, tag and file data
 * passed to it. Classification names are resolved through the adapter's shared bookmark handler,
 * which must already be loaded. OCBookmarkClip wraps one file record and computes an aggregate
 * status over several clips.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using OCAdapter.OCService;
using Ocularis;

namespace OCAdapter
{
    class OCBookmark : IBookmark
    {
        /// <summary>
        /// Public so callers can reach the raw record, but only this class can replace it.
        /// </summary>
        public BookmarkInfo _bookmark { get; private set; }
        private IList<string> _tags = new List<string>();
        private IList<IBookmarkFile> _bookmarkFiles = new List<IBookmarkFile>();
        /// <summary>
        /// Clip wrappers, filled only by LoadClips. This list is separate from the IBookmarkFile
        /// list that Status and ToXML use.
        /// </summary>
        private List<OCBookmarkClip> _files = new List<OCBookmarkClip>();
        private BookmarkCaseInfo _bmcInfo;


        public OCBookmark()
        {
            // Starts from an empty record so the property setters have something to write to.
            _bookmark = new BookmarkInfo();
        }

        internal OCBookmark(OCAdapter adapter, BookmarkInfo data, IEnumerable<BookmarkFileInfo> bookmarkFile, CaseInfo caseInfo, ClassificationInfo classification, IEnumerable<TagInfo> tags)
        {
            _bookmark = data;
            // Each file record is wrapped in a BookmarkFile bound to the adapter. bookmarkFile
            // must not be null, because the query enumerates it.
            _bookmarkFiles = (from bf in bookmarkFile select new BookmarkFile(adapter, bf)).Cast<IBookmarkFile>().ToList();

            if (classification != null)
            {
                // This goes through the Classification setter, which replaces the record's
                // classification with the handler's entry of the same name, or with null if the
                // handler has no such entry.
                this.Classification = classification.ClassificationName;
            }
            if (caseInfo != null)
            {
                _bmcInfo = new BookmarkCaseInfo { CaseID = caseInfo.CaseID, Comment = caseInfo.CaseComment, Label = caseInfo.CaseName };
            }
            if (tags != null)
            {
                // Only the tag names are kept. The Tags property works on this list, while ToXML
                // reads the record's own BookmarkTags.
                _tags = (from t in tags select t.TagName).ToList();
            }
        }


        internal void LoadClips()
        {
            // Appends without clearing, so each call adds another clip for every file record.
            foreach (BookmarkFileInfo bmfInfo in _bookmark.BookmarkFiles)
            {
                _files.Add(new OCBookmarkClip(bmfInfo));
            }
        }

        internal void RefreshClips()
        {
            foreach (OCBookmarkClip clip in _files)
            {
                clip.RefreshStatus();
            }
        }

        internal void Update()
        {
        }

        internal void AddClip()
        {
        }


        internal void RemoveClip(OCBookmarkClip clipToRemove)
        {
        }


        #region properties
        public int Id { get { return _bookmark.BookmarkID; } }
        public DateTime Occurred
        {
            get { return _bookmark.BookmarkOccurred; }
            set { _bookmark.BookmarkOccurred = value; }
        }
        public DateTime StartTime
        {
            get { return _bookmark.BookmarkStart; }
            set { _bookmark.BookmarkStart = value; }
        }
        public DateTime StopTime
        {
            get { return _bookmark.BookmarkStop; }
            set { _bookmark.BookmarkStop = value; }
        }

        public string Comments
        {
            get { return _bookmark.BookmarkComment; }
            set { _bookmark.BookmarkComment = value; }
        }

        public IList<string> Tags
        {
            get { return _tags; }
            set { _tags = value; }
        }

        internal System.Int32 CaseID
        {
            get
            {
                // Throws InvalidOperationException when the bookmark has no case.
                return _bookmark.BookmarkCaseID.Value;
            }
            set
            {
                _bookmark.BookmarkCaseID = (Int32?)value;
            }
        }
        public BookmarkCaseInfo Case
        {
            get
            {
                return _bmcInfo;
            }
            set
            {
                // value must not be null, because its CaseID is copied into the record.
                _bmcInfo = value;
                _bookmark.BookmarkCaseID = value.CaseID;
            }
        }

        public string CaseComment
        {
            get
            {
                // Reads the record's Case, not the BookmarkCaseInfo held by the Case property. The
                // setter does nothing when the record has no case.
                return _bookmark.Case != null ? _bookmark.Case.CaseComment : null;
            }
            set
            {
                if (_bookmark.Case != null)
                {
                    _bookmark.Case.CaseComment = value;
                }
            }
        }

        internal int ClassificationID
        {
            // Throws NullReferenceException when no classification is set.
            get { return _bookmark.Classification.ClassificationID; }
        }

        public string Classification
        {
            get { return _bookmark.Classification != null ? _bookmark.Classification.ClassificationName : null; }
            set
            {
                // An unknown name sets the classification to null instead of failing.
                _bookmark.Classification = OCAdapter._bookmarkhandler.GetClassificationByName(value);
            }
        }

        public Ocularis.BookmarkStatuses Status
        {
            get
            {
                // The checks run in this order, so Pending outranks Queued. For example, files
                // [Pending, Queued] give InProgress, [Complete, Error] give PartiallyComplete, and
                // a bookmark with no files counts as Complete.
                if (!BookmarkFiles.Any())
                    return BookmarkStatuses.Complete;

                if (BookmarkFiles.Any(bf => bf.Status == BookmarkFileStatuses.Pending))
                    return BookmarkStatuses.InProgress;

                if (BookmarkFiles.Any(bf => bf.Status == BookmarkFileStatuses.Queued))
                    return BookmarkStatuses.Queued;

                if (BookmarkFiles.All(bf => bf.Status == BookmarkFileStatuses.Complete))
                    return BookmarkStatuses.Complete;

                if (BookmarkFiles.All(bf => bf.Status == BookmarkFileStatuses.Error))
                    return BookmarkStatuses.Failed;

                if (BookmarkFiles.All(bf => bf.Status == BookmarkFileStatuses.Complete || bf.Status == BookmarkFileStatuses.Error))
                    return BookmarkStatuses.PartiallyComplete;

                // Reached only when some file has a status other than the four tested above.
                return BookmarkStatuses.Failed;
            }
        }

        public IList<Ocularis.IBookmarkFile> BookmarkFiles
        {
            get { return _bookmarkFiles; }
            set { _bookmarkFiles = value; }
        }

        public IBookmarkFile NewBookmarkFile()
        {
            // The new file is not added to BookmarkFiles.
            return new BookmarkFile();
        }

        #endregion


        #region XML Presentation

        internal BookmarkInfo BookMarkInfo
        {
            get { return _bookmark; }
        }

        public XElement ToXML()
        {

            // Occurred, Start and Stop are converted to local time and formatted with the current
            // culture. DurationSeconds is Stop minus Start rounded to whole seconds, so 89.6 s
            // gives 90. StartISO8601 takes the stored start value unconverted, in the sortable "s"
            // pattern with a literal Z appended.
            XElement root = new XElement("Bookmark",
                                new XElement("Id", _bookmark.BookmarkID),
                                new XElement("Occurred", _bookmark.BookmarkOccurred.ToLocalTime().ToString()),
                                new XElement("Start", _bookmark.BookmarkStart.ToLocalTime().ToString()),
                                new XElement("Stop", _bookmark.BookmarkStop.ToLocalTime().ToString()),
                                new XElement("DurationSeconds", Math.Round(_bookmark.BookmarkStop.Subtract(_bookmark.BookmarkStart).TotalSeconds).ToString()),
                                new XElement("StartISO8601", _bookmark.BookmarkStart.ToString("s") + "Z")
                             );

            // if comments exist, add to xml
            if (!String.IsNullOrEmpty(_bookmark.BookmarkComment))
            {
                root.Add(new XElement("Comment", _bookmark.BookmarkComment));
            }

            // if tags exist, add to xml
            if (_bookmark.BookmarkTags != null)
            {
                // Entries whose Tag is null are skipped, so an empty Tags element can still be
                // added.
                XElement tags = new XElement("Tags");

                foreach (TagToBookmarkInfo t in _bookmark.BookmarkTags)
                {
                    if (t.Tag != null)
                    {
                        tags.Add(new XElement("Tag", t.Tag.TagName));
                    }
                }

                root.Add(tags);
            }

            // if case info exist, add to xml
            if (_bookmark.Case != null)
            {
                root.Add(new XElement("Case", _bookmark.Case.CaseName));
            }

            // add bookmark status to xml
            root.Add(new XElement("Status", this.Status.ToString()));

            // if classification exist, add to xml
            if (_bookmark.Classification != null)
            {
                root.Add(new XElement("Classification", _bookmark.Classification.ClassificationName));
            }

            // if exports exist, add to xml
            if (this.BookmarkFiles != null)
            {
                XElement clips = new XElement("BookmarkFiles");
                // Each file must be a BookmarkFile, because the loop variable's type casts it; any
                // other IBookmarkFile implementation throws InvalidCastException.
                foreach (BookmarkFile clip in this.BookmarkFiles)
                {
                    clips.Add(clip.ToXML());
                }
                root.Add(clips);
            }

            return root;
        }

        #endregion
    }

    class OCBookmarkClip
    {
        private BookmarkFileInfo _fileinfo;


        public OCBookmarkClip(BookmarkFileInfo fi)
        {
            _fileinfo = fi;
        }
        
        public void RefreshStatus()
        {
            switch (_fileinfo.BookmarkFileStatus)
            {
                default:
                    break;

            }
        }

        internal BookmarkFileStatuses GetStatus()
        {
            return (BookmarkFileStatuses)_fileinfo.BookmarkFileStatus;
        }

        /// <summary>
        /// Uses its own precedence, which differs from OCBookmark.Status. Error counts as both
        /// errored and completed, an all-errored set is checked first, and Queued is checked before
        /// Pending. Examples: [Error, Complete] gives PartiallyComplete, [Error, Pending] gives
        /// InProgress, and [Queued, Pending] gives Queued. An empty array gives Failed, because
        /// zero errored clips equals its length.
        /// </summary>
        internal static BookmarkStatuses GetAggregateStatus(OCBookmarkClip[] clips)
        {
            bool bQueued = false;
            bool bPending = false;
            int iErroredClips = 0;
            int iCompletedClips = 0;
            foreach (OCBookmarkClip clip in clips)
            {
                switch (clip.GetStatus())
                {
                    case BookmarkFileStatuses.Error:
                        iErroredClips++;
                        iCompletedClips++;
                        break;
                    case BookmarkFileStatuses.Complete:  // complete
                        iCompletedClips++;
                        break;
                    case BookmarkFileStatuses.Pending:  // pending
                        bPending = true;
                        break;
                    case BookmarkFileStatuses.Queued:  // queued 
                        bQueued = true;
                        break;

                }
            }

            if (iErroredClips == clips.Length)
            {
                return BookmarkStatuses.Failed;
            }

            if (bQueued)
            {
                return BookmarkStatuses.Queued;
            }

            if (bPending)
            {
                return BookmarkStatuses.InProgress;
            }

            // Every clip has finished, either complete or errored, and at least one of them
            // errored.
            if (iErroredClips != 0 && iCompletedClips == clips.Length)
            {
                return BookmarkStatuses.PartiallyComplete;
            }

            return BookmarkStatuses.Complete;
        }
    }
}
