/*
 * Wraps a core sync result for a single layer or table, giving its id, table name and per-feature
 * edit results. The id and name are read from the core object each time. The edit result list is
 * built on first use and then reused, under a private lock.
 */
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Data
{
    public sealed class SyncLayerResult
    {
        private readonly CoreSyncLayerResult _coreReference;
        private FeatureEditResultList? _lazyEditResults;

        internal CoreSyncLayerResult CoreSyncLayerResult => _coreReference;

        private readonly object _thisLock = new object();

        internal SyncLayerResult(CoreSyncLayerResult syncLayerResult)
        {
            _coreReference = syncLayerResult;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(syncLayerResult))]
        internal static SyncLayerResult? CreateFromCore(CoreSyncLayerResult? syncLayerResult)
        {
            if (syncLayerResult is null)
            {
                return null;
            }

            return new SyncLayerResult(syncLayerResult);
        }

        /// <summary>
        /// The list wrapper is created once through RuntimeLazy under _thisLock and kept in
        /// _lazyEditResults. Later reads return that same FeatureEditResultList rather than
        /// building a new one.
        /// </summary>
        public IReadOnlyList<FeatureEditResult> EditResults => RuntimeLazy.GetNonNull(ref _lazyEditResults, _thisLock, this.CoreSyncLayerResult, (c) =>
        {
            return new FeatureEditResultList(c.EditResults);
        });

        public long LayerId => CoreSyncLayerResult.LayerId;

        public string TableName => CoreSyncLayerResult.TableName;
    }
}
