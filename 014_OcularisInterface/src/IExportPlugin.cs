/*
 * Reports export progress to a plugin. A batch groups items, each with its own status, progress,
 * output paths, mode and time range. The plugin receives the whole batch through
 * ExportStatusUpdate. All setters are internal, so only code in this assembly fills batches and
 * items.
 */
using System;
using System.Runtime.InteropServices;

namespace Ocularis
{
    public enum ExportStatus
    {
        InProgress,
        Cancelled,
        Failed,
        Done,
        DoneWithErrors
    }

    public class ExportBatch
    {
        public Guid BatchID { get; internal set; }
        /// <summary>
        /// Batch status is stored separately from item statuses and is not derived from them here.
        /// </summary>
        public ExportStatus Status { get; internal set; }
        public ExportItem[] Items { get; internal set; }
    }

    public class ExportItem
    {
        public enum ExportType
        {
            AVI,
            Snapshots,
            DB
        }
        public Guid ItemGuid { get; internal set; }
        public ExportStatus Status { get; internal set; }
        public float Progress { get; internal set; }
        public string[] Paths { get; internal set; }
        public ExportType Mode { get; internal set; }
        public string Label { get; internal set; }
        public DateTime StartTime { get; internal set; }
        public DateTime StopTime { get; internal set; }
    }

    /// <summary>
    /// Adds open, close and a status callback to the basic plugin identity.
    /// </summary>
    public interface IExportPlugin: IPlugin
    {
        void ExportStatusUpdate(ExportBatch batch);
        void Close();
        void Open();
    }

}
