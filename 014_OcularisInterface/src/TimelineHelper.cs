/*
 * Caches timeline data by hour so a timeline control can draw without waiting on the data source.
 * TimelineCache keys TimelineBlock objects by an hour id counted from a fixed UTC base. It returns
 * cached blocks at once and, for a missing hour, starts one background fetch through the supplied
 * GetTimelineFunc. The completion callback clips the block to the current time and stores it.
 * During GetTimeline calls it also evicts one hour at most once every ten seconds, so that hour is
 * fetched again. Only one fetch runs at a time.
 */
using System;
using System.Collections.Generic;

namespace Ocularis
{
    /// <summary>
    /// TimelineCache.GetTimeline has this same signature, though TimelineCache does not declare
    /// this interface.
    /// </summary>
    public interface ITimelineProvider
    {
        TimelineBlock[] GetTimeline(DateTime dtStart, DateTime dtStop);
    }

    public class TimelineSegment
    {
        public int _id;
        public DateTime _start;
        public DateTime _stop;
        public int _value;
        public object _metadata;
        public string _comment;

        /// <summary>
        /// Writes both ends as Windows file time counts joined by an ampersand, in query-string
        /// form. DynamicPlaybackURL writes the same keys on separate CRLF lines instead.
        /// </summary>
        public override string ToString()
        {
            return "Valid_Start=" + _start.ToFileTimeUtc() + "&Valid_Stop=" + _stop.ToFileTimeUtc();
        }
    }

    public class TimelineBlock
    {
        /// <summary>
        /// These fields are internal so the cache in this assembly can read the hour id and raw
        /// stop time directly.
        /// </summary>
        internal int _hour_id;
        internal DateTime _start;
        internal DateTime _stop;

        /// <summary>
        /// Must be assigned before EndTime is set, because the EndTime setter iterates this array.
        /// </summary>
        public TimelineSegment[] _segments;

        /// <summary>
        /// Leaves _segments unassigned; the code that builds the block fills it in.
        /// </summary>
        public TimelineBlock(DateTime dtStart, DateTime dtStop, int hourID)
        {
            _hour_id = hourID;
            _start = dtStart;
            _stop = dtStop;
        }
        public DateTime StartTime
        {
            get
            {
                return _start;
            }
        }
        public DateTime EndTime
        {
			get
			{
				return _stop;
			}
			// Only shortens segments and never removes or extends them. If the end is set to
			// 10:30, a segment from 10:20 to 10:45 becomes 10:20 to 10:30, and one from 10:40 to
			// 10:50 has its stop clipped first, then its start, leaving a zero-length span at
			// 10:30.
			set
			{
				_stop = value;

				// we may need to clip off some segments/bookmarks
				foreach (TimelineSegment  s in _segments)
				{
					if (s._stop > _stop)
						s._stop = _stop;

					if (s._start > _stop)
						s._start = _stop;
				}
			}
		}
    }

    /// <summary>
    /// Encapsulates a timeline caching mechanism to deter delay and performance degradation associated with populating a timeline control.
    /// </summary>
    public class TimelineCache
    {
        #region locals
        /// <summary>
        /// The caller-supplied source that AsyncGetTimeline runs on a background thread.
        /// </summary>
        TimelineCache.GetTimelineFunc _timelineGrabber;

        /// <summary>
        /// Maps hour ids to blocks and also serves as the lock object for every read and write of
        /// the cache.
        /// </summary>
        Dictionary<int, TimelineBlock> _timelineResults = new Dictionary<int, TimelineBlock>();

        /// <summary>
        /// Non-null while a fetch is pending. It acts as the single-request gate and is read and
        /// written only under lock(this).
        /// </summary>
        AsyncGetTimelineDelegate _currentRequest = null;

        /// <summary>
        /// Time of the last eviction, starting at construction; GetTimeline compares it with the
        /// current time to decide when to evict again.
        /// </summary>
        DateTime _lastCurrentHourRequest = DateTime.UtcNow;
        #endregion

        #region constructor
        public TimelineCache(GetTimelineFunc timelineFunc)
        {
            _timelineGrabber = timelineFunc;
        }
        #endregion

        #region private methods
        /// <summary>
        /// Runs on a pool thread. It returns null for an hour that starts in the future and clamps
        /// the end to now, so for hour 10:00 to 11:00 at 10:25 the source is asked for 10:00 to
        /// 10:25. The hour id is passed through so the returned block carries its own key.
        /// </summary>
        TimelineBlock AsyncGetTimeline(DateTime dtStart, DateTime dtEnd, int hourID)
        {
            DateTime dtNow = DateTime.UtcNow;

            if (dtStart > dtNow)
                return null;

            if (dtEnd > dtNow)
                dtEnd = dtNow;

            return _timelineGrabber(dtStart, dtEnd, hourID);
        }

        /// <summary>
        /// Completion callback running on the worker thread. EndInvoke is taken under lock(this)
        /// because _currentRequest is shared with IssueRequest.
        /// </summary>
        void OnGetTimelineDone(IAsyncResult ar)
        {
            TimelineBlock tb;
            lock (this)
            {
                try
                {
                    // Any exception thrown by the source comes out here and is turned into null,
                    // so a failed hour is not cached and a later call requests it again.
                    tb = _currentRequest.EndInvoke(ar);
                }
                catch (Exception)
                {
                    tb = null;
                }
            }

            lock (_timelineResults)
            {
                if (tb != null)
                {
                    DateTime tbNow = DateTime.UtcNow;
                    // Time may have passed while the fetch ran, so the block is clipped to now
                    // once more through the EndTime setter, which also clips its segments.
                    if (tb._stop > tbNow)
                        tb.EndTime = tbNow;

                    // Keeps the first block stored for an hour and does not overwrite it.
                    if (!_timelineResults.ContainsKey(tb._hour_id))
                        _timelineResults.Add(tb._hour_id, tb);
                }

                // The gate is cleared only after the block is stored, and it is cleared even when
                // the result was null. Locks are taken in the order _timelineResults then this,
                // the same order GetBlockAt and GetTimeline use when they call IssueRequest.
                lock (this)
                {
                    _currentRequest = null;
                }
            }
        }

