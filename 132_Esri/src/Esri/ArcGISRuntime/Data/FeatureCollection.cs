using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A set of feature collection tables kept together (in a map, a portal item or a route's results).
    /// </summary>
    /// <remarks>
    /// Written from its callers (FeatureCollectionLayer.FeatureCollection, RouteTask.CreateParametersAsync and
    /// CreateRouteResultAsync): it wraps its CoreFeatureCollection (a new wrapper for each native object handed in),
    /// in the form of ArcGISImageServiceInfo.
    /// </remarks>
    public sealed class FeatureCollection
    {
        private FeatureCollection(CoreFeatureCollection coreFeatureCollection)
        {
            CoreFeatureCollection = coreFeatureCollection;
        }

        /// <summary>
        /// Creates an empty feature collection.
        /// </summary>
        public FeatureCollection() : this(new CoreFeatureCollection())
        {
        }

        internal CoreFeatureCollection CoreFeatureCollection { get; }

        [return: NotNullIfNotNull(nameof(coreFeatureCollection))]
        internal static FeatureCollection? CreateFromCore(CoreFeatureCollection? coreFeatureCollection) =>
            coreFeatureCollection is null ? null : new FeatureCollection(coreFeatureCollection);
    }
}
