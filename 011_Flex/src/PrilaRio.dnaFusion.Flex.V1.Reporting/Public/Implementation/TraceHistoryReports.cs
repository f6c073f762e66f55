/*
 * Builds default report bounds covering the current local day.
 */
using System;

namespace PrilaRio.dnaFusion.Flex.V1.Reporting
{
    public static class TraceHistoryReports
    {
        public static DateTime DefaultStart()
        {
            DateTime start = DateTime.Now;

            return new DateTime(start.Year, start.Month, start.Day, 0, 0, 0);
        }

        public static DateTime DefaultStop()
        {
            DateTime stop = DateTime.Now;

            // Stops at 23:59:59 with zero milliseconds, one second short of the next midnight.
            return new DateTime(stop.Year, stop.Month, stop.Day, 23, 59, 59);
        }
    }
}
