/*
 * Describes a raster data source for a sublayer by workspace id and data source name, and reads
 * both straight from the wrapped core object on each access.
 */
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    public sealed class RasterSublayerSource : SublayerSource
    {
        private readonly CoreRasterSublayerSource _coreReference;

        private RasterSublayerSource(CoreRasterSublayerSource coreReference)
            :base(coreReference)
        {
            _coreReference = coreReference;
        }

        public RasterSublayerSource(string workspaceId, string dataSourceName)
            : this(new CoreRasterSublayerSource(workspaceId, dataSourceName))
        { }

        /// <summary>
        /// Null in gives null out; otherwise each call builds a new wrapper, so two calls on the
        /// same core object give distinct instances.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("crws")]
        internal static RasterSublayerSource CreateFromCore(CoreRasterSublayerSource crws) =>
            crws is null ? null : new RasterSublayerSource(crws);

        public string DataSourceName
            => _coreReference.DataSourceName;

        public string WorkspaceId
            => _coreReference.WorkspaceId;
    }
}
