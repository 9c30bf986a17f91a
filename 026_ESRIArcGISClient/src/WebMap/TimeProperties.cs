using ESRI.ArcGIS.Client;
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.WebMap
{
    /// <summary>
    /// Class that represents all time related parameters that are defined in the application
    /// </summary>
    public class TimeProperties
    {
        internal TimeProperties()
        {
        }
        
        /// <summary>
        /// Gets the timeextent that should be visible at the current moment.
        /// </summary>
        public TimeExtent TimeExtent { get; internal set; }

        /// <summary>
        /// Get the IEnumerable of fixed stops during the WebMaps TimeExtent
        /// </summary>
        public IEnumerable<System.DateTime> Intervals { get; internal set; }

        /// <summary>
        /// Gets the value that indicates how many thumbs should be shown (or the lenght of the track)
        /// </summary>
        public int ThumbCount { get; internal set; }

        /// <summary>
        /// Gets the value that indicates how fast the application time extent changes
        /// </summary>
        public TimeSpan PlaySpeed { get; internal set; }

        /// <summary>
        /// Splits the extent into count evenly spaced stops, the last one being exactly End. For
        /// example, a 10-day extent with count 3 gives day 0, day 5 and End. A count of 1 divides
        /// by zero.
        /// </summary>
        internal static IEnumerable<DateTime> CreateTimeStopsByCount(TimeExtent extent, int count)
        {
            // Integer tick division, so rounding may leave the step before End slightly short. The
            // final yield keeps the last stop exact.
            var inc = (extent.End - extent.Start).Ticks/(count - 1);
            var start = extent.Start;
            for (int i = 0; i < count - 1; i++)
            {
                yield return start;
                // If a step would go past DateTime's range, the stop is repeated rather than
                // ending the sequence.
                try
                {
                    start = start.AddTicks(inc);
                }
                catch (ArgumentOutOfRangeException)
                {
                }
            }
            yield return extent.End;
        }

        /// <summary>
        /// Yields stops from Start in fixed calendar steps and stops once a step passes End. End
        /// itself appears only if a step lands on it.
        /// </summary>
        internal static IEnumerable<DateTime> CreateTimeStopsByTimeInterval(TimeExtent extent, int interval,
                                                                            string timeUnit)
        {
            var start = extent.Start;
            while (start <= extent.End)
            {
                yield return start;
                try
                {
                    // An unknown unit, a zero interval, or an add that overflows and is caught
                    // leaves start unchanged, so the loop never ends. Callers must take a bounded
                    // number of items.
                    switch (timeUnit)
                    {
                        case "esriTimeUnitsCenturies":
                            start = start.AddYears(100*interval);
                            break;
                        case "esriTimeUnitsDecades":
                            start = start.AddYears(10*interval);
                            break;
                        case "esriTimeUnitsYears":
                            start = start.AddYears(interval);
                            break;
                        case "esriTimeUnitsMonths":
                            start = start.AddMonths(interval);
                            break;
                        case "esriTimeUnitsWeeks":
                            start = start.AddDays(7*interval);
                            break;
                        case "esriTimeUnitsDays":
                            start = start.AddDays(interval);
                            break;
                        case "esriTimeUnitsHours":
                            start = start.AddHours(interval);
                            break;
                        case "esriTimeUnitsMinutes":
                            start = start.AddMinutes(interval);
                            break;
                        case "esriTimeUnitsSeconds":
                            start = start.AddSeconds(interval);
                            break;
                        case "esriTimeUnitsMilliseconds":
                            start = start.AddMilliseconds(interval);
                            break;
                    }
                }
                catch (ArgumentOutOfRangeException)
                {
                }
            }  
        }

    }
}
