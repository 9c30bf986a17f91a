using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// Describes an ArcGISFeatureService.
    /// </summary>
    public sealed class ArcGISFeatureServiceInfo
    {
        /// <summary>
        /// The lazy properties read this core object once and cache the result. The plain
        /// properties read it on every call, so they reflect the core's current values.
        /// </summary>
        private readonly CoreArcGISFeatureServiceInfo _coreReference;

        // Lazy bindable properties.
        private Uri? _lazySource;
        /// <summary>
        /// Each ..Initialized flag is paired with the field above it, so a cached null result can
        /// be told apart from a value that has not been read yet.
        /// </summary>
        private bool _lazySourceInitialized;
        private ServiceDocumentInfo? _lazyDocumentInfo;
        private bool _lazyDocumentInfoInitialized;
        private EditorTrackingInfo? _lazyEditorTrackingInfo;
        private bool _lazyEditorTrackingInfoInitialized;
        private Envelope? _lazyFullExtent;
        private bool _lazyFullExtentInitialized;
        private Envelope? _lazyInitialExtent;
        private bool _lazyInitialExtentInitialized;
        /// <summary>
        /// Layer and table lists have no flag and are read through GetNonNull, so here a null field
        /// only means the list has not been built yet.
        /// </summary>
        private IdInfoList? _layerInfos;
        private FeatureServiceCapabilities? _lazyServiceCapabilities;
        private bool _lazyServiceCapabilitiesInitialized;
        private SpatialReference? _lazySpatialReference;
        private bool _lazySpatialReferenceInitialized;
        private SyncCapabilities? _lazySyncCapabilities;
        private bool _lazySyncCapabilitiesInitialized;
        private IdInfoList? _tableInfos;
        /// <summary>
        /// Unit also has no flag and is read through GetNonNull, so a null field is taken to mean
        /// not yet read.
        /// </summary>
        private Unit? _lazyUnit;

        /// <summary>
        /// This one private lock is shared by every lazy property. Because it is private, no
        /// outside code can lock on it and block those getters.
        /// </summary>
        private readonly object _thisLock = new object();

        /// <summary>
        /// The constructor does not check info for null; CreateFromCore handles the null case
        /// before calling it.
        /// </summary>
        internal ArcGISFeatureServiceInfo(CoreArcGISFeatureServiceInfo info)
        {
            _coreReference = info;
        }

        internal CoreArcGISFeatureServiceInfo CoreArcGISFeatureServiceInfo => _coreReference;

        /// <summary>
        /// This tells nullable analysis that a non-null info always gives a non-null result, while
        /// a null info gives null.
        /// </summary>
        [return: NotNullIfNotNull("info")]
        internal static ArcGISFeatureServiceInfo? CreateFromCore(CoreArcGISFeatureServiceInfo info) =>
            info is null ? null : new ArcGISFeatureServiceInfo(info);

        /// <summary>
        /// Gets the URI of the feature service.
        /// </summary>
        public Uri Source =>
            RuntimeLazy.Get(ref _lazySource, ref _lazySourceInitialized, _thisLock, _coreReference,
                static c =>
                {
                    // This runs only on first access, because the result is cached by
                    // RuntimeLazy.Get.
                    string url = c.URL;
                    // An empty or null URL gives null even though Source is declared non-nullable;
                    // the null! only quiets the compiler, so callers can still receive null. A
                    // non-empty string that is not a valid absolute URI makes the Uri constructor
                    // throw UriFormatException.
                    return string.IsNullOrEmpty(url) ? null! : new Uri(url);
                });

        /// <summary>
        /// Gets a boolean value indicating whether or not geometry updates are enabled.
        /// </summary>
        public bool AllowGeometryUpdates => _coreReference.AllowGeometryUpdates;

        /// <summary>
        /// Gets the content attribution string.
        /// </summary>
        public string Attribution => _coreReference.Attribution;

        /// <summary>
        /// Gets the current version of the feature service.
        /// </summary>
        public string Version => _coreReference.Version;

        /// <summary>
        /// Gets a description of the feature service.
        /// </summary>
        public string Description => _coreReference.Description;

        /// <summary>
        /// Gets the metadata of the ArcGIS service.
        /// </summary>
        public ServiceDocumentInfo DocumentInfo =>
            RuntimeLazy.Get(ref _lazyDocumentInfo, ref _lazyDocumentInfoInitialized, _thisLock, _coreReference, static c => ServiceDocumentInfo.CreateFromCore(c.DocumentInfo))!;

        /// <summary>
        /// Gets the fields on the service that are used to track editor information for the service.
        /// </summary>
        public EditorTrackingInfo? EditorTrackingInfo =>
            RuntimeLazy.Get(ref _lazyEditorTrackingInfo, ref _lazyEditorTrackingInfoInitialized, _thisLock, _coreReference, static c => Esri.ArcGISRuntime.ArcGISServices.EditorTrackingInfo.CreateFromCore(c.EditorTrackingInfo));

        /// <summary>
        /// Gets a boolean value indicating whether the Z default is enabled.
        /// </summary>
        public bool IsZDefaultsEnabled => _coreReference.ZDefaultsEnabled;

        /// <summary>
        /// Gets the full extent of the service.
        /// </summary>
        public Envelope? FullExtent =>
            RuntimeLazy.Get(ref _lazyFullExtent, ref _lazyFullExtentInitialized, _thisLock, _coreReference, static c => Envelope.CreateFromCore(c.FullExtent, false, null));

        /// <summary>
        /// Gets a value indicating whether this feature service has static data.
        /// </summary>
        public bool HasStaticData => _coreReference.HasStaticData;

        /// <summary>
        /// Gets a value indicating whether this feature service has versioned data.
        /// </summary>
        /// <remarks>If this feature service has versioned data, then reconciliation and post will be possible on the feature table.</remarks>
        public bool HasVersionedData => _coreReference.HasVersionedData;

        /// <summary>
        /// Gets the initial extent of the service.
        /// </summary>
        public Envelope? InitialExtent =>
            RuntimeLazy.Get(ref _lazyInitialExtent, ref _lazyInitialExtentInitialized, _thisLock, _coreReference, static c => Envelope.CreateFromCore(c.InitialExtent, false, null));

        /// <summary>
        /// Gets a read-only list of ID information objects for each layer in the feature service.
        /// </summary>
        public IReadOnlyList<IdInfo> LayerInfos =>
            RuntimeLazy.GetNonNull(ref _layerInfos, _thisLock, _coreReference, static c => new IdInfoList(c.LayerInfos));

        ///<summary>
        /// Get the maximum number of records returned per request.
        ///</summary>
        public long MaxRecordCount => _coreReference.MaxRecordCount;
        
        /// <summary>
        /// Gets the capabilities of the service. That is the query, create, delete, update, uploads, editing, and utility network operations that are available for the service.
        /// </summary>
        public FeatureServiceCapabilities? FeatureServiceCapabilities =>
            RuntimeLazy.Get(ref _lazyServiceCapabilities, ref _lazyServiceCapabilitiesInitialized, _thisLock, _coreReference, static c => Esri.ArcGISRuntime.ArcGISServices.FeatureServiceCapabilities.CreateFromCore(c.FeatureServiceCapabilities));

        /// <summary>
        /// Gets more information about the feature service.
        /// </summary>
        public string ServiceDescription => _coreReference.ServiceDescription;

        /// <summary>
        /// Gets the spatial reference of the service.
        /// </summary>
        public SpatialReference? SpatialReference =>
            RuntimeLazy.Get(ref _lazySpatialReference, ref _lazySpatialReferenceInitialized, _thisLock, _coreReference, static c => Esri.ArcGISRuntime.Geometry.SpatialReference.CreateFromCore(c.SpatialReference));

        /// <summary>
        /// Gets a value indicating whether or not the service supports disconnected editing.
        /// </summary>
        public bool SupportsDisconnectedEditing => _coreReference.SupportsDisconnectedEditing;

        /// <summary>
        /// Gets the synchronization related capabilities of the service.
        /// </summary>
        public SyncCapabilities? SyncCapabilities =>
            RuntimeLazy.Get(ref _lazySyncCapabilities, ref _lazySyncCapabilitiesInitialized, _thisLock, _coreReference, static c => Esri.ArcGISRuntime.ArcGISServices.SyncCapabilities.CreateFromCore(c.SyncCapabilities));

        /// <summary>
        /// Gets a value indicating whether the service has been enabled for synchronization.
        /// </summary>
        public bool SyncEnabled => _coreReference.SyncEnabled;

        /// <summary>
        /// Gets a read only list of ID information objects for each table in the feature service.
        /// </summary>
        public IReadOnlyList<IdInfo> TableInfos =>
            RuntimeLazy.GetNonNull(ref _tableInfos, _thisLock, _coreReference, static c => new IdInfoList(c.TableInfos));

        /// <summary>
        /// Gets the units of the service.
        /// </summary>
        public Unit? Unit =>
            RuntimeLazy.GetNonNull(ref _lazyUnit, _thisLock, _coreReference, static c => Esri.ArcGISRuntime.Geometry.Unit.CreateFromCore(c.Unit, true));

        /// <summary>
        /// Gets the Z default of the service.
        /// </summary>
        public double ZDefault => _coreReference.ZDefault;

        /// <summary>
        /// Gets a value indicating whether or not the service supports updates to true curve geometries.
        /// </summary>
        public bool AllowTrueCurvesUpdates => _coreReference.AllowTrueCurvesUpdates;

        /// <summary>
        /// Gets a value indicating whether or not the service only allows edits from transactional version edits to stored true curve geometries.
        /// </summary>
        public bool OnlyAllowTrueCurveUpdatesByTrueCurveClients => _coreReference.OnlyAllowTrueCurveUpdatesByTrueCurveClients;

        /// <summary>
        /// Gets a value indicating whether or not the service supports true curves.
        /// </summary>
        public bool SupportsTrueCurve => _coreReference.SupportsTrueCurve;

        /// <summary>
        /// Gets a value indicating whether or not the FIS can use the service geodatabase applyEdits to directly edit this feature service.
        /// </summary>
        public bool CanUseServiceGeodatabaseApplyEdits => _coreReference.CanUseServiceGeodatabaseApplyEdits;
    }
}
