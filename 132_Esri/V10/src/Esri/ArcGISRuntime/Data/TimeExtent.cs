using System;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A span of time, or an instant when start and end are the same. Written from its callers:
    /// the REST requests send it as "start,end" in milliseconds since 1970 (UTC).
    /// </summary>
    public sealed class TimeExtent
    {
        private static readonly DateTime s_epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public TimeExtent(DateTime instant)
            : this(instant, instant)
        {
        }

        public TimeExtent(DateTime start, DateTime end)
        {
            if (end < start)
            {
                throw new ArgumentException("The end of a time extent must not be before its start.");
            }
            Start = start;
            End = end;
        }

        public DateTime Start { get; private set; }

        public DateTime End { get; private set; }

        /// <summary>
        /// Returns the extent as the REST "time" parameter: "start,end" (or one value for an
        /// instant) in milliseconds since 1970 UTC.
        /// </summary>
        /// <summary>
        /// Gets whether the two extents share any instant (their ends included).
        /// </summary>
        public bool Intersects(TimeExtent other)
        {
            return other != null && Start <= other.End && other.Start <= End;
        }

        internal string ToJson()
        {
            long start = ToMilliseconds(Start);
            long end = ToMilliseconds(End);
            return start == end ? start.ToString(System.Globalization.CultureInfo.InvariantCulture)
                : string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", start, end);
        }

        private static long ToMilliseconds(DateTime value)
        {
            var utc = value.Kind == DateTimeKind.Local ? value.ToUniversalTime() : DateTime.SpecifyKind(value, DateTimeKind.Utc);
            return (long)(utc - s_epoch).TotalMilliseconds;
        }
    }
}
