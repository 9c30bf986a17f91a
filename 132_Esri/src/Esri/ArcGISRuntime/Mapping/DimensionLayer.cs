using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping.Labeling;
using RuntimeCoreNet.GeneratedWrappers;

using CoreDimensionLayer = RuntimeCoreNet.GeneratedWrappers.CoreDimensionLayer;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>Dimension layers display linear features with extended symbology for dimensioning.</summary>
    public sealed class DimensionLayer : Layer
    {
        // Core instance.
        private readonly CoreDimensionLayer _coreReference;

        // Synchronization context for change notifications; never null.
        private SynchronizationContext _context;

        // Source URI for the service backing this layer; this is null if and only if the layer was not loaded from a URL.
        private Uri _lazySource;
        /// <summary>
        /// Separate flag because a null source is a valid cached result for a layer not loaded from
        /// a URL.
        /// </summary>
        private bool _lazySourceInitialized;

        // Feature table for this layer.
        private ArcGISFeatureTable _featureTable;
        /// <summary>
        /// Flag lets the lazy getter tell a table that was never resolved apart from one resolved
        /// as null.
        /// </summary>
        private bool _lazyFeatureTableInitialized;

        // Core constructor.
        private DimensionLayer(CoreDimensionLayer layer, SynchronizationContext context = null)
            : base(layer)
        {
            // Falls back from the passed context to the caller's current context and then to a
            // no-context placeholder, so _context is never null when notifications are posted.
            _context = context ?? SynchronizationContext.Current ?? EventHelper.NoSyncContext; // capture synchronization context for reporting changes

            _coreReference = layer;
            // Eager wrap uses the constructor argument context, which may be null, while later
            // wraps use the captured _context.
            _featureTable = (ArcGISFeatureTable)Esri.ArcGISRuntime.Data.FeatureTable.CreateFromCore(_coreReference.FeatureTable, context);
            // Marked initialized even if the core had no table yet, so the lazy getter will not
            // retry; OnLayerLoaded fills it in after load instead.
            _lazyFeatureTableInitialized = true;
        }

        /// <summary>Wraps an underlying Core instance.</summary>
        [return: NotNullIfNotNull("coreLayer")]
        internal static DimensionLayer CreateFromCore(CoreDimensionLayer coreLayer, SynchronizationContext context = null) =>
            coreLayer?.CreateInstanceOwner(_ => new DimensionLayer((CoreDimensionLayer)_, context));

        /// <summary>
        /// Runs after load, when the core table and reference scale become available, so bindings
        /// are told to re-read them.
        /// </summary>
        internal override void OnLayerLoaded()
        {
            lock (_thisLock)
            {
                // Only wraps the table if the constructor got none, so an existing wrapper and its
                // subscribers are kept.
                if (_featureTable == null)
                {
                    var typedLayer = (CoreDimensionLayer)CoreLayer;
                    _featureTable = (ArcGISFeatureTable)Esri.ArcGISRuntime.Data.FeatureTable.CreateFromCore(typedLayer.FeatureTable, _context);
                    _lazyFeatureTableInitialized = true;
                    // Notification goes through the captured context so binding handlers run on
                    // the thread that created the layer.
                    OnPropertyChangedSyncContext(nameof(FeatureTable));
                }
                
                // Always raised on load because reference scale is parsed during load and reads 0
                // before then or when parsing fails.
                OnPropertyChangedSyncContext(nameof(ReferenceScale));
            }

            // Base load handling runs last, after this layer's state is updated, so anything it
            // triggers sees the new table.
            base.OnLayerLoaded();
        }

        // Public API.

        /// <summary>Gets the source URI.</summary>
        public Uri Source => RuntimeLazy.Get(ref _lazySource, ref _lazySourceInitialized, _thisLock, _coreReference, _ => _.URI.AsRelativeOrAbsoluteUri());

        /// <summary>Gets or Sets the definition expression of this dimension layer.</summary>
        public string DefinitionExpression
        {
            get => _coreReference.DefinitionExpression;
            // Passed straight to the core; no change notification is raised from here.
            set => _coreReference.DefinitionExpression = value;
        }

        /// <summary>
        /// Gets the dimension layer's feature table.
        /// </summary>
        public ArcGISFeatureTable FeatureTable => RuntimeLazy.Get(ref _featureTable, ref _lazyFeatureTableInitialized, _thisLock, this, t => Esri.ArcGISRuntime.Data.FeatureTable.CreateFromCore(t._coreReference.FeatureTable, t._context) as ArcGISFeatureTable);

        /// <summary>
        /// Gets the layer Id.
        /// </summary>
        public long LayerId => _coreReference.LayerId;

        /// <summary>
        /// Gets the reference scale.
        /// </summary>
        /// <remarks>Reference scale is sourced from the associated AGS Layer's FeatureTable Layer XML, which is populated during <see cref="Layer.LoadAsync"/> OR <see cref="Layer.RetryLoadAsync"/>.
        /// If the reference scale cannot be parsed from the FeatureTable Layer XML, this value will be 0.</remarks>
        public double ReferenceScale => _coreReference.ReferenceScale;

        /// <summary>
        /// Indicates if the dimension layer represents a barrier for smart labeling.
        /// </summary>
        public LabelBarrierWeight BarrierWeight
        {
            get => (LabelBarrierWeight)_coreReference.BarrierWeight;
            // The public enum is cast straight to the core enum, so the two must keep matching
            // values.
            set => _coreReference.BarrierWeight = (CoreLabelBarrierWeight)value;
        }

        /// <summary>
        /// Clears current selection for this layer.
        /// </summary>
        /// <remarks>
        /// This removes highlight for features that were previously selected on an attached view/map view.
        /// </remarks>
        public void ClearSelection() => _coreReference.ClearSelection();

        /// <summary>
        /// Asynchronously gets a <see cref="FeatureQueryResult"/> which consists of the layer's currently selected features.
        /// </summary>
        /// <returns>A <see cref="FeatureQueryResult"/> which can be used to enumerate the selected features.</returns>
        public async Task<FeatureQueryResult> GetSelectedFeaturesAsync() =>
            FeatureQueryResult.CreateFromCore(await _coreReference.GetSelectedFeaturesAsync().AsTask().ConfigureAwait(false), FeatureTable);

        /// <summary>
        /// Turns on visibility for all features which have previously been made invisible by calls to <see cref="SetFeatureVisible"/> or <see cref="SetFeaturesVisible"/>.
        /// </summary>
        /// <remarks>
        /// This is a convenience method to reset <see cref="Feature"/> visibility which have previously been made invisible by user actions and on an attached view/map view.
        /// </remarks>
        public void ResetFeaturesVisible() => _coreReference.ResetFeaturesVisible();

        /// <summary>
        /// Highlights the provided feature on this layer and its attached view/map view.
        /// </summary>
        /// <param name="feature">Feature to be highlighted.</param>
        /// <remarks>
        /// This selection action is asynchronous and may be deferred if the feature is not currently loaded and needs to be fetched from the service.
        /// </remarks>
        public void SelectFeature(Feature feature) => _coreReference.SelectFeature(feature?.CoreFeature ?? throw new ArgumentNullException(nameof(feature)));

        /// <summary>
        /// Highlights the provided features on this layer and its attached view/map view.
        /// </summary>
        /// <param name="features">Features to be highlighted.</param>
        /// <remarks>
        /// This selection action is asynchronous and may be deferred if the features are not currently loaded and need to be fetched from the service.
        /// </remarks>
        public void SelectFeatures(IEnumerable<Feature> features)
        {
            if (features == null)
                throw new ArgumentNullException(nameof(features));

            // The core array is disposed once the call returns; each element is filled from the
            // feature's core object, so a null entry in the sequence is not checked here.
            using (var array = features.AsCoreArray(CoreElementType.Feature, (e, f) => e.SetValueFromFeature(f.CoreFeature)))
                _coreReference.SelectFeatures(array);
        }

        /// <summary>
        /// Asynchronously selects features on this layer and its attached view/map view based on provided <paramref name="parameters"/>.
        /// </summary>
        /// <param name="parameters">Filtering parameters.</param>
        /// <param name="mode">Indicates how the current layer selection state should be modified (new, add, remove, invert).</param>
        /// <param name="cancellationToken">Optional <see cref="CancellationToken" /> allowing this task to be cancelled.</param>
        /// <returns>A cancellable task containing enumerable <see cref="FeatureQueryResult" /> of features.</returns>
        /// <remarks>
        /// This selection action is asynchronous and actual selection of individual features may be deferred if the feature is not currently loaded and needs to be fetched from the service.
        /// </remarks>
        public async Task<FeatureQueryResult> SelectFeaturesAsync(QueryParameters parameters, SelectionMode mode, CancellationToken cancellationToken = default) =>
            FeatureQueryResult.CreateFromCore(
                await _coreReference
                    .SelectFeaturesAsync(parameters?.CoreQueryParameters ?? throw new ArgumentNullException(nameof(parameters)), (CoreSelectionMode)mode)
                    .AsTask(cancellationToken)
                    .ConfigureAwait(false),
                FeatureTable);

        /// <summary>
        /// Sets the visibility of the provided <paramref name="feature"/>.
        /// </summary>
        /// <param name="feature">The feature which visibility to set.</param>
        /// <param name="visible">Visibility to set.</param>
        /// <remarks>
        /// This is a convenience API to show or hide provided <paramref name="feature"/> on the view.
        /// </remarks>
        public void SetFeatureVisible(Feature feature, bool visible) => _coreReference.SetFeatureVisible(feature?.CoreFeature ?? throw new ArgumentNullException(nameof(feature)), visible);

        /// <summary>
        /// Sets the visibility of the provided <paramref name="features"/>.
        /// </summary>
        /// <param name="features">Features which visibility to set.</param>
        /// <param name="visible">Visibility to set.</param>
        /// <remarks>
        /// This is a convenience API to show or hide provided features on the view.
        /// </remarks>
        public void SetFeaturesVisible(IEnumerable<Feature> features, bool visible)
        {
            if (features == null)
                throw new ArgumentNullException(nameof(features));

            // Same conversion as SelectFeatures; one visibility flag applies to every feature in
            // the sequence.
            using (var array = features.AsCoreArray(CoreElementType.Feature, (e, f) => e.SetValueFromFeature(f.CoreFeature)))
                _coreReference.SetFeaturesVisible(array, visible);
        }

        /// <summary>
        /// Turns off highlight status for given <see cref="Feature"/>.
        /// </summary>
        /// <param name="feature">The feature to unselect.</param>
        /// <remarks>
        /// If this instance was not previously selected, calling this method will hint renderers that selection summary may change.
        /// This selection action is asynchronous and may be deferred if the feature is not currently loaded and needs to be fetched from the service.
        /// </remarks>
        public void UnselectFeature(Feature feature) => _coreReference.UnselectFeature(feature?.CoreFeature ?? throw new ArgumentNullException(nameof(feature)));

        /// <summary>
        /// Turns off highlight status for given <see cref="Feature"/>.
        /// </summary>
        /// <param name="features">The features to unselect.</param>
        /// <remarks>
        /// If this instance was not previously selected, calling this method will hint renderers that selection summary may change.
        /// This selection action is asynchronous and may be deferred if the feature is not currently loaded and needs to be fetched from the service.
        /// </remarks>
        public void UnselectFeatures(IEnumerable<Feature> features)
        {
            if (features == null)
                throw new ArgumentNullException(nameof(features));

            // Core array lives only for the duration of the unselect call.
            using (var array = features.AsCoreArray(CoreElementType.Feature, (e, f) => e.SetValueFromFeature(f.CoreFeature)))
                _coreReference.UnselectFeatures(array);
        }
    }
}