        #region public methods/properties
        /// <summary>Issue a request to grab timeline data for the specified hour.</summary>
        /// <param name="hourID">Hour index of the requested timespan.</param>
        /// <returns>True, if a request was issued. False, if a request is already pending.</returns>
        public bool IssueRequest(int hourID)
        {
            lock (this)
            {
                if (_currentRequest == null)
                {
                    // Spans exactly one hour; hour id 5 gives the base time plus five hours up to
                    // the base time plus six hours.
                    DateTime dtStart = GetUTCTimeFromHourId(hourID);
                    DateTime dtStop = GetUTCTimeFromHourId(hourID + 1);

                    _currentRequest = new AsyncGetTimelineDelegate(AsyncGetTimeline);
                    // The asynchronous delegate BeginInvoke runs AsyncGetTimeline on a thread-pool
                    // thread and calls OnGetTimelineDone when it finishes; this pattern is
                    // available on .NET Framework but not on .NET Core.
                    _currentRequest.BeginInvoke(dtStart, dtStop, hourID, OnGetTimelineDone, this);

                    return true;
                }

                // The hour asked for is dropped, not queued, so callers must ask again later.
                return false;
            }
        }

        /// <summary>
        /// GetHourId subtracts ticks without looking at DateTimeKind, so this value is read as if
        /// it were UTC.
        /// </summary>
        public TimelineBlock GetBlockAt(DateTime localTime)
        {
            int index = GetHourId(localTime);

            lock (_timelineResults)
            {
                // A miss starts a fetch and returns null, so callers poll until the block arrives.
                if (_timelineResults.ContainsKey(index))
                {
                    return _timelineResults[index];
                }
                else
                    IssueRequest(index);
            }

            return null;
        }

        public static int GetHourId(DateTime dtUtcTime)
        {
            DateTime dtBase = new DateTime(2000, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc);
            // The cast truncates toward zero, so 90 minutes after the base gives 1, while 30
            // minutes before it gives -0.5 and then 0, sharing id 0 with the first hour after the
            // base.
            return ((int)(dtUtcTime - dtBase).TotalHours);
        }

        public static DateTime GetUTCTimeFromHourId(int hourID)
        {
            DateTime dtBase = new DateTime(2000, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc);
            TimeSpan dtHours = TimeSpan.FromHours(hourID);
            // For any time at or after the base, GetUTCTimeFromHourId(GetHourId(t)) gives the
            // start of t's hour.
            return (dtBase + dtHours);
        }

        /// <summary>Returns timeline data for the specified timespan.  Kicks off an async task if the data isn't available.</summary>
        /// <param name="dtStart">Start time for the timespan.</param>
        /// <param name="dtStop">Stop time for the timespan.</param>
        public TimelineBlock[] GetTimeline(DateTime dtStart, DateTime dtStop)
        {
            // Runs entirely under the results lock, so the walk and the eviction see a consistent
            // dictionary.
            lock (_timelineResults)
            {
                List<TimelineBlock> results = new List<TimelineBlock>();

                int hourStart = GetHourId(dtStart);
                int hourStop = GetHourId(dtStop);

                // The loop is inclusive, so a stop time exactly on an hour boundary also asks for
                // the hour that starts there.
                for (int i = hourStart; i <= hourStop; i++)
                {
                    if (_timelineResults.ContainsKey(i))
                    {
                        results.Add(_timelineResults[i]);
                    }
                    else
                    {
                        IssueRequest(i);
                        // Stops at the first gap, so the result is a contiguous run starting at
                        // the first hour. With hours 100 to 103 requested and 100 and 101 cached,
                        // it returns those two and requests 102; if 100 is missing it returns an
                        // empty array. Since only one fetch runs at a time, later hours load one
                        // per call.
                        break;
                    }
                }

                // Eviction happens only when GetTimeline is called and more than ten seconds have
                // passed since the last one.
                if ((DateTime.UtcNow - _lastCurrentHourRequest).TotalSeconds > 10.0)
                {
                    // Evicts the hour holding the previous stamp, not the hour of the current
                    // time: with a stamp at 10:59:55 and a call at 11:00:07, the 10 o'clock hour
                    // is removed. ToUniversalTime leaves the value unchanged, because UtcNow
                    // already has Utc kind.
                    int hour = GetHourId(_lastCurrentHourRequest.ToUniversalTime());

                    if (_timelineResults.ContainsKey(hour))
                    {
                        _timelineResults.Remove(hour);
                    }

                    _lastCurrentHourRequest = DateTime.UtcNow;
                }

                // The array is new, but the blocks in it are the same objects held in the cache.
                return results.ToArray();
            }
        }

        /// <summary>Signature for delegated timeline method.</summary>
        public delegate TimelineBlock GetTimelineFunc(DateTime dtStart, DateTime dtStop, int hourID);
        /// <summary>
        /// Private copy of the source signature, used only to get the BeginInvoke and EndInvoke
        /// pair on AsyncGetTimeline.
        /// </summary>
        private delegate TimelineBlock AsyncGetTimelineDelegate(DateTime dtStart, DateTime dtStop, int hourID);

        #endregion 
        #endregion
    }
}
