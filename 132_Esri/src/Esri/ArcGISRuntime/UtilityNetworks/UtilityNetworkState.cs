using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Represents a snapshot of the current state of the utility network.
    /// </summary>
    public sealed class UtilityNetworkState
    {
        /// <summary>
        /// Every flag below is read from the native state on each access, and nothing is cached
        /// here.
        /// </summary>
        internal CoreUtilityNetworkState CoreUtilityNetworkState { get; }

        private UtilityNetworkState(CoreUtilityNetworkState coreReference)
        {
            CoreUtilityNetworkState = coreReference;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(state))]
        internal static UtilityNetworkState? CreateFromCore(CoreUtilityNetworkState? state)
        {

            // Null in gives null out. Otherwise each call builds a new wrapper over the given
            // native state.
            if (state != null)
                return new UtilityNetworkState(state);
            return null;
        }

        /// <summary>
        /// A value indicating if the utility network has dirty areas.
        /// </summary>
        public bool HasDirtyAreas
        {
            get { return CoreUtilityNetworkState.HasDirtyAreas; }
        }

        /// <summary>
        /// A value indicating if the utility network has errors.
        /// </summary>
        public bool HasErrors
        {
            get { return CoreUtilityNetworkState.HasErrors; }
        }

        /// <summary>
        /// A value indicating if the utility network is enabled.
        /// </summary>
        public bool IsNetworkTopologyEnabled
        {
            get { return CoreUtilityNetworkState.IsNetworkTopologyEnabled; }
        }
    }
}
