using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Internal;
namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// Services can have support for multiple data encodings
    /// </summary>
    public sealed class QueryFormats
    {
        public bool SupportsAmf => _coreReference.SupportsAMF;
        /// <summary>
        /// Returns true if the underling service supports the "f=json" query encoding parameter
        /// </summary>
        public bool SupportsJson => _coreReference.SupportsJSON;
        /// <summary>
        /// Returns true if the underling service supports the "f=pbf" query encoding parameter
        /// </summary>
        public bool SupportsPbf => _coreReference.SupportsPBF;
        private readonly RuntimeCoreNet.GeneratedWrappers.CoreQueryFormats _coreReference;

        private QueryFormats(RuntimeCoreNet.GeneratedWrappers.CoreQueryFormats formats)
        {
            _coreReference = formats;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(formats))]
        internal static QueryFormats CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreQueryFormats formats)
        {
            if (formats is null)
                return null;

            return new QueryFormats(formats);
        }
    }
}
