using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// A utility network source is a description of a geodatabase feature
    /// class that participates in a utility network.
    /// </summary>
    public sealed class UtilityNetworkSource : ICoreInstanceOwner
    {
        /// <summary>
        /// Unlike the definition, this type registers itself as its native object's instance owner
        /// in the constructor. CreateFromCore builds wrappers only through CreateInstanceOwner.
        /// </summary>
        internal CoreUtilityNetworkSource CoreUtilityNetworkSource { get; }

        private readonly object _thisLock = new object();

        private UtilityNetworkSource(CoreUtilityNetworkSource coreReference)
        {
            CoreUtilityNetworkSource = coreReference;
            // This registers the wrapper with the native object. CreateFromCore relies on that
            // link through CreateInstanceOwner, so keep the two together.
            CoreUtilityNetworkSource.SetInstanceOwner(this);
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreReference))]
        internal static UtilityNetworkSource? CreateFromCore(CoreUtilityNetworkSource? coreReference)
        {
            // Null in gives null out.
            return coreReference?.CreateInstanceOwner(c => new UtilityNetworkSource(c));
        }

        /// <summary>
        /// Describes the asset groups within the network source.
        /// </summary>
        public IReadOnlyList<UtilityAssetGroup> AssetGroups
        {
            get
            {
                return RuntimeLazy.GetNonNull(ref _lazyAssetGroup, _thisLock, CoreUtilityNetworkSource, c => c.AssetGroups.AsReadOnlyAssetGroups());
            }
        }
        private IReadOnlyList<UtilityAssetGroup>? _lazyAssetGroup;

        /// <summary>
        /// The geodatabase feature class that is represented by the network source.
        /// </summary>
        public Esri.ArcGISRuntime.Data.ArcGISFeatureTable FeatureTable
        {
            get
            {
                // Not cached: each read makes a new table wrapper. The cast assumes the native
                // table maps to an ArcGISFeatureTable, and any other FeatureTable type would throw
                // InvalidCastException.
                return (Esri.ArcGISRuntime.Data.ArcGISFeatureTable)Esri.ArcGISRuntime.Data.FeatureTable.CreateFromCore(CoreUtilityNetworkSource.FeatureTable, null)!;
            }
        }

        /// <summary>
        /// The ID of the network source.
        /// </summary>
        public int SourceId
        {
            get { return CoreUtilityNetworkSource.SourceId; }
        }

        /// <summary>
        /// The name of the network source.
        /// </summary>
        public string Name
        {
            get { return CoreUtilityNetworkSource.Name; }
        }

        /// <summary>
        /// The network source type.
        /// </summary>
        public UtilityNetworkSourceType SourceType
        {
            // The cast maps by numeric value without validation, so both enums must keep the same
            // numbering. SourceUsageType below follows the same rule.
            get { return (UtilityNetworkSourceType)CoreUtilityNetworkSource.SourceType; }
        }

        /// <summary>
        /// The network source usage type.
        /// </summary>
        public UtilityNetworkSourceUsageType SourceUsageType
        {
            get { return (UtilityNetworkSourceUsageType)CoreUtilityNetworkSource.SourceUsageType; }
        }

        /// <summary>
        /// Gets an asset group of the network source.
        /// </summary>
        /// <param name="assetGroupName">The asset group's name</param>
        /// <returns>The asset group.</returns>
        public UtilityAssetGroup? GetAssetGroup(string assetGroupName)
        {
            return UtilityAssetGroup.CreateFromCore(CoreUtilityNetworkSource?.GetAssetGroup(assetGroupName));
        }
    }
}
