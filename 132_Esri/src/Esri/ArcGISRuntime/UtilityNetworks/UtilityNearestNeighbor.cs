using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Contains criteria that can be specified when searching for nearest neighbors using a <see cref="UtilityNetworkAttribute">cost attribute</see>.
    /// </summary>
    /// <remarks>
    /// All specified criteria must be met when searching for nearest neighbors. Utility asset types, categories and geometry are optional, each of which can be included in the criteria. If no features are found that meet the specified criteria, the search will return an empty result when executed (see <see cref="UtilityNetwork.FindNearestNeighborAsync(Point, double, UtilityNearestNeighbor, CancellationToken)"/>). Multiple ancestors can also be specified only in the case when an Utility Asset Type or Category are included and geometry is not included in the criteria.
    /// </remarks>
    /// <since>200.2</since>
    public sealed class UtilityNearestNeighbor
    {
        private UtilityNetworkAttribute? _lazyCostNetworkAttribute;
        private IReadOnlyList<UtilityAssetType>? _lazyAssetTypes;
        private IReadOnlyList<UtilityCategory>? _lazyCategories;

        /// <summary>
        /// Set once in the constructor. Count is read from this object on every call, while the
        /// other properties are cached.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreUtilityNearestNeighbor CoreUtilityNearestNeighbor { get; }

        private readonly object _thisLock = new object();

        private UtilityNearestNeighbor(RuntimeCoreNet.GeneratedWrappers.CoreUtilityNearestNeighbor coreReference)
        {
            CoreUtilityNearestNeighbor = coreReference;
        }

        // Creates a new instance of this type from an existing Core object instance.
        [return: NotNullIfNotNull("nearestNeighbor")]
        internal static UtilityNearestNeighbor? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreUtilityNearestNeighbor? nearestNeighbor)
        {
            // Unlike the other wrappers, this parameter is declared nullable. Null in gives null
            // out.
            if (nearestNeighbor != null)
            {
                return new UtilityNearestNeighbor(nearestNeighbor);
            }
            return null;
        }

        /// <summary>
        /// Builds a core vector typed for UtilityCategory. A null sequence throws
        /// ArgumentNullException. An empty sequence gives an empty vector, which the search treats
        /// as "ignore categories". A null item throws NullReferenceException when its core
        /// reference is read.
        /// </summary>
        private static RuntimeCoreNet.GeneratedWrappers.CoreVector CategoriesToCoreVector(IEnumerable<UtilityCategory> categories)
        {
            if (categories == null)
            {
                throw new ArgumentNullException(nameof(categories));
            }
            RuntimeCoreNet.GeneratedWrappers.CoreVector vec = new RuntimeCoreNet.GeneratedWrappers.CoreVector(RuntimeCoreNet.GeneratedWrappers.CoreElementType.UtilityCategory);
            foreach (var utilityCategory in categories)
            {
                // Each element is disposed at the end of its iteration, after it has been added to
                // the vector.
                using var element = RuntimeCoreNet.GeneratedWrappers.CoreElement.FromUtilityCategory(utilityCategory.CoreUtilityCategory);
                vec.Add(element);
            }
            return vec;
        }

        /// <summary>
        /// Builds a core vector typed for UtilityAssetType, following the same rules as
        /// CategoriesToCoreVector for null sequences, empty sequences and null items.
        /// </summary>
        private static RuntimeCoreNet.GeneratedWrappers.CoreVector AssetTypesToCoreVector(IEnumerable<UtilityAssetType> assetTypes)
        {
            if (assetTypes == null)
            {
                throw new ArgumentNullException(nameof(assetTypes));
            }
            RuntimeCoreNet.GeneratedWrappers.CoreVector vec = new RuntimeCoreNet.GeneratedWrappers.CoreVector(RuntimeCoreNet.GeneratedWrappers.CoreElementType.UtilityAssetType);
            foreach (var assetType in assetTypes)
            {
                RuntimeCoreNet.GeneratedWrappers.CoreElement element = RuntimeCoreNet.GeneratedWrappers.CoreElement.FromUtilityAssetType(assetType.CoreUtilityAssetType);
                vec.Add(element);
            }
            return vec;
        }

        /// <summary>
        /// Gets the cost attribute.
        /// </summary>
        /// <remarks>
        /// This attribute is used for implementing the cost function for finding nearest neighbors. The <see cref="UtilityNetworkAttributeUnitKind"/> of the cost network attribute must be set to Unitless.
        /// </remarks>
        /// <since>200.2</since>
        public UtilityNetworkAttribute CostNetworkAttribute
        {
            get
            {
                // The cost attribute is wrapped once and cached in _lazyCostNetworkAttribute.
                return RuntimeLazy.GetNonNull(ref _lazyCostNetworkAttribute, _thisLock, CoreUtilityNearestNeighbor, (cr) =>
                {
                    var result = UtilityNetworkAttribute.CreateFromCore(cr.CostNetworkAttribute);
                    return result!;
                });
            }
        }

        /// <summary>
        /// Gets the maximum number of features to return. You can choose to return less than this number.
        /// </summary>
        /// <remarks>
        /// If this value is zero or exceeds the maximum number of features allowed to be returned for infrastructure management applications, the features returned will be limited to a preset number (based on the size of the Utility Network). For infrastructure management applications, this preset number is attached to the network definition. For ArcGIS Pro, this preset value is hard coded to 100.
        /// </remarks>
        /// <since>200.2</since>
        public int Count
        {
            get
            {
                // Returned as stored. A count of zero or one above the allowed maximum is not
                // adjusted here; the preset limit applies when the search runs.
                return CoreUtilityNearestNeighbor.Count;
            }
        }

        /// <summary>
        /// Gets the list of utility asset types to find in the network.
        /// </summary>
        /// <remarks>
        /// A fetch is performed when this property is called. Features found in the network using the <see cref="UtilityNetwork.FindNearestNeighborAsync(Point, double, UtilityNearestNeighbor, CancellationToken)">FindNearestNeighborAsync</see> method will only be returned if they match one of the specified utility asset types (if this collection is empty, the utility asset types will be ignored). If the collection that is set for this property is empty, the asset types will be ignored rather than matched. If both this property and the <see cref="Categories">utility categories</see> are set, features will be returned that match <em>either</em> one of the asset types <em>or</em> one of the categories (not both). Note that asset types belong to a <see cref="UtilityNetworkSource">network source</see> and can be obtained from one (<see cref="UtilityNetworkSource.AssetGroups">asset groups</see> object can be returned from the <see cref="UtilityNetworkSource.AssetTypes">UtilityNetworkSource.AssetTypes</see> property).
        /// </remarks>
        /// <since>200.2</since>
        public IReadOnlyList<UtilityAssetType> AssetTypes
        {
            get
            {
                return RuntimeLazy.GetNonNull(ref _lazyAssetTypes, _thisLock, CoreUtilityNearestNeighbor, (cr) =>
                {
                    var result = cr.AssetTypes.AsReadOnlyAssetTypes();
                    return result!;
                });
            }
        }

        /// <summary>
        /// Gets the list of utility categories to find in the network.
        /// </summary>
        /// <remarks>
        /// A fetch is performed when this property is called. Features found in the network using the <see cref="UtilityNetwork.FindNearestNeighborAsync(Point, double, UtilityNearestNeighbor, CancellationToken)">FindNearestNeighborAsync</see> method will only be returned if they match one of the specified utility categories (if this collection is empty, the utility categories will be ignored). If the collection that is set for this property is empty, the categories will be ignored rather than matched.
        /// <para>
        /// If both this property and the <see cref="AssetTypes">utility asset types</see> are set, features will be returned that match <em>either</em> one of the asset types <em>or</em> one of the categories (not both). Note that categories are part of a <see cref="UtilityNetworkDefinition">network definition</see> and can be fetched from the network definition using the <see cref="UtilityNetworkDefinition.GetCategories">GetCategories()</see> method.
        /// </para>
        /// </remarks>
        /// <since>200.2</since>
        public IReadOnlyList<UtilityCategory> Categories
        {
            get
            {
                return RuntimeLazy.GetNonNull(ref _lazyCategories, _thisLock, CoreUtilityNearestNeighbor, (cr) =>
                {
                    var result = cr.Categories.AsReadOnlyCategories();
                    return result!;
                });
            }
        }
        
        /// <summary>
        /// A null attribute, or one with no core reference, throws ArgumentNullException before any
        /// vector is built. count is passed through unchecked. A null literal as the third argument
        /// is ambiguous between this overload and the category overload, and will not compile
        /// without a cast.
        /// </summary>
        public static UtilityNearestNeighbor Create(UtilityNetworkAttribute costNetworkAttribute, int count, IEnumerable<UtilityAssetType> nearestAssetTypes)
        {
            var costNetworkAttribute1 = costNetworkAttribute?.CoreUtilityNetworkAttribute;
            if (costNetworkAttribute1 == null)
            {
                throw new ArgumentNullException(nameof(costNetworkAttribute));
            }
            // The vector is built before the core call, so a null asset-type sequence throws here.
            return CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreUtilityNearestNeighbor.CreateWithAssetTypes(costNetworkAttribute1, count, AssetTypesToCoreVector(nearestAssetTypes)));
        }
        /// <summary>
        /// When both lists are given, a feature matches if it has either one of the asset types or
        /// one of the categories.
        /// </summary>
        public static UtilityNearestNeighbor Create(UtilityNetworkAttribute costNetworkAttribute, int count, IEnumerable<UtilityAssetType> nearestAssetTypes, IEnumerable<UtilityCategory> nearestCategories)
        {
            var costNetworkAttribute1 = costNetworkAttribute?.CoreUtilityNetworkAttribute;
            if (costNetworkAttribute1 == null)
            {
                throw new ArgumentNullException(nameof(costNetworkAttribute));
            }
            // Arguments are evaluated left to right, so if both sequences are null, the
            // asset-types ArgumentNullException is the one thrown.
            return CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreUtilityNearestNeighbor.CreateWithAssetTypesAndCategories(costNetworkAttribute1, count, AssetTypesToCoreVector(nearestAssetTypes), CategoriesToCoreVector(nearestCategories)));
        }
        /// <summary>
        /// This overload has the same null checks as the asset-type overload, applied to
        /// categories.
        /// </summary>
        public static UtilityNearestNeighbor Create(UtilityNetworkAttribute costNetworkAttribute, int count, IEnumerable<UtilityCategory> nearestCategories)
        {
            var costNetworkAttribute1 = costNetworkAttribute?.CoreUtilityNetworkAttribute;
            if (costNetworkAttribute1 == null)
            {
                throw new ArgumentNullException(nameof(costNetworkAttribute));
            }
            return CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreUtilityNearestNeighbor.CreateWithCategories(costNetworkAttribute1, count, CategoriesToCoreVector(nearestCategories)));
        }
    }
}
