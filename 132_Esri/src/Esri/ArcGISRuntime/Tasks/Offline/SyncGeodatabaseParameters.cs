using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Tasks.Offline;
using RuntimeCoreNet.GeneratedWrappers;
using Field = Esri.ArcGISRuntime.Data.Field;
using LayerOptionCollection = Esri.ArcGISRuntime.Internal.SyncLayerOptionCollection;
using SyncDirection = Esri.ArcGISRuntime.Tasks.Offline.SyncDirection;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Specifies the sync behavior for all layers in the sync task.
    /// </summary>
    public sealed class SyncGeodatabaseParameters
    {
        private readonly CoreSyncGeodatabaseParameters _coreReference;
        /// <summary>
        /// Created on the first read of LayerOptions and reused afterwards, so every caller edits
        /// the same wrapper over the core layer options.
        /// </summary>
        private LayerOptionCollection? _layerOptions;


        internal CoreSyncGeodatabaseParameters CoreSyncGeodatabaseParameters => _coreReference;

        #region Constructors

        /// <summary>
        /// Guards the lazy creation of _layerOptions.
        /// </summary>
        private readonly object _thisLock = new();

        internal SyncGeodatabaseParameters(CoreSyncGeodatabaseParameters parameters)
        {
            _coreReference = parameters;
        }

        [return: NotNullIfNotNull(nameof(parameters))]
        internal static SyncGeodatabaseParameters? CreateFromCore(CoreSyncGeodatabaseParameters? parameters)
        {

            // Null in gives null out, which matches the NotNullIfNotNull contract above.
            if (parameters == null)
            {
                return null;
            }
            else
            {
                return new SyncGeodatabaseParameters(
                    parameters
                );
            }
        }

        /// <summary>
        /// Creates new sync parameters.
        /// </summary>
        public SyncGeodatabaseParameters() : this(new CoreSyncGeodatabaseParameters())
        {
        }
        #endregion

        #region Properties


        /// <summary>Gets or sets the direction that the replica should sync.</summary>
        public SyncDirection GeodatabaseSyncDirection
        {
            // The enums are converted by numeric value, so SyncDirection and CoreSyncDirection
            // must keep matching values. Undefined values pass through unchecked.
            get => (SyncDirection)CoreSyncGeodatabaseParameters.GeodatabaseSyncDirection;
            set => CoreSyncGeodatabaseParameters.GeodatabaseSyncDirection = (CoreSyncDirection) value;
        }

        /// <summary>Gets or sets whether geodatabase deltas are kept as data is synced.</summary>
        public bool KeepGeodatabaseDeltas
        {
            get => _coreReference.KeepGeodatabaseDeltas;
            set => _coreReference.KeepGeodatabaseDeltas = value;
        }

        /// <summary>Gets all layer-specific options.</summary>
        public IList<SyncLayerOption> LayerOptions => RuntimeLazy.GetNonNull<LayerOptionCollection, CoreSyncGeodatabaseParameters>(ref _layerOptions, _thisLock, _coreReference, static c => new LayerOptionCollection(c.LayerOptions));

        /// <summary>Gets or sets whether to roll back the sync operation to its pre-sync state on failure during upload or download.</summary>
        public bool RollbackOnFailure
        {
            // Read and written directly on the core object, so the value is not cached on this
            // wrapper.
            get => CoreSyncGeodatabaseParameters.RollbackOnFailure;
            set => CoreSyncGeodatabaseParameters.RollbackOnFailure = value;
        }

        /// <summary>Gets or sets whether to reconcile and post data of a branch version during sync.</summary>
        public bool ReconcileBranchVersion
        {
            get => CoreSyncGeodatabaseParameters.ReconcileBranchVersion;
            set => CoreSyncGeodatabaseParameters.ReconcileBranchVersion = value;
        }

        #endregion Properties
    }
}
