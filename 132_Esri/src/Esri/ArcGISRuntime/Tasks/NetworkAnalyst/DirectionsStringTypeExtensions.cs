/*
 * Turns raw instruction-type names into DirectionsStringType values, and is the conversion the
 * DirectionsString constructor that takes a string type relies on. A fixed table holds every known
 * name, and each lookup is one dictionary probe with no fallback parsing.
 */
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
    internal static class DirectionsStringTypeExtensions
    {
        /// <summary>
        /// Keys are matched with the default string comparer, so case counts: "esriDSTArrive" gives
        /// Arrive, but "esriDSTarrive" is not found.
        /// </summary>
        private static readonly Dictionary<string, DirectionsStringType> _mapStringToDirectionStringType =
            new Dictionary<string, DirectionsStringType>
        {
            {"esriDSTAlternativeName", DirectionsStringType.AlternativeName},
            {"esriDSTArrive", DirectionsStringType.Arrive},
            {"esriDSTBranch", DirectionsStringType.Branch},
            {"esriDSTCrossStreet", DirectionsStringType.CrossStreet},
            {"esriDSTCumulativeLength", DirectionsStringType.CumulativeLength},
            {"esriDSTDepart", DirectionsStringType.Depart},
            {"esriDSTEstimatedArrivalTime", DirectionsStringType.EstimatedArrivalTime},
            {"esriDSTExit", DirectionsStringType.Exit},
            {"esriDSTGeneral", DirectionsStringType.General},
            {"esriDSTLength", DirectionsStringType.Length},
            {"esriDSTServiceTime", DirectionsStringType.ServiceTime},
            {"esriDSTStreetName", DirectionsStringType.StreetName},
            {"esriDSTSummary", DirectionsStringType.Summary},
            {"esriDSTTime", DirectionsStringType.Time},
            {"esriDSTTimeWindow", DirectionsStringType.TimeWindow},
            {"esriDSTToward", DirectionsStringType.Toward},
            {"esriDSTViolationTime", DirectionsStringType.ViolationTime},
            {"esriDSTWaitTime", DirectionsStringType.WaitTime}
        };

        /// <summary>
        /// <see cref="string"/> -> <see cref="DirectionsStringType"/>
        /// </summary>
        /// <param name="s">raw string</param>
        /// <returns>enum</returns>
        public static DirectionsStringType ToDirectionsStringType(this string s)
        {
            DirectionsStringType type;
            // TryGetValue leaves type at the enum's default (zero) value when the name is missing,
            // so an unknown name comes back as that value instead of throwing. A null s does throw
            // ArgumentNullException from the dictionary.
            _mapStringToDirectionStringType.TryGetValue(s, out type);
            return type;
        }
    }
}
