/*
 * Maps raw maneuver-type names onto RouteManeuverType values through one fixed dictionary. Each
 * conversion is a single exact lookup with no parsing, trimming or case folding, so a name not
 * spelled exactly as a key is treated as unmatched.
 */
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
    internal static class RouteManeuverTypeExtensions
    {
        /// <summary>
        /// Each key pairs with the enum member of the same suffix, for example "esriDMTUTurn" with
        /// UTurn. "esriDMTUnknown" has its own entry, so an explicitly unknown name maps to
        /// Unknown.
        /// </summary>
        private static readonly Dictionary<string, RouteManeuverType> _mapStringToRouteManeuverType =
            new Dictionary<string, RouteManeuverType>
        {
            {"esriDMTUnknown", RouteManeuverType.Unknown},
            {"esriDMTStop", RouteManeuverType.Stop},
            {"esriDMTStraight", RouteManeuverType.Straight},
            {"esriDMTBearLeft", RouteManeuverType.BearLeft},
            {"esriDMTBearRight", RouteManeuverType.BearRight},
            {"esriDMTTurnLeft", RouteManeuverType.TurnLeft},
            {"esriDMTTurnRight", RouteManeuverType.TurnRight},
            {"esriDMTSharpLeft", RouteManeuverType.SharpLeft},
            {"esriDMTSharpRight", RouteManeuverType.SharpRight},
            {"esriDMTUTurn", RouteManeuverType.UTurn},
            {"esriDMTFerry", RouteManeuverType.Ferry},
            {"esriDMTRoundabout", RouteManeuverType.Roundabout},
            {"esriDMTHighwayMerge", RouteManeuverType.HighwayMerge},
            {"esriDMTHighwayExit", RouteManeuverType.HighwayExit},
            {"esriDMTHighwayChange", RouteManeuverType.HighwayChange},
            {"esriDMTForkCenter", RouteManeuverType.ForkCenter},
            {"esriDMTForkLeft", RouteManeuverType.ForkLeft},
            {"esriDMTForkRight", RouteManeuverType.ForkRight},
            {"esriDMTDepart", RouteManeuverType.Depart},
            {"esriDMTTripItem", RouteManeuverType.TripItem},
            {"esriDMTEndOfFerry", RouteManeuverType.EndOfFerry},
            {"esriDMTRampRight", RouteManeuverType.RampRight},
            {"esriDMTRampLeft", RouteManeuverType.RampLeft},
            {"esriDMTTurnLeftRight", RouteManeuverType.TurnLeftRight},
            {"esriDMTTurnRightLeft", RouteManeuverType.TurnRightLeft},
            {"esriDMTTurnRightRight", RouteManeuverType.TurnRightRight},
            {"esriDMTTurnLeftLeft", RouteManeuverType.TurnLeftLeft},
            {"esriDMTStairs", RouteManeuverType.Stairs},
            {"esriDMTEscalator", RouteManeuverType.Escalator},
            {"esriDMTElevator", RouteManeuverType.Elevator},
            {"esriDMTPedestrianRamp", RouteManeuverType.PedestrianRamp},
            {"esriDMTDoorPassage", RouteManeuverType.DoorPassage},
        };

        /// <summary>
        /// <see cref="string"/> -> <see cref="RouteManeuverType"/>
        /// </summary>
        /// <param name="routeManeuverType">raw string</param>
        /// <returns>enum</returns>
        public static RouteManeuverType ToRouteManeuverType(this string routeManeuverType)
        {
            RouteManeuverType type;
            // On a miss, TryGetValue sets type to the enum's default (zero) value, which is
            // returned without error; whether that equals Unknown depends on how the enum is
            // declared. A null argument throws ArgumentNullException from the dictionary.
            _mapStringToRouteManeuverType.TryGetValue(routeManeuverType, out type);
            return type;
        }
    }
}
