/*
 * Lists the maneuvers a route direction can name. No member sets a value, so each takes its
 * position, from Unknown at 0 to DoorPassage at 31.
 */
namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
    /// <summary>
    /// The maneuvers a route direction describes. Written from its callers.
    /// </summary>
    public enum RouteManeuverType
    {
        /// <summary>
        /// Being 0, Unknown is what a field of this type holds until something sets it.
        /// </summary>
        Unknown,
        Stop,
        Straight,
        BearLeft,
        BearRight,
        TurnLeft,
        TurnRight,
        SharpLeft,
        SharpRight,
        UTurn,
        Ferry,
        Roundabout,
        HighwayMerge,
        HighwayExit,
        HighwayChange,
        ForkCenter,
        ForkLeft,
        ForkRight,
        /// <summary>
        /// A member inserted above this one would renumber every member below it.
        /// </summary>
        Depart,
        TripItem,
        EndOfFerry,
        RampRight,
        RampLeft,
        TurnLeftRight,
        TurnRightLeft,
        TurnRightRight,
        TurnLeftLeft,
        PedestrianRamp,
        Elevator,
        Escalator,
        Stairs,
        DoorPassage
    }
}
