using System;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Portal.Utils
{
    /// <summary>
    /// Portal dates travel as milliseconds since 1970 (UTC); zero stands for "no date" both ways.
    /// Written from its callers (the OnSerializing / OnDeserialized hooks of the portal classes).
    /// </summary>
    internal static class DateSerializer
    {
        internal static DateTime Deserialize(double date)
        {
            return date == 0 ? default(DateTime) : date.FromMillisecondsSinceEpoch();
        }

        internal static double Serialize(DateTime date)
        {
            return date == default(DateTime) ? 0 : date.ToMillisecondsSinceEpoch();
        }
    }
}
