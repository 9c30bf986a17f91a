using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>Parameters for generating a file geodatabase.</summary>
    public sealed class GenerateGeodatabaseParameters : ICoreInstanceOwner
    {
        /// <summary>
        /// Guards the cached wrapper fields and their initialized flags so the native value and the
        /// managed cache change together.
        /// </summary>
        private readonly object _thisLock = new object();
        #region internal
        internal CoreGenerateGeodatabaseParameters CoreGenerateGeodatabaseParameters => _coreReference;
        private readonly CoreGenerateGeodatabaseParameters _coreReference;

        /// <summary>
        /// Registers this wrapper as the native object's owner, so later lookups from the native
        /// side return this same instance.
        /// </summary>
        private GenerateGeodatabaseParameters(CoreGenerateGeodatabaseParameters parameters)
        {
            _coreReference = parameters;
            _coreReference.SetInstanceOwner(this);
        }

        /// <summary>
        /// Returns null only when the native object is null. CreateInstanceOwner lets an existing
        /// owner be reused rather than wrapping the native object twice.
        /// </summary>
        [return: NotNullIfNotNull(nameof(parameters))]
        internal static GenerateGeodatabaseParameters? CreateFromCore(CoreGenerateGeodatabaseParameters? parameters) =>
            parameters?.CreateInstanceOwner(c => new GenerateGeodatabaseParameters(c));
        #endregion
        // Explicitly define constructors so that the app-level documentation lists them

        /// <summary> Constructs default options for generate geodatabase.</summary>
        public GenerateGeodatabaseParameters() : this(new CoreGenerateGeodatabaseParameters())
        { }

        /// <summary>Controls the direction of sync for attachments.</summary>
        public AttachmentSyncDirection AttachmentSyncDirection
        {
#pragma warning disable CS8603
            // The enum values are cast directly, so the public and native enums must keep the same
            // numeric values.
            get { return (AttachmentSyncDirection)CoreGenerateGeodatabaseParameters.AttachmentSyncDirection; }
#pragma warning restore CS8603
            set { CoreGenerateGeodatabaseParameters.AttachmentSyncDirection = (CoreAttachmentSyncDirection)value; }
        }

        private Geometry.Geometry? _extent;
        private bool _extentInitialized;

        /// <summary>Spatial extent to be generated.</summary>
        public Geometry.Geometry? Extent
        {
            // The first read wraps the native extent and caches it. The flag, not null, records
            // that the cache is filled, so a null extent is not fetched again on every read.
            get => RuntimeLazy.Get(ref _extent, ref _extentInitialized, _thisLock, CoreGenerateGeodatabaseParameters, c => Geometry.Geometry.CreateFromCore(c.Extent));
            set
            {
                // The native write and the cache update share one lock, so a concurrent getter
                // cannot cache an old native value after this set.
                lock (_thisLock)
                {
                    // Setting null clears the native extent. The null is cached and the flag is
                    // set, so later reads return null without asking the native object.
                    CoreGenerateGeodatabaseParameters.Extent = value?.CoreGeometry;

                    _extent = value;
                    _extentInitialized = true;
                }
            }
        }

        /// <summary>
        /// Created once on first access and reused, so edits through the returned list go to the
        /// native layer options collection.
        /// </summary>
        private GenerateLayerOptionCollection? _lazyLayerOptions;

        /// <summary>Options for each layer. They define which data needs to be exported.</summary>
        public IList<GenerateLayerOption> LayerOptions => RuntimeLazy.GetNonNull(ref _lazyLayerOptions, _thisLock, _coreReference,
            c => new GenerateLayerOptionCollection(c.LayerOptions)
            );

        private Geometry.SpatialReference? _outSpatialReference;
        private bool _outSpatialReferenceInitialized;

        /// <summary> The spatial reference of the geometry features in the generated geodatabase.</summary>
        public Geometry.SpatialReference? OutSpatialReference
        {
            // Cached the same way as Extent: the flag separates "not yet read" from a null spatial
            // reference.
            get => RuntimeLazy.Get(ref _outSpatialReference, ref _outSpatialReferenceInitialized, _thisLock, CoreGenerateGeodatabaseParameters, c => Geometry.SpatialReference.CreateFromCore(c.OutSpatialReference));
            set
            {
                lock (_thisLock)
                {
                    // Written to the native object first, then cached under the same lock as the
                    // getter.
                    CoreGenerateGeodatabaseParameters.OutSpatialReference = value?.CoreSpatialReference;

                    _outSpatialReference = value;
                    _outSpatialReferenceInitialized = true;
                }
            }
        }

        /// <summary>A boolean value that defines if the task should return a geodatabase with features only or the geodatabase with features plus its related attachments.</summary>
        public bool ReturnAttachments
        {
            get { return CoreGenerateGeodatabaseParameters.ReturnAttachments; }
            set { CoreGenerateGeodatabaseParameters.ReturnAttachments = value; }
        }

        /// <summary> Controls which sync model will be used when producing a sync capable geodatabase.
        /// Please see <see cref="SyncModel"/> to understand the different available options and their behaviors.
        /// </summary>
        public SyncModel SyncModel
        {
#pragma warning disable CS8603
            // Direct numeric cast. A native value with no matching public member still comes
            // through as an unnamed enum value.
            get { return (SyncModel)CoreGenerateGeodatabaseParameters.SyncModel; }
#pragma warning restore CS8603
            set { CoreGenerateGeodatabaseParameters.SyncModel = (CoreSyncModel)value; }
        }

        /// <summary>
        /// Controls which geodatabase utility network sync mode will be used to generate geodatabase.
        /// </summary>
        public UtilityNetworkSyncMode UtilityNetworkSyncMode
        {
#pragma warning disable CS8603
            get { return (UtilityNetworkSyncMode)CoreGenerateGeodatabaseParameters.UtilityNetworkSyncMode; }
#pragma warning restore CS8603
            set { CoreGenerateGeodatabaseParameters.UtilityNetworkSyncMode = (CoreUtilityNetworkSyncMode)value; }
        }

        /// <summary>
        /// Controls whether Utility Network Contingent Values are synced.
        /// </summary>
        public bool SyncContingentValues
        {
            get { return CoreGenerateGeodatabaseParameters.SyncContingentValues; }
            set { CoreGenerateGeodatabaseParameters.SyncContingentValues = value; }
        }

        /// <summary>
        /// Controls whether Utility Network Annotations are synced.
        /// </summary>
        public bool SyncAnnotations
        {
            get { return CoreGenerateGeodatabaseParameters.SyncAnnotations; }
            set { CoreGenerateGeodatabaseParameters.SyncAnnotations = value; }
        }

        /// <summary>
        /// Controls whether Utility Network Dimensions are synced.
        /// </summary>
        public bool SyncDimensions
        {
            get { return CoreGenerateGeodatabaseParameters.SyncDimensions; }
            set { CoreGenerateGeodatabaseParameters.SyncDimensions = value; }
        }

        /// <summary>
        /// Controls whether Utility Network Attribute Rule Data are synced.
        /// </summary>
        public bool SyncAttributeRules
        {
            get { return CoreGenerateGeodatabaseParameters.SyncAttributeRules; }
            set { CoreGenerateGeodatabaseParameters.SyncAttributeRules = value; }
        }
    }
}
