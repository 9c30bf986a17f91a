using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Internal;
namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// Represents an ID, name and visibility info for a map service layer or service sub-layer .
    /// </summary>
    public sealed class MapServiceLayerIdInfo : IdInfo
    {
        /// <summary>
        /// Specifies whether the layer should be visible by default when loaded.
        /// </summary>
        public bool DefaultVisibility => CoreMapServiceLayerIdInfo.DefaultVisibility;
        /// <summary>
        /// The maximum visible scale (value of 0 indicates the layer is always visible).
        /// </summary>
        public double MaxScale => CoreMapServiceLayerIdInfo.MaxScale;
        /// <summary>
        /// The minimum visible scale (value of 0 indicates the layer is always visible).
        /// </summary>
        public double MinScale => CoreMapServiceLayerIdInfo.MinScale;
        /// <summary>
        /// Returns the ID of the parent layer if one exists.
        /// </summary>
        public long ParentLayerId => CoreMapServiceLayerIdInfo.ParentLayerId;
        /// <summary>
        /// Returns an array of SublayerIds for the layer.
        /// </summary>
        public IReadOnlyList<IdInfo> SublayerIds => RuntimeLazy.GetNonNull(ref _sublayerIds, _thisLock, CoreMapServiceLayerIdInfo, static c => new IdInfoList(c.SublayerIds));
        /// <summary>
        /// The sublayer type for a dynamic map service sublayer or group.
        /// </summary>
        public ArcGISMapServiceSublayerType ServiceType => (ArcGISMapServiceSublayerType)CoreMapServiceLayerIdInfo.ServiceType;
        private IdInfoList _sublayerIds;
        internal RuntimeCoreNet.GeneratedWrappers.CoreMapServiceLayerIdInfo CoreMapServiceLayerIdInfo => (RuntimeCoreNet.GeneratedWrappers.CoreMapServiceLayerIdInfo)CoreIdInfo;
        private readonly object _thisLock = new();

        private MapServiceLayerIdInfo(RuntimeCoreNet.GeneratedWrappers.CoreMapServiceLayerIdInfo info) : base(info)
        {
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(info))]
        internal static MapServiceLayerIdInfo CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreMapServiceLayerIdInfo info)
        {
            if (info is null)
                return null;

            return new MapServiceLayerIdInfo(info);
        }
    }
}
