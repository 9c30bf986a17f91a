using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Internal;
namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// Represents an ID and name for a service (such as a web service layer) or service sub-layer.
    /// </summary>
    public class IdInfo
    {
        internal RuntimeCoreNet.GeneratedWrappers.CoreIdInfo CoreIdInfo => _coreReference;
        /// <summary>
        /// The ID of the item in the service.
        /// </summary>
        public long Id => _coreReference.Id;
        /// <summary>
        /// The descriptive name of the item in the service.
        /// </summary>
        public string Name => _coreReference.Name;
        private readonly RuntimeCoreNet.GeneratedWrappers.CoreIdInfo _coreReference;

        internal IdInfo(RuntimeCoreNet.GeneratedWrappers.CoreIdInfo info)
        {
            _coreReference = info;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(info))]
        internal static IdInfo CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreIdInfo info)
        {
            if (info is null)
                return null;

            if (info.ObjectType == RuntimeCoreNet.GeneratedWrappers.CoreIdInfoType.MapServiceLayerIdInfo)
                return MapServiceLayerIdInfo.CreateFromCore((RuntimeCoreNet.GeneratedWrappers.CoreMapServiceLayerIdInfo)info);
            if (info.ObjectType == RuntimeCoreNet.GeneratedWrappers.CoreIdInfoType.FeatureServiceLayerIdInfo)
                return FeatureServiceLayerIdInfo.CreateFromCore((RuntimeCoreNet.GeneratedWrappers.CoreFeatureServiceLayerIdInfo)info);

            return new IdInfo(info);
        }
    }
}
