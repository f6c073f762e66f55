/*
 * Wraps a BookmarkFileInfo record as the client's IBookmarkFile. Label, VideoUrl and AudioUrl read
 * and write the record's fields directly, and Status and StatusDetail read it. ToXML turns the
 * same values into an export element. The parameterless constructor starts a new record in Queued
 * status, while the other constructor wraps a record loaded with a bookmark.
 */
using System.Xml.Linq;
using OCAdapter.OCService;
using Ocularis;

namespace OCAdapter
{
    /// <summary>
    /// An exported clip of a bookmark (video and audio files made by the Base service).
    /// </summary>
    public class BookmarkFile : IBookmarkFile
    {
        private BookmarkFileInfo _info;

        public BookmarkFile()
        {
            // The record keeps the status as a short, so the enum value is cast when stored and
            // cast back in Status.
            _info = new BookmarkFileInfo { BookmarkFileStatus = (short)BookmarkFileStatuses.Queued };
        }

        public BookmarkFile(OCAdapter adapter, BookmarkFileInfo info)
        {
            _info = info;
        }

        internal BookmarkFileInfo Info
        {
            get { return _info; }
        }

        public byte[] ThumbnailData { get; set; }

        public string Label
        {
            get { return _info.BookmarkFileLabel; }
            set { _info.BookmarkFileLabel = value; }
        }

        public string VideoUrl
        {
            get { return _info.BookmarkFileVideoUrl; }
            set { _info.BookmarkFileVideoUrl = value; }
        }

        public string AudioUrl
        {
            get { return _info.BookmarkFileAudioUrl; }
            set { _info.BookmarkFileAudioUrl = value; }
        }

        public BookmarkFileStatuses Status
        {
            // A stored number that names no member still casts, giving an unnamed enum value that
            // ToString writes as digits.
            get { return (BookmarkFileStatuses)_info.BookmarkFileStatus; }
        }

        public string StatusDetail
        {
            // A missing creation error reads as "", which also keeps ToXML from writing an empty
            // StatusDetail.
            get { return _info.BookmarkFileCreationError ?? ""; }
        }

        /// <summary>
        /// Label and Status are always written, with Label as "" when null. VideoUrl, AudioUrl and
        /// StatusDetail are written only when non-empty. Example: a queued file labelled "Clip"
        /// gives
        /// &lt;BookmarkFile&gt;&lt;Label&gt;Clip&lt;/Label&gt;&lt;Status&gt;Queued&lt;/Status&gt;&lt;/BookmarkFile&gt;.
        /// </summary>
        public XElement ToXML()
        {
            XElement file = new XElement("BookmarkFile",
                                new XElement("Label", Label ?? ""),
                                new XElement("Status", Status.ToString()));
            if (!string.IsNullOrEmpty(VideoUrl))
            {
                file.Add(new XElement("VideoUrl", VideoUrl));
            }
            if (!string.IsNullOrEmpty(AudioUrl))
            {
                file.Add(new XElement("AudioUrl", AudioUrl));
            }
            if (!string.IsNullOrEmpty(StatusDetail))
            {
                file.Add(new XElement("StatusDetail", StatusDetail));
            }
            return file;
        }
    }
}
