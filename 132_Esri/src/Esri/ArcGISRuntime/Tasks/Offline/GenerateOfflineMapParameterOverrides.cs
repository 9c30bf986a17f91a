/*
 * Wraps a core overrides object and exposes its per-key tile, vector-tile and geodatabase
 * parameter maps, plus its online layer and table lists, as .NET collections. Instances come from
 * CreateFromCore, which returns null for a null core object and otherwise builds a new wrapper
 * around it. Each collection getter passes its backing field, the shared lock, the core object and
 * a factory to RuntimeLazy.GetNonNull. The factory wraps the matching core collection.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Current values for overrides
    /// </summary>
    public sealed class GenerateOfflineMapParameterOverrides
    {
        /// <summary>
        /// One lock shared by all five lazy collection getters and their backing fields.
        /// </summary>
        private readonly object _thisLock = new object();
        #region internal

        internal CoreGenerateOfflineMapParameterOverrides CoreGenerateOfflineMapParameterOverrides => _coreReference;
        /// <summary>
        /// Readonly, so every collection wrapper built by the factories below reads from this same
        /// core instance.
        /// </summary>
        private readonly CoreGenerateOfflineMapParameterOverrides _coreReference;
     
        /// <summary>
        /// Private, so instances come from CreateFromCore. Unlike GenerateGeodatabaseParameters,
        /// this constructor registers no instance owner on the core object.
        /// </summary>
        private GenerateOfflineMapParameterOverrides(CoreGenerateOfflineMapParameterOverrides coreOverrides)
        {
            _coreReference = coreOverrides;
        }

        /// <summary>
        /// The attribute tells the compiler the result is non-null whenever the argument is. Two
        /// calls with the same core object give two separate wrappers, each with its own lazy
        /// fields.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreOverrides))]
        internal static GenerateOfflineMapParameterOverrides? CreateFromCore(CoreGenerateOfflineMapParameterOverrides? coreOverrides)
        {
            if (coreOverrides != null)
                return new GenerateOfflineMapParameterOverrides(coreOverrides);

            return null;
        }
        #endregion

        /// <summary>
        /// Optionally overrides the parameters used to create tile cache export tasks.
        /// </summary>
        public IDictionary<OfflineMapParametersKey, ExportTileCacheParameters> ExportTileCacheParameters => RuntimeLazy.GetNonNull(ref _lazyExportTileCacheParameters, _thisLock, _coreReference, c =>
            new RuntimeOfflineMapParametersKeyDictionary<ExportTileCacheParameters>(c.ExportTileCacheParameters)
        );
        /// <summary>
        /// Null until the ExportTileCacheParameters getter first runs. The field is passed by
        /// reference so the factory's dictionary can be stored here.
        /// </summary>
        private IDictionary<OfflineMapParametersKey, ExportTileCacheParameters>? _lazyExportTileCacheParameters ;

        /// <summary>
        /// Optionally overrides the parameters used to create vector tile cache export tasks.
        /// </summary>
        public IDictionary<OfflineMapParametersKey, ExportVectorTilesParameters> ExportVectorTilesParameters => RuntimeLazy.GetNonNull(ref _lazyExportVectorTilesParameters, _thisLock, _coreReference, c =>
            new RuntimeOfflineMapParametersKeyDictionary<ExportVectorTilesParameters>(c.ExportVectorTilesParameters)
        );
        private IDictionary<OfflineMapParametersKey, ExportVectorTilesParameters>? _lazyExportVectorTilesParameters;

        /// <summary>
        /// Optionally overrides the parameters used to create geodatabase export tasks.
        /// </summary>
        public IDictionary<OfflineMapParametersKey, GenerateGeodatabaseParameters> GenerateGeodatabaseParameters => RuntimeLazy.GetNonNull(ref _lazyGenerateGeodatabaseParameters, _thisLock, _coreReference, c =>
            new RuntimeOfflineMapParametersKeyDictionary<GenerateGeodatabaseParameters>(c.GenerateGeodatabaseParameters)
        );
        private IDictionary<OfflineMapParametersKey, Tasks.Offline.GenerateGeodatabaseParameters>? _lazyGenerateGeodatabaseParameters;

        /// <summary>
        /// Optionally overrides the parameters used to create online layers.
        /// </summary>
        public IList<Mapping.Layer> OnlineLayers => RuntimeLazy.GetNonNull(ref _lazyOnlineLayers, _thisLock, _coreReference, c=>
            new LayerCollection(c.OnlineLayers, EventHelper.NoSyncContext)
        );
        /// <summary>
        /// Typed as the concrete LayerCollection but exposed as IList. The factory builds it with
        /// EventHelper.NoSyncContext.
        /// </summary>
        private LayerCollection? _lazyOnlineLayers;

        /// <summary>
        /// Optionally overrides the parameters used to create online feature tables.
        /// </summary>
        public IList<Data.ServiceFeatureTable> OnlineTables => RuntimeLazy.GetNonNull(ref _lazyOnlineTables, _thisLock, _coreReference, c =>
            new ServiceFeatureTableCollection(c.OnlineTables)
        );
        /// <summary>
        /// Typed as the concrete ServiceFeatureTableCollection but exposed as IList of
        /// ServiceFeatureTable.
        /// </summary>
        private ServiceFeatureTableCollection? _lazyOnlineTables;
    }
}
