/*
 * Builds a timeline string for a given start and stop time.
 */
using System;
using System.Runtime.InteropServices;

namespace Ocularis
{
    [ComVisible(true)]
    public interface ITimelineStringProvider
    {
        string GetTimelineString(DateTime dtStart, DateTime dtStop);
    }
}
