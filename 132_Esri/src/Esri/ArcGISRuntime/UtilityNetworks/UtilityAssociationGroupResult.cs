using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.UtilityNetworks {
    /// <summary>
    /// Represents the results for a particular filter.
    /// </summary>
    public sealed class UtilityAssociationGroupResult {
        private IReadOnlyList<UtilityAssociationResult>? _lazyAssociatedResults;

        internal CoreUtilityAssociationGroupResult CoreUtilityAssociationGroupResult { get; }

#if NET
        private readonly object _thisLock = new();
#else
        private readonly object _thisLock = new object();
#endif

        private UtilityAssociationGroupResult(CoreUtilityAssociationGroupResult coreReference) {
            CoreUtilityAssociationGroupResult = coreReference;
        }

        [return: NotNullIfNotNull(nameof(result))]
        internal static UtilityAssociationGroupResult? CreateFromCore(CoreUtilityAssociationGroupResult? result)
        {
            if (result != null)
                return new UtilityAssociationGroupResult(result);

            return null;
        }

        /// <summary>
        /// Gets the <see cref="UtilityAssociationResult"/>s in this group.
        /// </summary>
        public IReadOnlyList<UtilityAssociationResult> AssociationResults => RuntimeLazy.GetNonNull(ref _lazyAssociatedResults, _thisLock, CoreUtilityAssociationGroupResult, static c => c.AssociationResults.AsReadOnlyListUtilityAssociationResults());

        /// <summary>
        /// Gets the name of this group.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This is typically the name of the network source for the associations in this group.
        /// </para>
        /// </remarks>
        public string Name => CoreUtilityAssociationGroupResult.Name;
    }
}
