using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.UtilityNetworks;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI.Editing
{
    /// <summary>
    /// Wraps a core snap rules object; instances come only from CreateFromCore or the CreateAsync
    /// factories.
    /// </summary>
    public sealed class SnapRules
    {
        #region Constructor

        private SnapRules(CoreSnapRules coreReference)
        {
            CoreSnapRules = coreReference;
        }

        #endregion

        #region Internal properties

        internal CoreSnapRules CoreSnapRules { get; }

        #endregion

        #region Static methods

        /// <summary>
        /// A null core reference gives null; otherwise each call makes a new wrapper, so two
        /// wrappers of one core object are different instances.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreReference))]
        internal static SnapRules? CreateFromCore(CoreSnapRules? coreReference)
        {
            return coreReference is {} ? new SnapRules(coreReference) : null;
        }

        /// <summary>
        /// Creates a SnapRules object to define which source geometry are used in snap sessions.
        /// </summary>
        /// <param name="utilityNetwork">UtilityNetwork associated with the UtilityAssetTypes</param>
        /// <param name="assetType">UtilityAssetType representing a layer in a GeometricNetwork</param>
        /// <returns>Task object that will resolve to a SnapRules object when awaited</returns>
        /// <exception cref="System.ArgumentNullException">Thrown when <paramref name="utilityNetwork"/> is null</exception>
        /// <exception cref="System.ArgumentNullException">Thrown when <paramref name="assetType"/> is null</exception>
        public static Task<SnapRules> CreateAsync(UtilityNetwork utilityNetwork, UtilityAssetType assetType)
        {
            // A network with no core reference is treated the same as a null network and throws
            // ArgumentNullException.
            CoreUtilityNetwork? coreUtilityNetwork = utilityNetwork?.CoreUtilityNetwork;
            if (coreUtilityNetwork == null) throw new ArgumentNullException(nameof(utilityNetwork));

            CoreUtilityAssetType? coreAssetType = assetType?.CoreUtilityAssetType;
            if (coreAssetType == null) throw new ArgumentNullException(nameof(assetType));

            // All argument checks run before the core task starts, so bad arguments throw from
            // this call instead of faulting the returned task.
            return CoreSnapRules.CreateAsync(coreUtilityNetwork, coreAssetType).AsTask<SnapRules>();
        }

        /// <summary>
        /// Creates a SnapRules object to define which source geometry are used in snap sessions.
        /// </summary>
        /// <param name="utilityNetwork">UtilityNetwork to be used as the rules</param>
        /// <param name="featureTable">FeatureTable the snap source belongs to</param>
        /// <param name="attributes">Attributes (name/value pairs) of the source</param>
        /// <returns>Task object that will resolve to a SnapRules object when awaited</returns>
        /// <exception cref="System.ArgumentNullException">Thrown when <paramref name="utilityNetwork"/> is null</exception>
        /// <exception cref="System.ArgumentNullException">Thrown when <paramref name="featureTable"/> is null</exception>
        /// <exception cref="System.ArgumentNullException">Thrown when <paramref name="attributes"/> is null</exception>
        public static Task<SnapRules> CreateAsync(UtilityNetwork utilityNetwork, FeatureTable featureTable, IEnumerable<KeyValuePair<string, object?>> attributes)
        {
            CoreUtilityNetwork? coreUtilityNetwork = utilityNetwork?.CoreUtilityNetwork;
            if (coreUtilityNetwork == null) throw new ArgumentNullException(nameof(utilityNetwork));

            CoreFeatureTable? coreFeatureTable = featureTable?.CoreFeatureTable;
            if (coreFeatureTable == null) throw new ArgumentNullException(nameof(featureTable));

            // The attributes are converted to a core dictionary here, before the task starts; a
            // null sequence throws instead.
            CoreDictionary? coreAttributes = attributes?.ToCoreAttributeDictionary(false);
            if (coreAttributes == null) throw new ArgumentNullException(nameof(attributes));

            return CoreSnapRules.CreateAsync(coreUtilityNetwork, coreFeatureTable, coreAttributes).AsTask<SnapRules>();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Returns if source is enabled and can be used in snap sessions and its behavior.
        /// </summary>
        /// <param name="source">Source (ISnapSource) to be checked</param>
        /// <returns>SnapRuleBehavior representing the requested behavior</returns>
        /// <exception cref="System.ArgumentNullException">Thrown when <paramref name="source"/> is null</exception>
        public SnapRuleBehavior GetRuleBehavior(ISnapSource source)
        {
            // A null source throws before the core is called. The cast relies on SnapRuleBehavior
            // sharing the core enum's values.
            return (SnapRuleBehavior)CoreSnapRules.GetRuleBehavior((source ?? throw new ArgumentNullException(nameof(source))).FromSnapSource());
        }

        #endregion
    }
}
