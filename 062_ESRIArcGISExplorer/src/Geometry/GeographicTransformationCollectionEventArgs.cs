using System;
using System.ComponentModel;
using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;

namespace ESRI.ArcGISExplorer.Geometry
{
    /// <summary>
    /// For internal use only.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [InternalUseOnly]
    public sealed class GeographicTransformationCollectionEventArgs : EventArgs
    {
        /// <summary>
        /// For internal use only.
        /// </summary>
        public GeographicTransformation geographicTransformation;

        /// <summary>
        /// For internal use only.
        /// </summary>
        /// <param name="gt"></param>
        public GeographicTransformationCollectionEventArgs(GeographicTransformation gt)
        {
            // The argument carries the transformation that was added or removed; it is stored as
            // given and may be the same object held in the collection.
            geographicTransformation = gt;
        }
    }
}
