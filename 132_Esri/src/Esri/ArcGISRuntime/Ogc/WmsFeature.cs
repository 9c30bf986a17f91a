/*
 * Wraps a core WMS feature as a GeoElement and is created through CreateFromCore. Its Geometry
 * always reads as null, and setting it throws.
 */
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Represents a WmsFeature object.
    /// </summary>
    /// 
    public sealed class WmsFeature : GeoElement
    {
        #region Constructors

        private WmsFeature(CoreWMSFeature coreWmsFeature) : base(coreWmsFeature)
        {
        }

        #endregion


        #region Internal members

        [return: NotNullIfNotNull(nameof(coreWmsFeature))]
        internal static WmsFeature? CreateFromCore(CoreWMSFeature? coreWmsFeature)
        {
            // Null input gives null output, as the attribute promises; every non-null input gets a
            // new wrapper.
            if (coreWmsFeature is null)
                return null;

            return new WmsFeature(coreWmsFeature);
        }

        #endregion Internal members


        #region Public API

        /// <summary>
        /// Gets/sets the feature's geometry.
        /// </summary>
        /// 
        /// <remarks>
        /// Setting the geometry of a WmsFeature instance is currently not supported.
        /// </remarks>
        public override Geometry.Geometry? Geometry
        {
            get
            {
                return null;
            }
            set
            {
                // Any assignment throws, even an assignment of null, so code that sets geometry on
                // GeoElements must skip WmsFeature.
                throw new System.NotSupportedException("Setting Geometry of a WmsFeature is not supported.");
            }
        }

        #endregion
    }
}
