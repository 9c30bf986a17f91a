using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Internal;
namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// Describes the services editing and data aspects.
    /// </summary>
    public sealed class FeatureServiceCapabilities
    {
        /// <summary>
        /// Indicates whether the service allows features to be added.
        /// </summary>
        public bool SupportsCreate => _coreReference.SupportsCreate;
        /// <summary>
        /// Indicates whether the service allows features to be deleted.
        /// </summary>
        public bool SupportsDelete => _coreReference.SupportsDelete;
        /// <summary>
        /// Indicates whether the service enable editing.
        /// </summary>
        public bool SupportsEditing => _coreReference.SupportsEditing;
        /// <summary>
        /// Indicates whether queries can be performed on the data.
        /// </summary>
        public bool SupportsQuery => _coreReference.SupportsQuery;
        /// <summary>
        /// Indicates whether the service allows data to be sychronized.
        /// </summary>
        /// <seealso cref="FeatureServiceCapabilities.SupportsEditing"/>
        /// <seealso cref="FeatureServiceCapabilities.SupportsCreate"/>
        /// <seealso cref="FeatureServiceCapabilities.SupportsDelete"/>
        /// <seealso cref="FeatureServiceCapabilities.SupportsUpdate"/>
        public bool SupportsSync => _coreReference.SupportsSync;
        /// <summary>
        /// Indicates whether the service allows features to be updated.
        /// </summary>
        public bool SupportsUpdate => _coreReference.SupportsUpdate;
        private readonly RuntimeCoreNet.GeneratedWrappers.CoreFeatureServiceCapabilities _coreReference;

        private FeatureServiceCapabilities(RuntimeCoreNet.GeneratedWrappers.CoreFeatureServiceCapabilities capabilities)
        {
            _coreReference = capabilities;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(capabilities))]
        internal static FeatureServiceCapabilities CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreFeatureServiceCapabilities capabilities)
        {
            if (capabilities is null)
                return null;

            return new FeatureServiceCapabilities(capabilities);
        }
    }
}
