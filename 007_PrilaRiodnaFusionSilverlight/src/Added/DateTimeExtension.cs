// Missing class of the operator client (declared nowhere in the sources), written from its callers:
// the first and the last moment of a date (the bounds of the InfoReady reports' default day).
using System;

namespace PrilaRio.dnaFusion.Silverlight
{
    public static class DateTimeExtension
    {
        public static DateTime AbsoluteStart(this DateTime dateTime)
        {
            return dateTime.Date;
        }

        public static DateTime AbsoluteEnd(this DateTime dateTime)
        {
            return dateTime.Date.AddDays(1).AddTicks(-1);
        }
    }
}
