using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.UtilityNetworks;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.UtilityNetworks {
    /// <summary>
    /// Represents a custom defined category in a utility network.
    /// </summary>
    public sealed class UtilityCategory {
        internal CoreUtilityCategory CoreUtilityCategory { get; }

        private UtilityCategory(CoreUtilityCategory coreReference) {
            CoreUtilityCategory = coreReference;
        }

        /// <summary>
        /// Null yields null; any other argument always yields a fresh wrapper that holds only the
        /// core category, so Name is read from it on each access.
        /// </summary>
        [return: NotNullIfNotNull(nameof(category))]
        internal static UtilityCategory? CreateFromCore(CoreUtilityCategory? category)
        {
            if (category != null)
                return new UtilityCategory(category);

            return null;
        }

        /// <summary>
        /// Gets the name of the category.
        /// </summary>
        public string Name => CoreUtilityCategory.Name;
    }
}
