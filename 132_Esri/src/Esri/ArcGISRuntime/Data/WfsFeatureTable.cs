/*
 * Wraps a core WFS feature table, exposing its source URL, axis orders, request mode, layer info
 * and preferred spatial reference, plus methods that fill the table from the service. Source,
 * layer info and preferred spatial reference are cached lazily under the base class's _thisLock,
 * each paired with an initialized flag so a null result is also cached. After the table loads, a
 * cached null layer info is cleared so it can be read again. Setters write to the core table and
 * raise property change notifications.
 */
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Ogc;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Data
{
    public sealed class WfsFeatureTable : FeatureTable
    {
        private System.Uri? _lazySource;
        private bool _lazySourceInitialized;
        private WfsLayerInfo? _lazyLayerInfo;
        private bool _lazyLayerInfoInitialized;
        private SpatialReference? _lazyPreferredSpatialReference;
        private bool _lazyPreferredSpatialReferenceInitialized;

        /// <summary>
        /// The cast assumes the base holds a CoreWFSFeatureTable, which CreateFromCore ensures by
        /// accepting only that type.
        /// </summary>
        private CoreWFSFeatureTable CoreWFSFeatureTable => (CoreWFSFeatureTable)CoreFeatureTable;

        private WfsFeatureTable(CoreFeatureTable featureTable) : base(featureTable)
        {
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreTable))]
        internal static WfsFeatureTable? CreateFromCore(CoreWFSFeatureTable coreTable)
        {
            // A null core table gives null. Otherwise the core table's CreateInstanceOwner is
            // asked for the wrapper and calls this constructor through the lambda.
            return coreTable?.CreateInstanceOwner(c => { return new WfsFeatureTable(c); });
        }

        internal override void OnTableLoaded()
        {
            lock (_thisLock)
            {
                // Only a cached null is reset, so layer info read before loading gets re-read from
                // the core table afterwards. A non-null cached value is kept as it is.
                if (_lazyLayerInfoInitialized && _lazyLayerInfo is null)
                {
                    _lazyLayerInfo = null;
                    _lazyLayerInfoInitialized = false;
                }
            }
            base.OnTableLoaded();
            // Listeners are told that LayerInfo may have changed even when the cached value was
            // kept.
            OnPropertyChangedSyncContext(nameof(LayerInfo));
        }

        public Uri? Source => RuntimeLazy.Get(ref _lazySource, ref _lazySourceInitialized, _thisLock, CoreWFSFeatureTable, c =>
        {
            string urlString = c.URL;
            // An empty or null URL gives null. Because RelativeOrAbsolute is used, a string that
            // is not absolute can still parse as a relative Uri. A string that fails to parse also
            // gives null, and that null is cached.
            if (!string.IsNullOrEmpty(urlString) && Uri.TryCreate(urlString, UriKind.RelativeOrAbsolute, out Uri? result))
            {
                return result;
            }
            return null;
        });

        public OgcAxisOrder AxisOrder
        {
            get => (OgcAxisOrder)CoreWFSFeatureTable.AxisOrder;
            set
            {
                // The public enum value is cast straight to the core enum, so their numeric values
                // must match.
                CoreWFSFeatureTable.AxisOrder = (CoreOGCAxisOrder)value;
                OnPropertyChanged();
            }
        }

        public OgcAxisOrder FilterAxisOrder
        {
            get => (OgcAxisOrder)CoreWFSFeatureTable.FilterAxisOrder;
            set
            {
                CoreWFSFeatureTable.FilterAxisOrder = (CoreOGCAxisOrder)value;
                OnPropertyChanged();
            }
        }

        public FeatureRequestMode FeatureRequestMode
        {
            get => (FeatureRequestMode)CoreWFSFeatureTable.FeatureRequestMode;
            set
            {
                CoreWFSFeatureTable.FeatureRequestMode = (CoreFeatureRequestMode)value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The service layer information from the parent WFS service.
        /// </summary>
        public WfsLayerInfo? LayerInfo => RuntimeLazy.Get(ref _lazyLayerInfo, ref _lazyLayerInfoInitialized, _thisLock, CoreWFSFeatureTable, c =>
        {
            return WfsLayerInfo.CreateFromCore(c.LayerInfo);
        });

        /// <summary>
        /// Retrieves the preferred spatial reference from the WFS feature table.
        /// </summary>
        public SpatialReference? PreferredSpatialReference
        {
            get => RuntimeLazy.Get(ref _lazyPreferredSpatialReference, ref _lazyPreferredSpatialReferenceInitialized, _thisLock, CoreWFSFeatureTable, c =>
            {
                return SpatialReference.CreateFromCore(c.PreferredSpatialReference);
            });
            set
            {
                // The core value and the cache are updated together under the lock. Notification
                // is raised after the lock is released.
                lock (_thisLock)
                {
                    CoreWFSFeatureTable.PreferredSpatialReference = value?.CoreSpatialReference;
                    _lazyPreferredSpatialReference = value;
                    _lazyPreferredSpatialReferenceInitialized = true;
                }
                OnPropertyChanged();
            }
        }

        public Task<FeatureQueryResult> PopulateFromServiceAsync(QueryParameters? parameters, bool clearCache, IEnumerable<string> outFields)
        {
            // Forwards with CancellationToken.None, so the request cannot be cancelled through
            // this overload.
            return PopulateFromServiceAsync(parameters, clearCache, outFields, CancellationToken.None);
        }

        public async Task<FeatureQueryResult> PopulateFromServiceAsync(QueryParameters? parameters, bool clearCache, IEnumerable<string> outFields, CancellationToken cancellationToken)
        {
            // A null outFields passes a null vector to the core. The using block disposes the
            // converted vector only after the awaited request has finished.
            using (CoreVector? coreOutFields = outFields?.AsCoreVectorString())
            {
                // The cancellation token only affects the awaited task returned by AsTask. The
                // result is wrapped with this table as its owner, and ConfigureAwait(false) means
                // the continuation does not go back to the caller's context.
                return FeatureQueryResult.CreateFromCore(await CoreWFSFeatureTable.PopulateFromService(parameters?.CoreQueryParameters, clearCache, coreOutFields).AsTask(cancellationToken).ConfigureAwait(false), this);
            }
        }

        public Task<FeatureQueryResult> PopulateFromServiceAsync(string xmlRequest, bool clearCache)
        {
            return PopulateFromServiceAsync(xmlRequest, clearCache, CancellationToken.None);
        }

        public async Task<FeatureQueryResult> PopulateFromServiceAsync(string xmlRequest, bool clearCache, CancellationToken cancellationToken)
        {
            // Sends the caller's XML request text as given. The result is wrapped the same way as
            // in the query-parameter overload.
            return FeatureQueryResult.CreateFromCore(await CoreWFSFeatureTable.PopulateFromService(xmlRequest, clearCache).AsTask(cancellationToken).ConfigureAwait(false), this);
        }
    }
}
