using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
#if ANDROID || IOS || WINDOWS || MACOS || NETSTANDARD || NETCOREAPP
#endif

namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Defines a tier in a utility network.
    /// </summary>
    public sealed class UtilityTier
        : ICoreInstanceOwner
    {
        ///<summary>
        /// The native object that is being wrapped by this object.
        ///</summary>
        internal CoreUtilityTier CoreUtilityTier { get; }

        /// <summary>
        /// Initializes a new instance of the type.
        /// </summary>
        /// <param name="coreReference">The native peer that should be wrapped by this object.</param>
        private UtilityTier(CoreUtilityTier coreReference)
        {
            CoreUtilityTier = coreReference;
            CoreUtilityTier.SetInstanceOwner(this);
        }

        #region Internal methods

        /// <summary>
        /// Creates an instance of <see cref="UtilityTier"/> based on a native <see cref="CoreUtilityTier"/> instance.
        /// </summary>
        /// <param name="tier">The native object to use.</param>
        /// <returns>The utility tier.</returns>
        [return: NotNullIfNotNull(nameof(tier))]
        internal static UtilityTier? CreateFromCore(CoreUtilityTier? tier) => tier?.CreateInstanceOwner(c => new UtilityTier(c));
        #endregion Internal methods

        #region Properties

        /// <summary>
        /// Gets the name of the tier.
        /// </summary>
        public string Name => CoreUtilityTier.Name;

        /// <summary>
        /// Gets the tier rank.
        /// </summary>
        public int Rank => CoreUtilityTier.Rank;

        /// <summary>
        /// Gets the topology type of the tier.
        /// </summary>
        public UtilityTierTopologyType TopologyType => (UtilityTierTopologyType)CoreUtilityTier.TopologyType;
        #endregion Properties

        #region Methods

        /// <summary>
        /// Gets the default configuration for tracing on this tier.
        /// </summary>
        /// <returns>The default <see cref="UtilityTraceConfiguration"/>.</returns>
        public UtilityTraceConfiguration GetDefaultTraceConfiguration() => UtilityTraceConfiguration.CreateFromCore(CoreUtilityTier.GetDefaultTraceConfiguration());
        #endregion Methods
    }
}
