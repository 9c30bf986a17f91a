using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Describes the capabilities of a <see cref="UtilityNetwork"/>.
    /// </summary>
    public sealed class UtilityNetworkCapabilities
    {
        /// <summary>
        /// The core object that every capability getter reads on each access. Values are not cached
        /// here.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreUtilityNetworkCapabilities CoreUtilityNetworkCapabilities { get; }

        /// <summary>
        /// Private. Instances come only from CreateFromCore.
        /// </summary>
        private UtilityNetworkCapabilities(RuntimeCoreNet.GeneratedWrappers.CoreUtilityNetworkCapabilities capabilities)
        {
            CoreUtilityNetworkCapabilities = capabilities;
        }

        /// <summary>
        /// A null core object gives null. A non-null one always gives a new wrapper, created on
        /// every call.
        /// </summary>
        [return: NotNullIfNotNull(nameof(capabilities))]
        internal static UtilityNetworkCapabilities? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreUtilityNetworkCapabilities? capabilities)
        {
            if (capabilities == null)
                return null;

            return new UtilityNetworkCapabilities(capabilities);
        }

        /// <summary>
        /// Gets whether the utility network supports querying associations.
        /// </summary>
        public bool SupportsQueryAssociations
        {
            // Reads the core value on every access.
            get { return CoreUtilityNetworkCapabilities.SupportsQueryAssociations; }            
        }

        /// <summary>
        /// Gets whether the utility network supports trace utility network operation.
        /// </summary>
        public bool SupportsTrace
        {
            get { return CoreUtilityNetworkCapabilities.SupportsTrace; }            
        }
       
        /// <summary>
        /// Gets whether the utility network supports query utility network state operation.
        /// </summary>
        public bool SupportsNetworkState
        {
            get { return CoreUtilityNetworkCapabilities.SupportsNetworkState; }            
        }

        /// <summary>
        /// Gets whether the utility network supports validate network topology network operation.
        /// </summary>
        public bool SupportsValidateNetworkTopology
        {
            get { return CoreUtilityNetworkCapabilities.SupportsValidateNetworkTopology; }            
        }
    }
}
