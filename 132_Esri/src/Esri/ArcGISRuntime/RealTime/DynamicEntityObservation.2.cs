using System;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.RealTime
{
    /// <summary>
    /// An observation of a dynamic entity.
    /// </summary>
    public sealed class DynamicEntityObservation : Esri.ArcGISRuntime.Data.GeoElement
    {
        /// <summary>
        /// Exposes the native observation wrapper to internal callers; the getter always throws.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityObservation CoreDynamicEntityObservation { get { throw new NotSupportedException("Linked away"); } }

        /// <summary>
        /// Gets and sets the geometry of the dynamic entity observation
        /// </summary>
        public override Esri.ArcGISRuntime.Geometry.Geometry Geometry { get { throw new NotSupportedException("Linked away"); } set { throw new NotSupportedException("Linked away"); } }
    }
}
