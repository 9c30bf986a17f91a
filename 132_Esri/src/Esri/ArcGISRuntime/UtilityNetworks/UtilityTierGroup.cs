using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
#if ANDROID || IOS || WINDOWS || MACOS || NETSTANDARD || NETCOREAPP
#endif

namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Defines a set of tiers in a utility network that can be grouped by a naming convention.
    /// </summary>
    public sealed class UtilityTierGroup
        : ICoreInstanceOwner
    {
        private readonly object _thisLock = new object();

        // The following private fields cache the property values as they exist in the native Core and are not modified once initialized.
        private IReadOnlyList<UtilityTier>? _lazyTiers;

        ///<summary>
        /// The native object that is being wrapped by this object.
        ///</summary>
        internal CoreUtilityTierGroup CoreUtilityTierGroup { get; }

        /// <summary>
        /// Initializes a new instance of the type.
        /// </summary>
        /// <param name="coreReference">The native peer that should be wrapped by this object.</param>
        private UtilityTierGroup(CoreUtilityTierGroup coreReference)
        {
            CoreUtilityTierGroup = coreReference;
            CoreUtilityTierGroup.SetInstanceOwner(this);
        }

        #region Internal methods

        /// <summary>
        /// Creates an instance of <see cref="UtilityTierGroup"/> based on a native <see cref="CoreUtilityTierGroup"/> instance.
        /// </summary>
        /// <param name="tierGroup">The native object to use.</param>
        /// <returns>The utility tier group.</returns>
        [return: NotNullIfNotNull(nameof(tierGroup))]
        internal static UtilityTierGroup? CreateFromCore(CoreUtilityTierGroup? tierGroup) => tierGroup?.CreateInstanceOwner(c => new UtilityTierGroup(c));
        #endregion Internal methods

        #region Properties

        /// <summary>
        /// Gets the name of the tier group.
        /// </summary>
        public string Name => CoreUtilityTierGroup.Name;

        /// <summary>
        /// Gets a list of <see cref="UtilityTier"/> objects in the tier group.
        /// </summary>
        public IReadOnlyList<UtilityTier> Tiers => RuntimeLazy.GetNonNull(ref _lazyTiers, _thisLock, CoreUtilityTierGroup, c => c.Tiers.AsReadOnlyTiers());
        #endregion Properties

        #region Methods

        /// <summary>
        /// Gets the tier with the specified tier name.
        /// </summary>
        /// <param name="tierName">The name of the tier to return.</param>
        /// <returns>A <see cref="UtilityTier"/> or <c>null</c>.</returns>
        public UtilityTier? GetTier(string? tierName) => UtilityTier.CreateFromCore(CoreUtilityTierGroup.GetTier(tierName));
        #endregion Methods
    }
}
