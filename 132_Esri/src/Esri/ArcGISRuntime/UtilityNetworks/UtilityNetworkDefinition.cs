using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// The UtilityNetworkDefinition class groups together the major parts of
    /// a utility network.
    /// </summary>
    public sealed class UtilityNetworkDefinition
    {
        /// <summary>
        /// The native definition this wrapper reads from. List, extent and capability properties
        /// read it once and cache the result on this instance. SchemaVersion and the Get lookups go
        /// back to it on every call.
        /// </summary>
        internal CoreUtilityNetworkDefinition CoreUtilityNetworkDefinition { get; }

        /// <summary>
        /// Every lazily cached property below passes this lock to RuntimeLazy, each with its own
        /// backing field.
        /// </summary>
        private readonly object _thisLock = new object();

        private UtilityNetworkDefinition(CoreUtilityNetworkDefinition coreReference)
        {
            CoreUtilityNetworkDefinition = coreReference;
        }

        /// <summary>
        /// Null in gives null out, as the attribute tells callers. Each call builds a new wrapper,
        /// so two wrappers over the same native definition keep separate caches and are different
        /// objects.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(networkDefinition))]
        internal static UtilityNetworkDefinition? CreateFromCore(CoreUtilityNetworkDefinition? networkDefinition)
        {

            if (networkDefinition != null)
                return new UtilityNetworkDefinition(networkDefinition);
            return null;
        }

        /// <summary>
        /// All defined categories of the utility network.
        /// </summary>
        public IReadOnlyList<UtilityCategory> Categories
        {
            get
            {
                // The first read fills _lazyCategories. Later reads return that same list
                // instance.
                return RuntimeLazy.GetNonNull(ref _lazyCategories, _thisLock, CoreUtilityNetworkDefinition, c => c.Categories.AsReadOnlyCategories());
            }
        }
        private IReadOnlyList<UtilityCategory>? _lazyCategories;

        /// <summary>
        /// All defined network attributes of the utility network.
        /// </summary>
        public IReadOnlyList<UtilityNetworkAttribute> NetworkAttributes
        {
            get
            {
                return RuntimeLazy.GetNonNull(ref _lazyNetworkAttributes, _thisLock, CoreUtilityNetworkDefinition, c => c.NetworkAttributes.AsReadOnlyNetworkAttributes());
            }
        }
        private IReadOnlyList<UtilityNetworkAttribute>? _lazyNetworkAttributes;

        /// <summary>
        /// All defined network sources of the utility network.
        /// </summary>
        public IReadOnlyList<UtilityNetworkSource> NetworkSources
        {
            get
            {
                // Unlike the other lists, this one wraps the native source list in a
                // NetworkSourceCollection, which is why the backing field has that type.
                return RuntimeLazy.GetNonNull(ref _lazyNetworkSources, _thisLock, CoreUtilityNetworkDefinition, c => new NetworkSourceCollection(c.NetworkSources));
            }
        }
        private NetworkSourceCollection? _lazyNetworkSources;

        /// <summary>
        /// The schema version of the utility network.
        /// </summary>
        public int SchemaVersion
        {
            // Not cached: this is read from the native object on each access.
            get { return CoreUtilityNetworkDefinition.SchemaVersion; }
        }

        /// <summary>
        /// All defined domain networks of the utility network.
        /// </summary>
        public IReadOnlyList<UtilityDomainNetwork> DomainNetworks
        {
            get
            {
                return RuntimeLazy.GetNonNull(ref _lazyDomainNetworks, _thisLock, CoreUtilityNetworkDefinition, c => c.DomainNetworks.AsReadOnlyDomainNetworks());
            }
        }
        private IReadOnlyList<UtilityDomainNetwork>? _lazyDomainNetworks;

        /// <summary>
        /// All defined terminal configurations of the utility network.
        /// </summary>
        public IReadOnlyList<UtilityTerminalConfiguration> TerminalConfigurations
        {
            get
            {
                return RuntimeLazy.GetNonNull(ref _lazyTerminalConfigurations, _thisLock, CoreUtilityNetworkDefinition, c => c.TerminalConfigurations.AsReadOnlyTerminalConfigurations());
            }
        }
        private IReadOnlyList<UtilityTerminalConfiguration>? _lazyTerminalConfigurations;

        /// <summary>
        /// The initial extent of the utility network.
        /// </summary>
        public Envelope Extent
        {
            get
            {
                // Cached like the lists, so every read returns the same Envelope instance.
                return RuntimeLazy.GetNonNull(ref _lazyExtent, _thisLock, CoreUtilityNetworkDefinition, c => Envelope.CreateFromCore(c.Extent, false, null));
            }
        }
        private Envelope? _lazyExtent;

        /// <summary>
        /// A collection of capabilities supported by the utility network.
        /// </summary>
        public UtilityNetworkCapabilities Capabilities
        {
            get
            {
                return RuntimeLazy.GetNonNull(ref _lazyCapabilities, _thisLock, CoreUtilityNetworkDefinition, c => UtilityNetworkCapabilities.CreateFromCore(c.Capabilities));
            }
        }
        private UtilityNetworkCapabilities? _lazyCapabilities;

        /// <summary>
        /// Gets the domain network by name.
        /// </summary>
        /// <param name="domainNetworkName">The domain network's name</param>
        /// <returns>The domain network.</returns>
        public UtilityDomainNetwork? GetDomainNetwork(string domainNetworkName)
        {
            // Returns null when the native lookup finds nothing for the name. Results are not
            // cached the way DomainNetworks is, so each call returns a fresh wrapper.
            return UtilityDomainNetwork.CreateFromCore(CoreUtilityNetworkDefinition.GetDomainNetwork(domainNetworkName));
        }

        /// <summary>
        /// Gets the utility network's network attribute.
        /// </summary>
        /// <param name="networkAttributeName">The network attribute's name</param>
        /// <returns>The network attribute.</returns>
        public UtilityNetworkAttribute? GetNetworkAttribute(string networkAttributeName)
        {
            return UtilityNetworkAttribute.CreateFromCore(CoreUtilityNetworkDefinition.GetNetworkAttribute(networkAttributeName));
        }

        /// <summary>
        /// Gets the utility network's network source.
        /// </summary>
        /// <param name="networkSourceName">The network source's name</param>
        /// <returns>The network source</returns>
        public UtilityNetworkSource? GetNetworkSource(string networkSourceName)
        {
            return UtilityNetworkSource.CreateFromCore(CoreUtilityNetworkDefinition.GetNetworkSource(networkSourceName));
        }

        /// <summary>
        /// Queries the utility network for valid rules.
        /// </summary>
        /// <param name="assetTypes">The source asset types of the rules.</param>
        /// <param name="cancellationToken"></param>
        /// <returns>The collection of valid utility rules</returns>
        public Task<IEnumerable<UtilityRule>> GetRulesAsync(IEnumerable<UtilityAssetType> assetTypes, CancellationToken cancellationToken = default)
        {
            // A null assetTypes skips the conversion and leaves param_0 null. The next line turns
            // that into ArgumentNullException before any native call is made.
            CoreVector? param_0 = assetTypes?.AsCoreVector(CoreElementType.UtilityAssetType, (e, g) => e.SetValueFromUtilityAssetType(g.CoreUtilityAssetType));
            if (param_0 == null) throw new ArgumentNullException("assetTypes");
            using var _param_0 = param_0;
            // The cancellation token only reaches the task conversion. The native query itself
            // receives just the vector.
            return CoreUtilityNetworkDefinition.GetRulesAsync(_param_0).AsTask<IEnumerable<UtilityRule>>(cancellationToken);
        }
    }
}
