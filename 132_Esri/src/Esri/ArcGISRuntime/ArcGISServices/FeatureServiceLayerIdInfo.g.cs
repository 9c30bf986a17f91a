using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// Represents an ID, name and visibility info for a feature service (including web service layer).
    /// </summary>
    public sealed class FeatureServiceLayerIdInfo : IdInfo
    {
        internal RuntimeCoreNet.GeneratedWrappers.CoreFeatureServiceLayerIdInfo CoreFeatureServiceLayerIdInfo => (RuntimeCoreNet.GeneratedWrappers.CoreFeatureServiceLayerIdInfo)CoreIdInfo;

        private FeatureServiceLayerIdInfo(RuntimeCoreNet.GeneratedWrappers.CoreFeatureServiceLayerIdInfo info) : base(info)
        {
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreFeatureServiceLayerIdInfo))]
        internal static FeatureServiceLayerIdInfo CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreFeatureServiceLayerIdInfo coreFeatureServiceLayerIdInfo)
        {
            if (coreFeatureServiceLayerIdInfo is not null)
                return new FeatureServiceLayerIdInfo(coreFeatureServiceLayerIdInfo);

            return null;
        }

        /// <summary>
        /// Specifies whether the layer should be visible by default when loaded.
        /// </summary>
        public bool DefaultVisibility => CoreFeatureServiceLayerIdInfo.DefaultVisibility;
        public GeometryType GeometryType => (GeometryType)CoreFeatureServiceLayerIdInfo.GeometryType;
        /// <summary>
        /// The maximum visible scale (value of 0 indicates the layer is always visible)
        /// </summary>
        public double MaxScale => CoreFeatureServiceLayerIdInfo.MaxScale;
        /// <summary>
        /// The minimum visible scale (value of 0 indicates the layer is always visible)
        /// </summary>
        public double MinScale => CoreFeatureServiceLayerIdInfo.MinScale;
        /// <summary>
        /// The service layer type.
        /// </summary>
        public ArcGISFeatureLayerInfoServiceType ServiceType => (ArcGISFeatureLayerInfoServiceType)CoreFeatureServiceLayerIdInfo.ServiceType;
    }
}
