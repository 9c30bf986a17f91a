// Written from its callers: the touch move the sketch editor keeps and reads the in-between points of.
using System.Collections.Generic;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// A touch move over a map view.
    /// </summary>
    internal interface ITouchEventArgs
    {
        /// <summary>The map locations the touch passed since the last move; null where a point is off the map.</summary>
        IEnumerable<MapPoint?> GetIntermediateTouchPoints(IMapViewWPF view);
    }
}
