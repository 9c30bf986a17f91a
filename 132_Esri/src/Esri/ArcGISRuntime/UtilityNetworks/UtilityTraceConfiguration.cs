using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
#if ANDROID || IOS || WINDOWS || MACOS || NETSTANDARD || NETCOREAPP
#endif

namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Specifies the parameters for doing a network trace with a trace operation.
    /// </summary>
    public sealed class UtilityTraceConfiguration
    {
        private readonly object _thisLock = new object();

        // The following private fields cache the property values as they exist in the native Core and are not modified once initialized.
        private UtilityTraversability? _lazyTraversability;
        private bool _lazyTraversabilityInitialized;
        private UtilityDomainNetwork? _lazyDomainNetwork;
        private bool _lazyDomainNetworkInitialized;
        private UtilityTier? _lazySourceTier;
        private bool _lazySourceTierInitialized;
        private UtilityTier? _lazyTargetTier;
        private bool _lazyTargetTierInitialized;
        private Esri.ArcGISRuntime.Internal.UtilityPropagatorCollection? _lazyPropagators;
        private UtilityTraceFilter? _lazyFilter;
        private bool _lazyFilterInitialized;
        private Esri.ArcGISRuntime.Internal.FunctionCollection? _lazyFunctions;
        private UtilityNetworkAttribute? _lazyShortestPathNetworkAttribute;
        private bool _lazyShortestPathNetworkAttributeInitialized;
        private Esri.ArcGISRuntime.Internal.AssetTypeCollection? _lazyOutputAssetTypes;
        private UtilityTraceCondition? _lazyOutputCondition;
        private bool _lazyOutputConditionInitialized;

        ///<summary>
        /// The native object that is being wrapped by this object.
        ///</summary>
        internal CoreUtilityTraceConfiguration CoreUtilityTraceConfiguration { get; }

        /// <summary>
        /// Initializes a new instance of the type.
        /// </summary>
        /// <param name="coreReference">The native peer that should be wrapped by this object.</param>
        private UtilityTraceConfiguration(CoreUtilityTraceConfiguration coreReference)
        {
            CoreUtilityTraceConfiguration = coreReference;
        }

        #region Internal methods

        /// <summary>
        /// Creates an instance of <see cref="UtilityTraceConfiguration"/> based on a native <see cref="CoreUtilityTraceConfiguration"/> instance.
        /// </summary>
        /// <param name="configuration">The native object to use.</param>
        /// <returns>The utility trace configuration.</returns>
        [return: NotNullIfNotNull(nameof(configuration))]
        internal static UtilityTraceConfiguration? CreateFromCore(CoreUtilityTraceConfiguration? configuration)
        {
            if (configuration is not null)
                return new UtilityTraceConfiguration(configuration);
            else
                return null;
        }
        #endregion Internal methods

        #region Constructors

        public UtilityTraceConfiguration() : this(new CoreUtilityTraceConfiguration())
        {
        }
        #endregion Constructors

        #region Properties

        /// <summary>
        /// Starting point setting for the trace operation. If <c>true</c>, junctions with a barrier condition are ignored when determining starting points. The default is <c>false</c>.
        /// </summary>
        public bool IgnoreBarriersAtStartingPoints
        {
            get => CoreUtilityTraceConfiguration.IgnoreBarriersAtStartingPoints;
            set => CoreUtilityTraceConfiguration.IgnoreBarriersAtStartingPoints = value;
        }

        /// <summary>
        /// Whether the trace tool output should include network features that were flagged as barriers. If <c>true</c>, barrier features are included in the trace results. Default is <c>false</c>.
        /// </summary>
        public bool IncludeBarriers
        {
            get => CoreUtilityTraceConfiguration.IncludeBarriers;
            set => CoreUtilityTraceConfiguration.IncludeBarriers = value;
        }

        /// <summary>
        /// Whether the trace tool output should include container features.
        /// </summary>
        public bool IncludeContainers
        {
            get => CoreUtilityTraceConfiguration.IncludeContainers;
            set => CoreUtilityTraceConfiguration.IncludeContainers = value;
        }

        /// <summary>
        /// Whether the trace tool output should include content features.
        /// </summary>
        public bool IncludeContent
        {
            get => CoreUtilityTraceConfiguration.IncludeContent;
            set => CoreUtilityTraceConfiguration.IncludeContent = value;
        }

        /// <summary>
        /// Whether the trace tool output should include structure features.
        /// </summary>
        public bool IncludeStructures
        {
            get => CoreUtilityTraceConfiguration.IncludeStructures;
            set => CoreUtilityTraceConfiguration.IncludeStructures = value;
        }

        /// <summary>
        /// Whether the trace tool output should include connectivity validation properties and systemwide consistency validation. For geodatabases with a versioned utility network schema, geodatabase properties will be checked for possible inconsistency issues resulting from concurrent editing.
        /// </summary>
        public bool ValidateConsistency
        {
            get => CoreUtilityTraceConfiguration.ValidateConsistency;
            set => CoreUtilityTraceConfiguration.ValidateConsistency = value;
        }

        /// <summary>
        /// Defines the downstream navigation behavior for the trace operation.
        /// </summary>
        public UtilityTraversability? Traversability
        {
            get => RuntimeLazy.Get(ref _lazyTraversability, ref _lazyTraversabilityInitialized, _thisLock, CoreUtilityTraceConfiguration, c => UtilityTraversability.CreateFromCore(c.Traversability));
            set
            {
                lock (_thisLock)
                {
                    CoreUtilityTraceConfiguration.Traversability = value?.CoreUtilityTraversability;
                    _lazyTraversability = value;
                    _lazyTraversabilityInitialized = true;
                }
            }
        }

        /// <summary>
        /// When <c>true</c>, the direction of edges will be determined by the digitized direction. Note that <c>false</c> can lead to poor performance and should only be set when needed (for loop detection).
        /// </summary>
        public bool UseDigitizedDirection
        {
            get => CoreUtilityTraceConfiguration.UseDigitizedDirection;
            set => CoreUtilityTraceConfiguration.UseDigitizedDirection = value;
        }

        /// <summary>
        /// Gets or sets the <see cref="UtilityDomainNetwork"/> to perform the trace on.
        /// </summary>
        /// <value>
        /// The domain network.
        /// </value>
        public UtilityDomainNetwork? DomainNetwork
        {
            get => RuntimeLazy.Get(ref _lazyDomainNetwork, ref _lazyDomainNetworkInitialized, _thisLock, CoreUtilityTraceConfiguration, c => UtilityDomainNetwork.CreateFromCore(c.DomainNetwork));
            set
            {
                lock (_thisLock)
                {
                    CoreUtilityTraceConfiguration.DomainNetwork = value?.CoreUtilityDomainNetwork;
                    _lazyDomainNetwork = value;
                    _lazyDomainNetworkInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the upstream tier to target for the trace operation. Only used for upstream connected traces.
        /// </summary>
        /// <value>
        /// The name of the source tier.
        /// </value>
        public UtilityTier? SourceTier
        {
            get => RuntimeLazy.Get(ref _lazySourceTier, ref _lazySourceTierInitialized, _thisLock, CoreUtilityTraceConfiguration, c => UtilityTier.CreateFromCore(c.SourceTier));
            set
            {
                lock (_thisLock)
                {
                    CoreUtilityTraceConfiguration.SourceTier = value?.CoreUtilityTier;
                    _lazySourceTier = value;
                    _lazySourceTierInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the downstream tier to target for the default trace operation distance.
        /// </summary>
        /// <value>
        /// The name of the target tier.
        /// </value>
        public UtilityTier? TargetTier
        {
            get => RuntimeLazy.Get(ref _lazyTargetTier, ref _lazyTargetTierInitialized, _thisLock, CoreUtilityTraceConfiguration, c => UtilityTier.CreateFromCore(c.TargetTier));
            set
            {
                lock (_thisLock)
                {
                    CoreUtilityTraceConfiguration.TargetTier = value?.CoreUtilityTier;
                    _lazyTargetTier = value;
                    _lazyTargetTierInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets a list of utility propagators that are applied during tracing.
        /// </summary>
        public IList<UtilityPropagator> Propagators => RuntimeLazy.GetNonNull(ref _lazyPropagators, _thisLock, CoreUtilityTraceConfiguration, c => new Esri.ArcGISRuntime.Internal.UtilityPropagatorCollection(c.Propagators));

        /// <summary>
        /// Gets or sets a filter used to determine edges and junctions to traverse.
        /// </summary>
        /// <value>
        /// The filter.
        /// </value>
        public UtilityTraceFilter? Filter
        {
            get => RuntimeLazy.Get(ref _lazyFilter, ref _lazyFilterInitialized, _thisLock, CoreUtilityTraceConfiguration, cr => UtilityTraceFilter.CreateFromCore(cr.Filter));
            set
            {
                lock (_thisLock)
                {
                    CoreUtilityTraceConfiguration.Filter = value?.CoreUtilityTraceFilter;
                    _lazyFilter = value;
                    _lazyFilterInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets the functions used in calculations during the network trace.
        /// </summary>
        public IList<UtilityTraceFunction> Functions => RuntimeLazy.GetNonNull(ref _lazyFunctions, _thisLock, CoreUtilityTraceConfiguration, c => new Esri.ArcGISRuntime.Internal.FunctionCollection(c.Functions));

        /// <summary>
        /// Gets or sets a value that determines whether isolated features should be included in the trace results.
        /// </summary>
        /// <value>
        /// <c>true</c> if features that are not connected to any other features should be included in the results; <c>false</c> if isolated features should be omitted from the results. The default value is <c>false</c>.
        /// </value>
        /// <remarks>
        /// This option is only available when <see cref="Traversability"/>'s <see cref="UtilityTraversability.Scope"/> is set to <see cref="UtilityTraversabilityScope.Edges"/>.
        /// </remarks>
        public bool IncludeIsolatedFeatures
        {
            get => CoreUtilityTraceConfiguration.IncludeIsolatedFeatures;
            set => CoreUtilityTraceConfiguration.IncludeIsolatedFeatures = value;
        }

        /// <summary>
        /// The network attribute to use for finding either a shortest or a minimum cost path when applicable.
        /// </summary>
        public UtilityNetworkAttribute? ShortestPathNetworkAttribute
        {
            get => RuntimeLazy.Get(ref _lazyShortestPathNetworkAttribute, ref _lazyShortestPathNetworkAttributeInitialized, _thisLock, CoreUtilityTraceConfiguration, cr => UtilityNetworkAttribute.CreateFromCore(cr.ShortestPathNetworkAttribute));
            set
            {
                lock (_thisLock)
                {
                    CoreUtilityTraceConfiguration.ShortestPathNetworkAttribute = value?.CoreUtilityNetworkAttribute;
                    _lazyShortestPathNetworkAttribute = value;
                    _lazyShortestPathNetworkAttributeInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets a list of asset type names describing the expected output of the trace operation. Only locations and features having one of the specified asset types will be returned.
        /// </summary>
        public IList<UtilityAssetType> OutputAssetTypes => RuntimeLazy.GetNonNull(ref _lazyOutputAssetTypes, _thisLock, CoreUtilityTraceConfiguration, c => new Esri.ArcGISRuntime.Internal.AssetTypeCollection(c.OutputAssetTypes));

        /// <summary>
        /// When provided, only results that pass this condition are included in the output of a trace.
        /// </summary>
        public UtilityTraceCondition? OutputCondition
        {
            get => RuntimeLazy.Get(ref _lazyOutputCondition, ref _lazyOutputConditionInitialized, _thisLock, CoreUtilityTraceConfiguration, cr => UtilityTraceCondition.CreateFromCore(cr.OutputCondition));
            set
            {
                lock (_thisLock)
                {
                    CoreUtilityTraceConfiguration.OutputCondition = value?.CoreUtilityTraceCondition;
                    _lazyOutputCondition = value;
                    _lazyOutputConditionInitialized = true;
                }
            }
        }

        /// <summary>
        /// Whether to allow traces on subnetwork-controlled networks with missing subnetworks or errors.
        /// </summary>
        /// <value>
        /// <c>true</c> to allow; otherwise, <c>false</c>. The default is <c>false</c>.
        /// </value>
        public bool AllowIndeterminateFlow
        {
            get => CoreUtilityTraceConfiguration.AllowIndeterminateFlow;
            set => CoreUtilityTraceConfiguration.AllowIndeterminateFlow = value;
        }

        /// <summary>
        /// Controls whether the returned elements include or exclude the first spatial container.
        /// </summary>
        /// <value>
        /// <c>true</c> to include; otherwise, <c>false</c>. The default is <c>false</c>.
        /// </value>
        public bool IncludeUpToFirstSpatialContainer
        {
            get => CoreUtilityTraceConfiguration.IncludeUpToFirstSpatialContainer;
            set => CoreUtilityTraceConfiguration.IncludeUpToFirstSpatialContainer = value;
        }

        /// <summary>
        /// Whether to verify the results of the trace operation for asset groups with a locatability value of <c>false</c> in the schema.
        /// </summary>
        public bool ValidateLocatability
        {
            get => CoreUtilityTraceConfiguration.ValidateLocatability;
            set => CoreUtilityTraceConfiguration.ValidateLocatability = value;
        }
        #endregion Properties
    }
}
