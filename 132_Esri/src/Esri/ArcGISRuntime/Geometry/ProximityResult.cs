// Written from its callers: GeometryEngine.NearestCoordinate and NearestVertex hand it back; the view reads its Coordinate.
using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// The point of a geometry nearest to a given point, and how far it is.
    /// </summary>
    public sealed class ProximityResult
    {
        private readonly CoreProximityResult _coreReference;

        private ProximityResult(CoreProximityResult coreProximityResult)
        {
            _coreReference = coreProximityResult;
        }

        [return: NotNullIfNotNull(nameof(coreProximityResult))]
        internal static ProximityResult? CreateFromCore(CoreProximityResult? coreProximityResult)
            => coreProximityResult is null ? null : new ProximityResult(coreProximityResult);

        /// <summary>
        /// Gets the nearest point of the geometry.
        /// </summary>
        public MapPoint Coordinate => MapPoint.CreateFromCore(_coreReference.Coordinate)!;

        /// <summary>
        /// Gets the distance from the given point to the nearest point.
        /// </summary>
        public double Distance => _coreReference.Distance;
    }
}
