using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    ///  Represents a set of parameters for taking an offline map and packaging it for deployment.
    /// </summary>
    public sealed class GenerateOfflineMapParameters
    {
        /// <summary>
        /// Guards the lazily cached AreaOfInterest and ItemInfo wrappers together with their
        /// initialized flags.
        /// </summary>
        private readonly object _thisLock = new object();
        #region internal

        internal CoreGenerateOfflineMapParameters CoreGenerateOfflineMapParameters => _coreReference;
        private readonly CoreGenerateOfflineMapParameters _coreReference;

        /// <summary>
        /// Plain wrapper with no instance ownership, so each CreateFromCore call produces a
        /// distinct object.
        /// </summary>
        private GenerateOfflineMapParameters(CoreGenerateOfflineMapParameters coreGenerateOfflineMapParameters)
        {
            _coreReference = coreGenerateOfflineMapParameters;
        }

        [return: NotNullIfNotNull(nameof(coreGenerateOfflineMapParameters))]
        internal static GenerateOfflineMapParameters? CreateFromCore(CoreGenerateOfflineMapParameters? coreGenerateOfflineMapParameters)
        {
            if (coreGenerateOfflineMapParameters != null)
                return new GenerateOfflineMapParameters(coreGenerateOfflineMapParameters);

            return null;
        }
        #endregion
        // Explicitly define constructors so that the app-level documentation lists them

        /// <summary> Constructs default parameters. </summary>
        public GenerateOfflineMapParameters() : this(new CoreGenerateOfflineMapParameters())
        { }

        /// <summary>
        /// The area of interest from which the geodatabases, mobile map packages, and tile caches are taken.
        /// </summary>
        public Geometry.Geometry? AreaOfInterest
        {
            // The first read wraps the native geometry and caches it. The flag lets a null area be
            // cached instead of fetched again.
            get => RuntimeLazy.Get(ref _lazyAreaOfInterest, ref _lazyAreaOfInterestInitialized, _thisLock, _coreReference, c => Geometry.Geometry.CreateFromCore(c.AreaOfInterest));
            set
            {
                lock (_thisLock)
                {
                    // Written to native first and then cached while holding the lock, so readers
                    // never see the cache and the native value disagree.
                    _coreReference.AreaOfInterest = value?.CoreGeometry;

                    _lazyAreaOfInterest = value;
                    _lazyAreaOfInterestInitialized = true;
                }
            }
        }
        private Geometry.Geometry? _lazyAreaOfInterest;
        private bool _lazyAreaOfInterestInitialized;

        /// <summary>
        /// The metadata of the offline map.
        /// </summary>
        public OfflineMapItemInfo? ItemInfo
        {
            // Cached the same way as AreaOfInterest: the flag means cached, even when the value is
            // null.
            get => RuntimeLazy.Get(ref _lazyItemInfo, ref _lazyItemInfoInitialized, _thisLock, _coreReference, c => OfflineMapItemInfo.CreateFromCore(c.ItemInfo));
            set
            {
                lock (_thisLock)
                {
                    // Null clears the native item info, and the null is then cached as the current
                    // value.
                    _coreReference.ItemInfo = value?.CoreOfflineMapItemInfo;

                    _lazyItemInfo = value;
                    _lazyItemInfoInitialized = true;
                }
            }
        }
        private OfflineMapItemInfo? _lazyItemInfo;
        private bool _lazyItemInfoInitialized;

        /// <summary>
        /// Indicates the maximum scale at which any generated tile caches will stop drawing.
        /// </summary>
        public double MaxScale
        {
            // No caching here: reads and writes go straight to the native object, and no range or
            // ordering against MinScale is checked in this class.
            get { return _coreReference.MaxScale; }
            set { _coreReference.MaxScale = value; }
        }

        /// <summary>
        /// Indicates the minimum scale at which any generated tile caches will start drawing.
        /// </summary>
        public double MinScale
        {
            get { return _coreReference.MinScale; }
            set { _coreReference.MinScale = value; }
        }

        /// <summary>
        /// Controls how online-only services and data are handled.
        /// </summary>
        /// <seealso cref="OnlineOnlyServicesOption"/>
        public OnlineOnlyServicesOption OnlineOnlyServicesOption
        {
#pragma warning disable CS8603
            get { return (OnlineOnlyServicesOption)_coreReference.OnlineOnlyServicesOption; }
#pragma warning restore CS8603
            set { _coreReference.OnlineOnlyServicesOption = (CoreOnlineOnlyServicesOption)value; }
        }

        /// <summary>
        /// The directory where the reference basemap is located, used together with
        /// <see cref="ReferenceBasemapFilename"/>.
        /// </summary>
        public string? ReferenceBasemapDirectory
        {
            get { return _coreReference.ReferenceBasemapDirectory; }
            // The null-forgiving operator only silences the compiler. Null is passed through to
            // the native setter unchanged.
            set { _coreReference.ReferenceBasemapDirectory = value!; }
        }

        /// <summary>
        /// The file name of the reference basemap.
        /// </summary>
        public string? ReferenceBasemapFilename
        {
            get { return _coreReference.ReferenceBasemapFilename; }
            // As with the directory, a null file name is passed through to the native object
            // unchanged.
            set { _coreReference.ReferenceBasemapFilename = value!; }
        }

        /// <summary>
        /// Controls the direction of sync for attachments.
        /// </summary>
        public AttachmentSyncDirection AttachmentSyncDirection
        {
#pragma warning disable CS8603
            get { return (AttachmentSyncDirection)_coreReference.AttachmentSyncDirection; }
#pragma warning restore CS8603
            set { _coreReference.AttachmentSyncDirection = (CoreAttachmentSyncDirection)value; }
        }

        /// <summary>
        /// Specifies whether the task should continue running if errors are encountered.
        /// </summary>
        public bool ContinueOnErrors
        {
            get { return _coreReference.ContinueOnErrors; }
            set { _coreReference.ContinueOnErrors = value; }
        }

        /// <summary>
        /// Indicates which rows are taken offline for destination tables.
        /// </summary>
        public DestinationTableRowFilter DestinationTableRowFilter
        {
#pragma warning disable CS8603
            // Direct numeric cast, so the public and native enums must stay aligned.
            get { return (DestinationTableRowFilter)_coreReference.DestinationTableRowFilter; }
#pragma warning restore CS8603
            set { _coreReference.DestinationTableRowFilter = (CoreDestinationTableRowFilter)value; }
        }

        /// <summary>
        /// Specifies how the task should work with Esri vector tiles being included in the map.
        /// </summary>
        public EsriVectorTilesDownloadOption EsriVectorTilesDownloadOption
        {
#pragma warning disable CS8603
            get { return (EsriVectorTilesDownloadOption)_coreReference.EsriVectorTilesDownloadOption; }
#pragma warning restore CS8603
            set { _coreReference.EsriVectorTilesDownloadOption = (CoreEsriVectorTilesDownloadOption)value; }
        }

        /// <summary>
        /// Specifies whether the basemap should be included when taking the map offline.
        /// </summary>
        public bool IncludeBasemap
        {
            get { return _coreReference.IncludeBasemap; }
            set { _coreReference.IncludeBasemap = value;}
        }

        /// <summary>
        /// True indicates that layer definition expressions are used to filter the data taken offline.
        /// </summary>
        public bool IsDefinitionExpressionFilterEnabled
        {
            get { return _coreReference.IsDefinitionExpressionFilterEnabled; }
            set { _coreReference.IsDefinitionExpressionFilterEnabled = value; }
        }

        /// <summary>
        /// Indicates which layers should include attachments in the downloaded offline map.
        /// </summary>
        public ReturnLayerAttachmentOption ReturnLayerAttachmentOption
        {
#pragma warning disable CS8603
            get { return (ReturnLayerAttachmentOption)_coreReference.ReturnLayerAttachmentOption; }
#pragma warning restore CS8603
            set { _coreReference.ReturnLayerAttachmentOption = (CoreReturnLayerAttachmentOption)value; }
        }

        /// <summary>
        /// Determines whether only the schema is returned for editable layers.
        /// </summary>
        public bool ReturnSchemaOnlyForEditableLayers
        {
            get => _coreReference.ReturnSchemaOnlyForEditableLayers;
            set => _coreReference.ReturnSchemaOnlyForEditableLayers = value;
        }

        /// <summary>
        /// Specifies the update mode of the generated offline map.
        /// </summary>
        public GenerateOfflineMapUpdateMode UpdateMode
        {
            // No CS8603 suppression, unlike the other enum casts in this file. The numeric values
            // must still match the native enum.
            get { return (GenerateOfflineMapUpdateMode)_coreReference.UpdateMode; }
            set { _coreReference.UpdateMode = (CoreGenerateOfflineMapUpdateMode)value; }
        }
    }
}
