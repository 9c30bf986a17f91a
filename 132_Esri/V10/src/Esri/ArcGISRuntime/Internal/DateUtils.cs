using System;
using System.Globalization;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// Converts between dates and the milliseconds since 1970-01-01 UTC that the REST services and
    /// the native core use. Written from the callers of the 10.2 line.
    /// </summary>
    internal static class DateUtils
    {
        private static readonly DateTime s_epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Returns the UTC date the milliseconds stand for.
        /// </summary>
        public static DateTime FromMillisecondsSinceEpoch(this double milliseconds)
        {
            return s_epoch.AddMilliseconds(milliseconds);
        }

        public static DateTime FromMillisecondsSinceEpoch(this long milliseconds)
        {
            return s_epoch.AddMilliseconds(milliseconds);
        }

        /// <summary>
        /// Returns the milliseconds since the epoch; a local date is taken as local time, any other
        /// as UTC.
        /// </summary>
        public static double ToMillisecondsSinceEpoch(this DateTime date)
        {
            var utc = date.Kind == DateTimeKind.Local ? date.ToUniversalTime() : DateTime.SpecifyKind(date, DateTimeKind.Utc);
            return (utc - s_epoch).TotalMilliseconds;
        }

        /// <summary>
        /// Returns the whole milliseconds since the epoch as text.
        /// </summary>
        public static string ToStringMillisecondsSinceEpoch(this DateTime date)
        {
            return ((long)Math.Round(date.ToMillisecondsSinceEpoch())).ToString(CultureInfo.InvariantCulture);
        }
    }
}
