using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
    /// <summary>
    /// Represents a spatial filter search criterion.
    /// </summary>
    public sealed class SpatialFilter
    {
        /// <summary>
        /// This type has no members; its constructor only calls the base.
        /// </summary>
        public SpatialFilter()
            : base()
        {
        }
    }
}
