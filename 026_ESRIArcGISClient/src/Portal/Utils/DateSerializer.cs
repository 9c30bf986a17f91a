using System;

namespace ESRI.ArcGIS.Client.Portal.Utils
{
    /// <summary>
    /// Portal dates travel as milliseconds since 1970-01-01 UTC; 0 stands for no date both ways.
    /// </summary>
    internal static class DateSerializer
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        internal static DateTime Deserialize(double date)
        {
            if (date == 0)
                return default(DateTime);
            return Epoch.AddMilliseconds(Math.Truncate(date));
        }

        internal static double Serialize(DateTime date)
        {
            if (date == default(DateTime))
                return 0;
            return Math.Truncate((date.ToUniversalTime() - Epoch).TotalMilliseconds);
        }
    }
}
