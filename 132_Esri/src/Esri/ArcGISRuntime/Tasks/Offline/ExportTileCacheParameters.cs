using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Parameters for exporting a local tile cache given various settings to indicate the area and content of the tile cache.
    /// </summary>
    public sealed class ExportTileCacheParameters : ICoreInstanceOwner
    {
        private readonly object _thisLock = new object();
        private Geometry.Geometry? _geometry;
        private bool _geometryInitialized;
        /// <summary>
        /// Holds the wrapped level list once it is created; the wrapper is built over the core's
        /// LevelIds.
        /// </summary>
        private Int32Collection? _levelsOfDetail;

        #region Internal members

        internal CoreExportTileCacheParameters CoreExportTileCacheParameters { get { return _coreReference; } }
        private readonly CoreExportTileCacheParameters _coreReference;

        private ExportTileCacheParameters(CoreExportTileCacheParameters coreParams)
        {
            _coreReference = coreParams;
            // Registers this wrapper as owner so CreateFromCore returns this instance for the same
            // core object.
            _coreReference.SetInstanceOwner(this);
        }

        [return: NotNullIfNotNull(nameof(coreParams))]
        internal static ExportTileCacheParameters? CreateFromCore(CoreExportTileCacheParameters? coreParams)
        {
            // Reuses the registered owner when there is one, so one core object never ends up with
            // two wrappers holding different caches.
            return coreParams?.CreateInstanceOwner(c => new ExportTileCacheParameters(c));
        }

        #endregion Internal members

        #region Public APIs

        /// <summary>
        /// Initializes a new instance of the <see cref="ExportTileCacheParameters" /> class.
        /// </summary>
        public ExportTileCacheParameters()
            : this(new CoreExportTileCacheParameters())
        {
        }

        #region Properties

        /// <summary>
        /// Gets or sets the Area of Interest for the export tile cache task.
        /// </summary>
        /// <value>
        /// The Area of Interest to export. This can be any <see cref="Esri.ArcGISRuntime.Geometry.Geometry" /> type. The geometry must be in the same projection as the cached map service.
        /// </value>
        public Geometry.Geometry AreaOfInterest
        {
            get
            {
                // The geometry wrapper is built once; the flag lets a null area of interest be
                // cached too.
                return RuntimeLazy.Get(ref _geometry, ref _geometryInitialized, _thisLock, CoreExportTileCacheParameters, c =>
                {
                    return Geometry.Geometry.CreateFromCore(c.AreaOfInterest)!;
                });
            }
            set
            {
                lock (_thisLock)
                {
                    // Null is passed through to the core object; the null-forgiving operator only
                    // silences the compiler.
                    CoreExportTileCacheParameters.AreaOfInterest = (value != null ? value.CoreGeometry : null)!;
                    _geometry = value;
                    // The lock keeps the core value, the cache and the flag consistent with a
                    // concurrent first get.
                    _geometryInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the quality of exported JPEG tiles.
        /// </summary>
        /// <value>
        /// The compression quality of any exported tiles.  Only JPEG tiles are affected by this setting.
        /// </value>
        public double CompressionQuality
        {
            get { return CoreExportTileCacheParameters.CompressionQuality; }
            // Narrowed to float, so values beyond float precision are rounded when stored.
            set { CoreExportTileCacheParameters.CompressionQuality = (float)value; }
        }

        /// <summary>
        /// List of LOD levels to cache.
        /// </summary>
        /// <value>
        /// List of LOD levels to cache.
        /// </value>
        public IList<int> LevelIds
        {
            get
            {
                // Wraps the core level list once and returns that same collection on later reads.
                return RuntimeLazy.GetNonNull(ref _levelsOfDetail, _thisLock, CoreExportTileCacheParameters, c =>
                {
                    return new Int32Collection(c.LevelIds);
                });
            }
        }

        #endregion Properties

        #endregion Public APIs
    }
}
