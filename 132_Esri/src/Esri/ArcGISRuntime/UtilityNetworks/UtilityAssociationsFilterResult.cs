using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.UtilityNetworks {
    /// <summary>
    /// Represents the results for a filter parameter.
    /// </summary>
    public sealed class UtilityAssociationsFilterResult {
        private UtilityAssociationsFilter? _lazyFilter;

        private IReadOnlyList<UtilityAssociationGroupResult>? _lazyGroupResults;

        internal CoreUtilityAssociationsFilterResult CoreUtilityAssociationsFilterResult { get; }

#if NET
        private readonly object _thisLock = new();
#else
        private readonly object _thisLock = new object();
#endif

        private UtilityAssociationsFilterResult(CoreUtilityAssociationsFilterResult coreReference) {
            CoreUtilityAssociationsFilterResult = coreReference;
        }

        [return: NotNullIfNotNull(nameof(result))]
        internal static UtilityAssociationsFilterResult? CreateFromCore(CoreUtilityAssociationsFilterResult? result)
        {
            if (result != null)
                return new UtilityAssociationsFilterResult(result);

            return null;
        }

        /// <summary>
        /// Gets the <see cref="UtilityAssociationsFilter"/> returning these results.
        /// </summary>
        public UtilityAssociationsFilter? Filter => RuntimeLazy.GetNonNull(ref _lazyFilter, _thisLock, CoreUtilityAssociationsFilterResult, static c => UtilityAssociationsFilter.CreateFromCore(c.Filter));

        /// <summary>
        /// Gets the information on associated elements returned by this filter.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The returned associations are grouped into the <see cref="UtilityAssociationGroupResult"/> items based on their
        /// characteristics. For example, two groups might be created for the
        /// <see cref="UtilityAssociationType.Connectivity"/> filter type based on the network source of the associated features.
        /// </para>
        /// </remarks>
        public IReadOnlyList<UtilityAssociationGroupResult> GroupResults => RuntimeLazy.GetNonNull(ref _lazyGroupResults, _thisLock, CoreUtilityAssociationsFilterResult, static c => c.GroupResults.AsReadOnlyListUtilityAssociationGroupResults());

        /// <summary>
        /// Gets the total number of <see cref="UtilityAssociation"/>s returned by this <see cref="UtilityAssociationsFilter"/>.
        /// </summary>
        public int ResultCount => CoreUtilityAssociationsFilterResult.ResultCount;
    }
}
