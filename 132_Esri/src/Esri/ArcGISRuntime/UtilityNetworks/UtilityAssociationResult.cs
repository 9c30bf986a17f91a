using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.UtilityNetworks {
    /// <summary>
    /// Represents an associated feature that passed the filter criteria.
    /// </summary>
    public sealed class UtilityAssociationResult {
        private ArcGISFeature? _lazyAssociatedFeature;

        private UtilityAssociation? _lazyAssociation;

        internal CoreUtilityAssociationResult CoreUtilityAssociationResult { get; }

#if NET
        private readonly object _thisLock = new();
#else
        private readonly object _thisLock = new object();
#endif

        private UtilityAssociationResult(CoreUtilityAssociationResult coreReference) {
            CoreUtilityAssociationResult = coreReference;
        }

        [return: NotNullIfNotNull(nameof(result))]
        internal static UtilityAssociationResult? CreateFromCore(CoreUtilityAssociationResult? result)
        {
            if (result != null)
                return new UtilityAssociationResult(result);

            return null;
        }

        /// <summary>
        /// Gets the feature from an external data source that is associated with the network.
        /// </summary>
        /// <remarks>
        /// <para>
        /// May be null if the data source is not configured for export in the CB options.
        /// </para>
        /// <para>
        /// This will throw an <see cref="ArcGISRuntimeException"/> if not null and the user does not have privileges
        /// for accessing the linked feature.
        /// </para>
        /// </remarks>
        public ArcGISFeature? AssociatedFeature => RuntimeLazy.GetNonNull(ref _lazyAssociatedFeature, _thisLock, CoreUtilityAssociationResult, static c => ArcGISFeature.CreateFromCore(c.AssociatedFeature));

        /// <summary>
        /// Gets the <see cref="UtilityAssociation"/> information.
        /// </summary>
        public UtilityAssociation? Association => RuntimeLazy.GetNonNull(ref _lazyAssociation, _thisLock, CoreUtilityAssociationResult, static c => UtilityAssociation.CreateFromCore(c.Association));

        /// <summary>
        /// Gets the title for this <see cref="UtilityAssociation"/> result.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This may use attribution from the filter or association to create a descriptive title.
        /// It can be used for identification or display in a UI element.
        /// </para>
        /// </remarks>
        public string Title => CoreUtilityAssociationResult.Title;
    }
}
