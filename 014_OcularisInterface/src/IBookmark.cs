/*
 * Describes bookmarks on recorded video. A bookmark covers a time range and carries comments,
 * tags, a case and a classification. It owns a list of bookmark files, each with an export status
 * tracked apart from the bookmark's own status. A bookmark list can serialize itself to XML. Both
 * status enums are stored as short values and add alias names that map onto the same numbers.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Ocularis
{
    /// <summary>
    /// A bookmark collection that can also render itself as an XML string.
    /// </summary>
    public interface IBookmarkList : IList<IBookmark>
    {
        string ToXML();
    }

    public interface IBookmark
    {
        /// <summary>
        /// Id is read-only, so a bookmark's identity is set by the implementation rather than by
        /// callers.
        /// </summary>
        int Id { get;}
        DateTime Occurred { get; set; }
        DateTime StartTime { get; set; }
        DateTime StopTime { get; set; }
        string Comments { get; set; }
        IList<string> Tags { get; set; }
        BookmarkCaseInfo Case { get; set; }
        string Classification { get; set; }
        BookmarkStatuses Status { get; }
        IList<IBookmarkFile> BookmarkFiles { get; set; }
        /// <summary>
        /// Creates a file object tied to this bookmark; the caller then adds it to BookmarkFiles.
        /// </summary>
        IBookmarkFile NewBookmarkFile();
    }

	public class BookmarkCaseInfo
	{
		public int CaseID;
		public string Label;
		public string Comment;

        /// <summary>
        /// Shows the case by its label, which is null if Label was never set.
        /// </summary>
        public override string ToString()
        {
           return Label;
        }
    };

    /// <summary>
    /// Because each alias shares its target's value, a switch cannot list an alias and its target
    /// as separate cases.
    /// </summary>
    public enum BookmarkStatuses : short
    {
        Queued = 1,
        Exporting = 2,
        Complete = 3,
        CompleteWithErrors = 4,
        Error = 5,

        // Names used by callers built against another version of the Ocularis SDK
        InProgress = Exporting,
        PartiallyComplete = CompleteWithErrors,
        Failed = Error
    }

    public interface IBookmarkFile
    {
        byte[] ThumbnailData { get; set; }
        string Label { get; set; }
        string VideoUrl { get; set; }
        string AudioUrl { get; set; }
        BookmarkFileStatuses Status { get; }
        string StatusDetail { get;  }
    }

    public enum BookmarkFileStatuses : short
    {
        Queued = 1,
        Exporting = 2,
        Complete = 3,
        Error = 4,

        // Names used by callers built against another version of the Ocularis SDK
        Pending = Exporting
    }

}
