using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping.Labeling;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// A layer that understands how to draw maps through labels, rather than symbology.
    /// </summary>
    /// <remarks>
    /// Annotation layers must always contain AnnotationSubLayers; even
    /// if there is one annotation sub layer, it will always be
    /// present in this class' SubLayerContents.
    /// </remarks>
    public sealed class AnnotationLayer : Layer
    {
        private readonly CoreAnnotationLayer _coreReference;
        /// <summary>
        /// This is the cache behind Source, read through RuntimeLazy under the base class lock. The
        /// separate flag records that the cache was filled, so being filled does not depend on the
        /// Uri being non-null.
        /// </summary>
        private Uri? _lazySource;
        private bool _lazySourceInitialized;

        /// <summary>
        /// The constructor is private, so wrappers are only made through CreateFromCore. The same
        /// core object is kept typed here and also handed to the base class.
        /// </summary>
        private AnnotationLayer(CoreAnnotationLayer coreLayer) : base(coreLayer) => _coreReference = coreLayer;

        /// <summary>
        /// A null core layer gives a null result, as the attribute declares. Otherwise the wrapper
        /// comes from the core object's CreateInstanceOwner, with the private constructor as the
        /// factory.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreLayer")]
        internal static AnnotationLayer? CreateFromCore(CoreAnnotationLayer coreLayer) => coreLayer?.CreateInstanceOwner(c => new AnnotationLayer((CoreAnnotationLayer)c));

        #region Public methods

        /// <summary>
        /// Clears the layer's selection.
        /// </summary>
        /// <remarks>
        /// Any features previously selected will be deselected.
        /// </remarks>
        public void ClearSelection() => _coreReference.ClearSelection();

        /// <summary>
        /// Gets the list of selected features.
        /// </summary>
        /// <returns>
        /// A FeatureQueryResult object that contains the selected features upon successful completion
        /// of the task. Otherwise, an exception instance is returned.
        /// </returns>
        /// <remarks>
        /// This method uses default cancellation token that never cancels the task.
        /// </remarks>
        public Task<FeatureQueryResult> GetSelectedFeaturesAsync() => GetSelectedFeaturesAsync(CancellationToken.None);

        /// <summary>
        /// Gets the list of selected features.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token instance</param>
        /// <returns>
        /// A FeatureQueryResult object that contains the selected features upon successful completion
        /// of the task. Otherwise, an exception instance is returned.
        /// </returns>
        public async Task<FeatureQueryResult> GetSelectedFeaturesAsync(CancellationToken cancellationToken) =>
            FeatureQueryResult.CreateFromCore(await _coreReference.GetSelectedFeaturesAsync().AsTask(cancellationToken).ConfigureAwait(false), FeatureTable!);

        /// <summary>
        /// Reset all features to the initial state (e.g., show all features that were hidden by the method "SetFeaturesVisible" or equivalent).
        /// </summary>
        public void ResetFeaturesVisible() => _coreReference.ResetFeaturesVisible();

        /// <summary>
        /// Select a specific feature.
        /// All other features are unselected.
        /// A feature can be considered not selected if:
        /// - It is not found in the provided collection.
        /// - It is found in the provided collection, but is filtered out, such as by a time range, definition expression, or maximum scale.
        /// </summary>
        public void SelectFeature(Feature feature)
        {
            // This one check covers both a null feature and a feature with no core object. Both
            // are reported as an ArgumentNullException on the feature argument, before anything
            // reaches the core layer.
            if (feature?.CoreFeature is null)
            {
                throw new ArgumentNullException(nameof(feature));
            }

            _coreReference.SelectFeature(feature.CoreFeature);
        }

        /// <summary>
        /// Select a list of features.
        /// All other features are unselected.
        /// A feature can be considered not selected if:
        /// - It is not found in the provided collection.
        /// - It is found in the provided collection, but is filtered out, such as by a time range, definition expression, or maximum scale.
        /// </summary>
        public void SelectFeatures(IEnumerable<Feature> features)
        {
            if (features is null)
            {
                throw new ArgumentNullException(nameof(features));
            }

            // The managed sequence is converted into a core array for one call. The using block
            // disposes it when the core call returns or throws, so the array never outlives the
            // call. An empty sequence is passed through unchanged.
            using (var a = features.AsCoreArrayOfFeatures())
            {
                _coreReference.SelectFeatures(a);
            }
        }

        /// <summary>
        /// Select features by specifying query parameters with an option to add to the current selection.
        ///
        /// The features are obtained by performing a <see cref="ArcGISFeatureTable.PopulateFromServiceAsync(QueryParameters, bool, OutFields)"/> on the Service Feature Table
        /// and finding the intersecting features between the result set of the current Annotation Layer and the retrieved intersecting features. This method uses default cancellation token that never cancels the task. Note that the layer selects newly matching features as soon as the table repopulates according to the new query parameters.
        /// A feature can be considered not selected if:
        /// - It is not found in the result set as query is performed on the server.
        /// - It is found in the provided features result set, but is filtered out, such as by a time range, definition expression, or maximum scale.
        /// </summary>
        /// <param name="parameters">The <see cref="Esri.ArcGISRuntime.Data.QueryParameters" /> used to query a <see cref="Esri.ArcGISRuntime.Data.FeatureLayer" /></param>
        /// <param name="mode">Specify the selection mode (e.g. Clear selection and select matched features or Add to existing selection)</param>
        /// <returns>
        /// A FeatureQueryResult object that contains the selected features upon successful completion
        /// of the task. Otherwise, an exception instance is returned.
        /// </returns>
        public Task<FeatureQueryResult> SelectFeaturesAsync(QueryParameters parameters, SelectionMode mode) => SelectFeaturesAsync(parameters, mode, CancellationToken.None);

        /// <summary>
        /// Select features by specifying query parameters with an option to add to the current selection.
        ///
        /// The features are obtained by performing a <see cref="ArcGISFeatureTable.PopulateFromServiceAsync(QueryParameters, bool, OutFields)"/> on the Service Feature Table
        /// and finding the intersecting features between the result set of the current Annotation Layer and the retrieved intersecting features. Note that the layer selects newly matching features as soon as the table repopulates according to the new query parameters.
        /// A feature can be considered not selected if:
        /// - It is not found in the result set as query is performed on the server.
        /// - It is found in the provided collection, but is filtered out, such as by a time range, definition expression, or maximum scale.
        /// </summary>
        /// <param name="parameters">The <see cref="Esri.ArcGISRuntime.Data.QueryParameters" /> used to query a <see cref="Esri.ArcGISRuntime.Data.FeatureLayer" /></param>
        /// <param name="mode">Specify the selection mode (e.g. Clear selection and select matched features or Add to existing selection)</param>
        /// <param name="cancellationToken">The cancellation token instance</param>
        /// <returns>
        /// A FeatureQueryResult object that contains the selected features upon successful completion
        /// of the task. Otherwise, an exception instance is returned.
        /// </returns>
        public async Task<FeatureQueryResult> SelectFeaturesAsync(QueryParameters parameters, SelectionMode mode, CancellationToken cancellationToken)
        {
            // This rejects a null parameters object and one with no core query parameters alike.
            // The check runs before any asynchronous work starts, so the exception is thrown
            // synchronously from the call.
            if (parameters?.CoreQueryParameters is null)
            {
                throw new ArgumentNullException(nameof(parameters));
            }

            // The selection mode is cast by numeric value, so SelectionMode and CoreSelectionMode
            // must keep matching members. FeatureTable is read after the await, and the
            // continuation may run on any thread because of ConfigureAwait(false).
            return FeatureQueryResult.CreateFromCore(await _coreReference.SelectFeaturesAsync(parameters.CoreQueryParameters, (CoreSelectionMode)mode).AsTask(cancellationToken).ConfigureAwait(false), FeatureTable!);
        }

        /// <summary>
        /// Specifiy a feature be visible or not.
        /// SetFeatureVisible applies a rendering change to the Feature; it will not have any effect if called after the Layer has requested and received labels from the service.
        /// Call ResetFeaturesVisible first to reset the Layer (and remove any existing hidden Features), before making changes. 
        /// This method is intended as a performance alternative to setting Layer.DefinitionExpression, and is designed to work in concert with that property.
        /// </summary>
        /// <remarks>
        /// A feature can be considered not visible if:
        /// - It is not found in the provided collection.
        /// - It is found in the provided collection, but is filtered out, such as by a time range, definition expression, or maximum scale.  
        /// </remarks>
        public void SetFeatureVisible(Feature feature, bool visible)
        {
            // This uses the same null rule as SelectFeature: a missing feature or a missing core
            // feature both throw before the core layer is touched.
            if (feature?.CoreFeature is null)
            {
                throw new ArgumentNullException(nameof(feature));
            }

            // No property-change notification is raised here. The visibility state lives only in
            // the core layer and is cleared by ResetFeaturesVisible.
            _coreReference.SetFeatureVisible(feature.CoreFeature, visible);
        }

        /// <summary>
        /// Specifiy a list of features be visible or not.
        /// SetFeaturesVisible applies a rendering change to the Features; it will not have any effect if called after the Layer has requested and received labels from the service.
        /// Call ResetFeaturesVisible first to reset the Layer (and remove any existing hidden Features), before making changes. 
        /// This method is intended as a performance alternative to setting Layer.DefinitionExpression, and is designed to work in concert with that property.
        /// </summary>
        /// <remarks>
        /// A feature can be considered not visible if:
        /// - It is not found in the provided collection.
        /// - It is found in the provided collection, but is filtered out, such as by a time range, definition expression, or maximum scale.  
        /// </remarks>
        public void SetFeaturesVisible(IEnumerable<Feature> features, bool visible)
        {
            if (features is null)
            {
                throw new ArgumentNullException(nameof(features));
            }

            // The same visible value is applied to every feature in the sequence. The converted
            // array is disposed once the core call ends, even when it throws.
            using (var a = features.AsCoreArrayOfFeatures())
            {
                _coreReference.SetFeaturesVisible(a, visible);
            }
        }

        /// <summary>
        /// Unselect a specific feature. 
        /// A feature can be considered not selected if:
        /// - It is not found in the provided collection.
        /// - It is found in the provided collection, but is filtered out, such as by a time range, definition expression, or maximum scale.
        /// </summary>
        public void UnselectFeature(Feature feature)
        {
            // This uses the same null rule as SelectFeature. Features that are not selected are
            // passed to the core layer without a check here.
            if (feature?.CoreFeature is null)
            {
                throw new ArgumentNullException(nameof(feature));
            }

            _coreReference.UnselectFeature(feature.CoreFeature);
        }

        /// <summary>
        /// Unselect a list of features.
        /// A feature can be considered not selected if:
        /// - It is not found in the provided collection.
        /// - It is found in the provided collection, but is filtered out, such as by a time range, definition expression, or maximum scale.        
        /// </summary>
        public void UnselectFeatures(IEnumerable<Feature> features)
        {
            if (features is null)
            {
                throw new ArgumentNullException(nameof(features));
            }

            // The converted array is released by the using block whether or not the core call
            // succeeds.
            using (var a = features.AsCoreArrayOfFeatures())
            {
                _coreReference.UnselectFeatures(a);
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets an expression to display only Features that match a certain SQL query.
        /// </summary>
        /// <remarks>
        /// Set an expression on the DefinitionExpression to improve the performance of the layer's draw method
        /// by limiting the number of features that are drawn and perform better on the server.
        ///
        /// Definitions expressions are set using SQL92 where clause syntax. To get items equal
        /// to a value, the <see cref="DefinitionExpression"/> is set as "NEIGHBORHOOD = 0" The "=" is a 
        /// common SQL operator.
        ///
        /// Other common SQL operators are:
        /// '&lt;&gt;' meaning is not equal to
        /// ',' indicating an item in a list.  
        ///
        /// Expressions can be compound expressions combined with AND or OR and parentheses.
        /// </remarks>
        public string? DefinitionExpression
        {
            get => _coreReference.DefinitionExpression;
            set
            {
                // The core value is set before the notification, so handlers that read
                // DefinitionExpression see the new value. A null value is passed through to the
                // core layer as it is.
                _coreReference.DefinitionExpression = value;
                // This is raised on every set, even when the value does not change.
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the attribute table for this Annotation Layer. This is the attribute table that is populated with the <see cref="ArcGISFeatureTable.PopulateFromServiceAsync(QueryParameters, bool, OutFields)"/>.
        /// </summary>
        /// <remarks>
        /// <para>
        /// An instance of this table can also be obtained from an <see cref="AnnotationSublayer"/> or a <see cref="ServiceAnnotationSubLayer"/> on <see cref="AnnotationSublayer.FeatureTable"/> or <see cref="ServiceAnnotationSubLayer.FeatureTable"/>, respectively.
        /// When constructing an Annotation Layer using this method, the <see cref="Feature"/>, <see cref="Geometry"/>, <see cref="Attributes"/>, and <see cref="Symbol"/> are not populated. You can use either <see cref="ArcGISFeatureTable.PopulateFromServiceAsync(QueryParameters, bool, OutFields)"/> or <see cref="ServiceFeatureTable.QueryAnnotationsAsync(QueryParameters, QueryFeatureFields)"/> on this feature table to populate them.
        ///
        /// When the <see cref="FeatureTable"/> on the Annotation Layer is populated using the <see cref="ArcGISFeatureTable.PopulateFromServiceAsync(QueryParameters, bool, OutFields)"/> method or constructed for an Annotation Sublayer object, only a summary of all the features is fetched from the server. All the attributes of the features are not available. To view all the attributes, call <see cref="ServiceFeatureTable.QueryAnnotationsAsync(QueryParameters, QueryFeatureFields)"/> or <see cref="ServiceAnnotationSubLayer.QueryFeaturesAsync(QueryParameters, QueryFeatureFields)"/> and pass in <see cref="QueryFeatureFields.LoadAll"/> as the <see cref="QueryFeatureFields"/>. Note that this will increase the size of returned payload.
        /// </para>
        /// </remarks>
        public ArcGISFeatureTable? FeatureTable => Esri.ArcGISRuntime.Data.FeatureTable.CreateFromCore(_coreReference.FeatureTable, SynchronizationContext) as ArcGISFeatureTable;

        /// <summary>
        /// Gets the URI that identifies the layer's source on its server.
        /// </summary>
        public Uri Source => RuntimeLazy.Get(ref _lazySource, ref _lazySourceInitialized, _thisLock, _coreReference, c => c.URI.AsRelativeOrAbsoluteUri()!)!;

        /// <summary>
        /// Gets the layer ID of this annotation layer based on the layer ID of the layer inside the source annotation features service.
        /// </summary>
        public long LayerId { get => _coreReference.LayerId; }

        /// <summary>
        /// Gets the reference scale of the annotation layer.
        /// </summary>
        public double ReferenceScale { get => _coreReference.ReferenceScale; }

        /// <summary>
        /// The weight of this layer when used as an additional barrier for another layer's labels.
        /// </summary>
        /// <remarks>
        /// Setting the weight to <see cref="LabelBarrierWeight.None"/> will not make any check for collisions between
        /// labels of this layer and labels or symbols of the previous layers in the same group.
        /// </remarks>
        public LabelBarrierWeight BarrierWeight
        {
            // The core enum value is cast straight to LabelBarrierWeight, so both enums must keep
            // the same numeric values.
            get => (LabelBarrierWeight)_coreReference.BarrierWeight;
            // Unlike DefinitionExpression, setting the barrier weight raises no property-change
            // notification.
            set => _coreReference.BarrierWeight = (CoreLabelBarrierWeight)value;
        }

        #endregion Public Properties       
    }
}
