using System;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// A span of time from Start to End; a time instant has Start equal to End.
    /// </summary>
    public class TimeExtent
    {
        /// <summary>
        /// Creates an empty time extent.
        /// </summary>
        public TimeExtent() { }

        /// <summary>
        /// Creates a time instant.
        /// </summary>
        public TimeExtent(DateTime time) { Start = End = time; }

        /// <summary>
        /// Creates a time span.
        /// </summary>
        public TimeExtent(DateTime start, DateTime end) { Start = start; End = end; }

        /// <summary>
        /// Gets or sets the start.
        /// </summary>
        public DateTime Start { get; set; }

        /// <summary>
        /// Gets or sets the end.
        /// </summary>
        public DateTime End { get; set; }

        /// <summary>
        /// True when the two spans share at least one instant; a null other never intersects.
        /// </summary>
        public bool Intersects(TimeExtent other)
        {
            if (other == null) return false;
            return Start <= other.End && other.Start <= End;
        }

        /// <summary>
        /// Returns the smallest span holding both.
        /// </summary>
        public TimeExtent Union(TimeExtent other)
        {
            if (other == null) return new TimeExtent(Start, End);
            return new TimeExtent(Start < other.Start ? Start : other.Start, End > other.End ? End : other.End);
        }

        public override string ToString()
        {
            return Start == End ? Start.ToString("o") : Start.ToString("o") + " - " + End.ToString("o");
        }
    }
}
