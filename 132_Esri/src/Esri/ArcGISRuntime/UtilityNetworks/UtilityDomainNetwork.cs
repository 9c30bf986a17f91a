using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.UtilityNetworks {
    /// <summary>
    /// Represents a domain network in a utility network.
    /// </summary>
    /// <remarks>
    /// <para>
    /// A domain network defines a network of connected features that can be traced across. A network can contain several
    /// domain networks, though domain networks themselves cannot be joined without an association, such as a lateral or
    /// subnetwork controller.
    /// </para>
    /// </remarks>
    public sealed class UtilityDomainNetwork : ICoreInstanceOwner {
        private IReadOnlyList<UtilityNetworkSource>? _lazyNetworkSources;

        private IReadOnlyList<UtilityTierGroup>? _lazyTierGroups;

        private IReadOnlyList<UtilityTier>? _lazyTiers;

        internal CoreUtilityDomainNetwork CoreUtilityDomainNetwork { get; }

#if NET
        private readonly object _thisLock = new();
#else
        private readonly object _thisLock = new object();
#endif

        private UtilityDomainNetwork(CoreUtilityDomainNetwork coreReference) {
            CoreUtilityDomainNetwork = coreReference;
            CoreUtilityDomainNetwork.SetInstanceOwner(this);
        }

        [return: NotNullIfNotNull(nameof(domainNetwork))]
        internal static UtilityDomainNetwork? CreateFromCore(CoreUtilityDomainNetwork? domainNetwork) => domainNetwork?.CreateInstanceOwner((c) => new UtilityDomainNetwork(c));

        /// <summary>
        /// Gets the alias of the domain network.
        /// </summary>
        public string Alias => CoreUtilityDomainNetwork.Alias;

        /// <summary>
        /// Gets the unique ID    of the domain network.
        /// </summary>
        public int DomainNetworkId => CoreUtilityDomainNetwork.DomainNetworkId;

        /// <summary>
        /// Gets whether the domain network is considered a structure domain network.
        /// </summary>
        public bool IsStructureNetwork => CoreUtilityDomainNetwork.IsStructureNetwork;

        /// <summary>
        /// Gets the name of the domain network.
        /// </summary>
        public string Name => CoreUtilityDomainNetwork.Name;

        /// <summary>
        /// Gets the <see cref="UtilityNetworkSource"/>s for this <see cref="UtilityDomainNetwork"/>.
        /// </summary>
        public IReadOnlyList<UtilityNetworkSource> NetworkSources => RuntimeLazy.GetNonNull(ref _lazyNetworkSources, _thisLock, CoreUtilityDomainNetwork, static c => c.NetworkSources.AsReadOnlyNetworkSources());

        /// <summary>
        /// Gets the <see cref="UtilitySubnetworkControllerType"/> of the <see cref="UtilityDomainNetwork"/>.
        /// </summary>
        public UtilitySubnetworkControllerType SubnetworkControllerType => (UtilitySubnetworkControllerType)CoreUtilityDomainNetwork.SubnetworkControllerType;

        /// <summary>
        /// Gets the <see cref="UtilityTierGroup"/> objects that are part of this <see cref="UtilityDomainNetwork"/>.
        /// </summary>
        public IReadOnlyList<UtilityTierGroup> TierGroups => RuntimeLazy.GetNonNull(ref _lazyTierGroups, _thisLock, CoreUtilityDomainNetwork, static c => c.TierGroups.AsReadOnlyTierGroups());

        /// <summary>
        /// Gets the <see cref="UtilityTierType"/> of the <see cref="UtilityDomainNetwork"/>.
        /// </summary>
        public UtilityTierType TierType => (UtilityTierType)CoreUtilityDomainNetwork.TierType;

        /// <summary>
        /// Gets the <see cref="UtilityTier"/> objects that are part of this <see cref="UtilityDomainNetwork"/>.
        /// </summary>
        public IReadOnlyList<UtilityTier> Tiers => RuntimeLazy.GetNonNull(ref _lazyTiers, _thisLock, CoreUtilityDomainNetwork, static c => c.Tiers.AsReadOnlyTiers());

        /// <summary>
        /// Gets the <see cref="UtilityTier"/> from this <see cref="UtilityDomainNetwork"/> with the specified name.
        /// </summary>
        /// <param name="tierName">The name of the tier to return.</param>
        /// <returns>
        /// Returns the <see cref="UtilityTier"/> or null if not found.
        /// </returns>
        public UtilityTier? GetTier(string tierName) => UtilityTier.CreateFromCore(CoreUtilityDomainNetwork.GetTier(tierName));

        /// <summary>
        /// Gets the <see cref="UtilityTierGroup"/> with the specified tier group name.
        /// </summary>
        /// <param name="tierGroupName">The name of the tier group to return.</param>
        /// <returns>
        /// Returns the <see cref="UtilityTierGroup"/> or null if not found.
        /// </returns>
        public UtilityTierGroup? GetTierGroup(string tierGroupName) => UtilityTierGroup.CreateFromCore(CoreUtilityDomainNetwork.GetTierGroup(tierGroupName));
    }
}
