using System;
using System.Diagnostics;
using System.Threading;
using Ocularis;
using Xunit;

namespace OcularisInterface.Tests
{
    public class TimelineCacheTests
    {
        [Fact]
        public void FirstCallQueuesTheHourFetchAndALaterCallReturnsTheCachedBlock()
        {
            DateTime hourStart = new DateTime(2020, 3, 1, 10, 0, 0, DateTimeKind.Utc);
            int fetches = 0;
            DateTime fetchedStart = DateTime.MinValue, fetchedStop = DateTime.MinValue;
            // The gate holds the fetch open so the test can see a second request refused while one
            // is running. The 10-second bound keeps a failing run from hanging.
            ManualResetEventSlim gate = new ManualResetEventSlim(false);

            TimelineCache cache = new TimelineCache((start, stop, hourID) =>
            {
                // The fetch runs off the test thread, so the counter is updated with Interlocked.
                Interlocked.Increment(ref fetches);
                fetchedStart = start;
                fetchedStop = stop;
                gate.Wait(TimeSpan.FromSeconds(10));
                // An empty segment array still makes a complete block for the hour.
                return new TimelineBlock(start, stop, hourID) { _segments = new TimelineSegment[0] };
            });

            // Nothing cached yet: the hour's fetch is queued and nothing is returned.
            Assert.Empty(cache.GetTimeline(hourStart.AddMinutes(5), hourStart.AddMinutes(50)));

            // One fetch at a time: while it runs, no other request is issued.
            Assert.False(cache.IssueRequest(TimelineCache.GetHourId(hourStart) + 1));
            gate.Set();

            // The fetch is done once a new request is accepted (an hour still to come fetches nothing).
            Stopwatch wait = Stopwatch.StartNew();
            // Polls every 10 ms and fails after 10 seconds. A refused request means the first
            // fetch still holds the single slot.
            while (!cache.IssueRequest(TimelineCache.GetHourId(DateTime.UtcNow.AddHours(2))))
            {
                Assert.True(wait.Elapsed < TimeSpan.FromSeconds(10), "timeline fetch did not finish");
                Thread.Sleep(10);
            }

            TimelineBlock[] blocks = cache.GetTimeline(hourStart.AddMinutes(5), hourStart.AddMinutes(50));

            Assert.Single(blocks);
            Assert.Equal(hourStart, blocks[0].StartTime);
            Assert.Equal(hourStart.AddHours(1), blocks[0].EndTime);
            // Only 10:05 to 10:50 was asked for, but the fetch covers the whole hour, 10:00 to
            // 11:00.
            Assert.Equal(hourStart, fetchedStart);
            Assert.Equal(hourStart.AddHours(1), fetchedStop);
            Assert.Same(blocks[0], cache.GetBlockAt(hourStart.AddMinutes(30)));
            // Exactly one fetch: the later GetTimeline and GetBlockAt calls are served from the
            // cached block.
            Assert.Equal(1, fetches);
        }

        [Fact]
        public void AFailedFetchLetsTheHourBeFetchedAgain()
        {
            DateTime hourStart = new DateTime(2020, 3, 1, 10, 0, 0, DateTimeKind.Utc);
            int fetches = 0;

            TimelineCache cache = new TimelineCache((start, stop, hourID) =>
            {
                // Only the first call throws. Every later call returns a block.
                if (Interlocked.Increment(ref fetches) == 1)
                    throw new TimeoutException("recorder not reachable");
                return new TimelineBlock(start, stop, hourID) { _segments = new TimelineSegment[0] };
            });

            // The first fetch fails; a later call fetches the hour again and then finds it cached.
            Stopwatch wait = Stopwatch.StartNew();
            TimelineBlock block;
            // GetBlockAt both starts the fetch and checks for its result. It returns null until a
            // fetch succeeds, so this loop also drives the retry after the failure.
            while ((block = cache.GetBlockAt(hourStart.AddMinutes(30))) == null)
            {
                Assert.True(wait.Elapsed < TimeSpan.FromSeconds(10), "the hour was not fetched again");
                Thread.Sleep(10);
            }

            Assert.Equal(hourStart, block.StartTime);
            // Two fetches: the failed one and the retry that filled the cache.
            Assert.Equal(2, fetches);
        }
    }
}
