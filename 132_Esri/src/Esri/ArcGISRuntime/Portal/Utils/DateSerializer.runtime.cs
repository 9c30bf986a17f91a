/*
 * Converts between Unix epoch milliseconds and DateTimeOffset, with zero and
 * default(DateTimeOffset) mapped to each other.
 */
#nullable disable
using System;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Portal.Utils
{
    internal static class DateSerializer
    {
        internal static DateTimeOffset Deserialize(double date)
        {
            // A zero input yields default (year 1) rather than the epoch; any other value drops
            // its fraction, so 1500.7 is read as 1500 ms.
            if (date != default)
            {
                return DateUtils.FromMillisecondsSinceEpoch((long)date);
            }
            else
            {
                return default;
            }
        }

        internal static double Serialize(DateTimeOffset date)
        {
            // default maps back to 0, so a missing date round-trips.
            if (date == default)
            {
                return default;
            }
            else
            {
                return date.ToUnixTimeMilliseconds();
            }
        }
    }
}
