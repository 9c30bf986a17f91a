using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping.Floor;
using Esri.ArcGISRuntime.Mapping.Popups;
using Esri.ArcGISRuntime.Reduction;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.UI.Editing;
using RuntimeCoreNet.GeneratedWrappers;
using Esri.ArcGISRuntime.Mapping.FeatureForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Mapping
{
	[ContentProperty(nameof(FeatureTable))]
	public partial class FeatureLayer : Layer, IPopupSource, ITimeAware, IFloorAware, ISnapSource, IFeatureFormSource
	{
		/// <summary>
		/// The native layer this wrapper fronts. Every setter writes it first, and each cached
		/// wrapper field below mirrors a value read from it.
		/// </summary>
		private readonly CoreFeatureLayer _coreReference;
		private readonly TimeAwareHandler<CoreFeatureLayer> _timeAwareHandler;
		private RuntimeStringObjectDictionary _unknownJson;
		private RuntimeStringObjectDictionary _unsupportedJson;
		private FeatureTable _featureTable;
		/// <summary>
		/// Each lazy field is paired with a flag because null is a valid cached result. The flag
		/// tells "never read from the core" apart from "read, or set, as null".
		/// </summary>
		private Renderer _lazyRenderer;
		private bool _lazyRendererInitialized;
		private DisplayFilterDefinition _lazyDisplayFilterDefinition;
		private bool _lazyDisplayFilterDefinitionInitialized;
		private FeatureReduction _layerFeatureReduction;
		private bool _layerFeatureReductionInitialized;
		private LayerSceneProperties _sceneProperties;
		private LayerFloorDefinition _lazyFloorDefinition;
		private bool _lazyFloorDefinitionInitialized;
		private PopupDefinition _lazyPopupDefinition;
		private bool _lazyPopupDefinitionInitialized;
		/// <summary>
		/// Built once and never null. It is bound to the layer's SynchronizationContext, so list
		/// change notifications follow that context.
		/// </summary>
		private LabelDefinitionList _lazyLabelDefinitions;
		/// <summary>
		/// Can hold a null cached before load. OnLayerLoaded clears the flag so the definition is
		/// read again from the loaded core.
		/// </summary>
		private FeatureFormDefinition _lazyFeatureFormDefinition;
		private bool _lazyFeatureFormDefinitionInitialized;

		internal CoreFeatureLayer CoreFeatureLayer => _coreReference;

		/// <summary>
		/// Creates an empty FeatureLayer
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use parameterized constructors instead")]
		public FeatureLayer()
			: this(new CoreFeatureLayer(), null)
		{ }

		/// <summary>
		/// Creates a new instance of a FeatureLayer based on a ServiceFeatureTable corresponding to the ArcGIS service with the specified URL. 
		/// </summary>
		/// <param name="featureServiceUri">URL to the ArcGIS service REST endpoint (optionally with query parameters)</param>
		/// <summary>
		/// Creates a layer that shows the features of a table.
		/// </summary>
		public FeatureLayer(FeatureTable featureTable)
			: this(new CoreFeatureLayer((featureTable ?? throw new ArgumentNullException(nameof(featureTable))).CoreFeatureTable), null)
		{
		}

		public FeatureLayer(Uri featureServiceUri)
			: this(new ServiceFeatureTable(featureServiceUri ?? throw new ArgumentNullException(nameof(featureServiceUri))))
		{
		}

		/// <summary>
		/// Wraps the core's table only if it already has one. A layer without a table gets its
		/// wrapper in OnLayerLoaded, using the layer's own context rather than this parameter.
		/// </summary>
		private protected FeatureLayer(CoreFeatureLayer coreLayer, SynchronizationContext context = null)
			: base(coreLayer)
		{
			_coreReference = coreLayer;

			var localTable = _coreReference.FeatureTable;
			if (localTable != null)
			{
				_featureTable = FeatureTable.CreateFromCore(localTable, context);
			}

			_timeAwareHandler = new TimeAwareHandler<CoreFeatureLayer>(_coreReference);
			// The handler reports extent changes from the core. They are forwarded as property and
			// event notifications on this layer.
			_timeAwareHandler.FullTimeExtentChanged += (o, e) => RaiseFullTimeExtentChanged();
		}

		/// <summary>
		/// Null in gives null out; any other core layer gives a FeatureLayer.
		/// </summary>
		[return: NotNullIfNotNull(nameof(coreLayer))]
		internal static FeatureLayer CreateFromCore(CoreFeatureLayer coreLayer, SynchronizationContext context) =>
			coreLayer?.CreateInstanceOwner(c => new FeatureLayer((CoreFeatureLayer)c, context));

		internal override void OnLayerLoaded()
		{
			// Only a successful load refreshes state. Failed or cancelled loads still reach the
			// base call below.
			if (LoadStatus == LoadStatus.Loaded)
			{
				// These values are read straight from the core, so listeners are told to re-read
				// them once loading finishes.
				OnPropertyChangedSyncContext(nameof(SupportsTimeFiltering), nameof(RenderingMode));
				lock (_thisLock)
				{
					// Dropping these caches makes the next access rebuild from the loaded core.
					// Without it, a null FeatureFormDefinition cached before load would be
					// returned forever, because its getter yields null unless the core is Loaded.
					_unknownJson = null;
					_unsupportedJson = null;
					_lazyFeatureFormDefinitionInitialized = false;

					// create FT if not already created by user
					if (_featureTable == null)
					{
						var core = (CoreFeatureLayer)CoreLayer;
						_featureTable = FeatureTable.CreateFromCore(core.FeatureTable, SynchronizationContext);
						OnPropertyChangedSyncContext(nameof(FeatureTable));
					}
				}
			}
			base.OnLayerLoaded();
		}

		/// <summary>
		/// The feature table associated with this layer.
		/// This is a read-only property that is instantiated
		/// on construction of the FeatureLayer with a Service
		/// Feature Table or Geodatabase Feature Table. A
		/// FeatureLayer created with a PortalItem (service feature service)
		/// will receive the ServiceFeatureTable when FeatureLayer.LoadAsync is complete.
		/// </summary>
		public FeatureTable FeatureTable
		{
			get => _featureTable;
			[Obsolete("Set table up front using the constructor")]
			set
			{
				lock (_thisLock)
				{
					// Core and wrapper are swapped under one lock so readers never see a
					// mismatched pair. The change notification is raised after the lock is
					// released.
					_coreReference.FeatureTable = value?.CoreFeatureTable;
					_featureTable = value;
				}
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// The Renderer used to symbolize features in the associated table. 
		/// A feature layer must have a renderer. A default Renderer is set on the layer based
		/// on input feature table. If an associated layer exists on the ArcGIS Portal
		/// item then that renderer will be applied to the layer.
		/// </summary>
		public Renderer Renderer
		{
			// Wrapped from the core on first read, then cached. A null set through the setter is
			// cached as well and not re-read from the core.
			get => RuntimeLazy.Get(ref _lazyRenderer, ref _lazyRendererInitialized, _thisLock,
					_coreReference, c => Renderer.CreateFromCore(c.Renderer));
			set
			{
				lock (_thisLock)
				{
					_coreReference.Renderer = value != null ? value.CoreRenderer : null;
					_lazyRenderer = value;
					_lazyRendererInitialized = true;
				}
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Filter to limit the visibility of the features in the layer.
		/// </summary>
		/// <seealso cref="DefinitionExpression" />
		public string DefinitionExpression
		{
			get => _coreReference.DefinitionExpression;
			set
			{
				_coreReference.DefinitionExpression = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Gets or sets the definition used to filter which features are displayed.
		/// </summary>
		/// <seealso cref="DefinitionExpression" />
		public DisplayFilterDefinition DisplayFilterDefinition
		{
			get
			{
				return RuntimeLazy.Get(ref _lazyDisplayFilterDefinition, ref _lazyDisplayFilterDefinitionInitialized, _thisLock,
					CoreFeatureLayer, c => DisplayFilterDefinition.CreateFromCore(c.DisplayFilterDefinition));
			}
			set
			{
				lock (_thisLock)
				{
					CoreFeatureLayer.DisplayFilterDefinition = value?.CoreDisplayFilterDefinition;
					_lazyDisplayFilterDefinition = value;
					_lazyDisplayFilterDefinitionInitialized = true;
				}
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// If True, features from this layer will be labeled if they meet
		/// the criteria in the <see cref="Esri.ArcGISRuntime.Mapping.LabelDefinitionList">LabelDefinitions</see>.
		/// </summary>
		public bool LabelsEnabled
		{
			get => _coreReference.LabelsEnabled;
			set
			{
				_coreReference.LabelsEnabled = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Specifies how often the features in the layer should be refreshed.
		/// The value determines the interval between successive refreshes.
		/// </summary>
		public TimeSpan RefreshInterval
		{
			// The core keeps whole milliseconds, so 1.5 s round-trips as 1500 ms.
			get => TimeSpan.FromMilliseconds(_coreReference.RefreshInterval);
			set
			{
				// Zero is accepted; only negative spans are rejected.
				if (value.Ticks < 0)
				{
					throw new ArgumentOutOfRangeException(nameof(RefreshInterval));
				}
				// The cast truncates toward zero, so 2.7 ms is stored as 2 and 0.9 ms as 0.
				_coreReference.RefreshInterval = (long)value.TotalMilliseconds;
			}
		}

		/// <summary>
		/// Built on first access and cached until the layer loads, when OnLayerLoaded discards it.
		/// </summary>
		[Obsolete("To get any unrecognized JSON values, parse the result of Map.ToJson()")]
		public IReadOnlyDictionary<string, object> UnknownJson =>
			RuntimeLazy.GetNonNull(ref _unknownJson, _thisLock, _coreReference,
				c => new RuntimeStringObjectDictionary(c.UnknownJSON, true));

#nullable restore

		[Obsolete("To get any unrecognized JSON values, parse the result of Map.ToJson()")]
		public IReadOnlyDictionary<string, object> UnsupportedJson =>
			RuntimeLazy.GetNonNull(ref _unsupportedJson, _thisLock, _coreReference,
				c => new RuntimeStringObjectDictionary(c.UnsupportedJSON, true));

#nullable restore

		/// <summary>
		/// Gets or sets the <see cref="Esri.ArcGISRuntime.Mapping.FeatureRenderingMode">rendering mode</see>.
		/// </summary>
		public FeatureRenderingMode RenderingMode
		{
			get => (FeatureRenderingMode)_coreReference.RenderingMode;
			set
			{
				_coreReference.RenderingMode = (CoreFeatureRenderingMode)value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// This <see cref="Esri.ArcGISRuntime.Reduction.FeatureReduction">FeatureReduction</see> object provides the instructions on how to reduce features in the <see cref="Esri.ArcGISRuntime.Mapping.Map">Map</see>.
		/// Feature reduction is disabled if this object is null.
		/// </summary>
		public FeatureReduction FeatureReduction
		{
			get => RuntimeLazy.Get(ref _layerFeatureReduction, ref _layerFeatureReductionInitialized, _thisLock,
					_coreReference, c => FeatureReduction.CreateFromCore(c.FeatureReduction));
			set
			{
				lock (_thisLock)
				{
					CoreFeatureLayer.FeatureReduction = value != null ? value.CoreFeatureReduction : null;
					_layerFeatureReduction = value;
					_layerFeatureReductionInitialized = true;
				}
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// When the layer is loaded in a Scene view on a globe, this can be used to specify elevation and visibility filters for 2D and 3D feature layers. See the <see cref="LayerSceneProperties">SceneProperties</see> class.
		/// </summary>
		public LayerSceneProperties SceneProperties
		{
			// Never null. The getter always builds a wrapper, and the setter rejects null.
			get => RuntimeLazy.GetNonNull(ref _sceneProperties, _thisLock, _coreReference,
					c => LayerSceneProperties.CreateFromCore(c.SceneProperties));
			set
			{
				lock (_thisLock)
				{
					var core = CoreFeatureLayer;
					var core2 = value?.CoreLayerSceneProperties;
					// A value whose core object is null is also rejected. The throw comes before
					// either field is written, so the previous properties stay in place.
					core.SceneProperties = core2 ?? throw new ArgumentNullException(nameof(value));
					_sceneProperties = value;
				}
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether symbols for features in the feature layer should change size depending on the current view scale of the Map.
		/// </summary>
		/// <remarks>
		/// If set to <see langword="false"/>, feature symbols do not change size with scale. If set to
		/// <see langword="true"/>, feature symbols increase or decrease in size based on the current view
		/// scale of the map. Because this property can lead to
		/// inconsistent rendering results between a <see cref="Esri.ArcGISRuntime.Mapping.Map">Map</see> and
		/// a <see cref="Esri.ArcGISRuntime.Mapping.Scene">Scene</see>, it is best practice to use
		/// <see cref="FeatureLayer.SceneProperties">LayerSceneProperties</see> instead.
		/// </remarks>
		public bool ScaleSymbols
		{
			get => _coreReference.ScaleSymbols;
			set
			{
				_coreReference.ScaleSymbols = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this feature layer uses feature or vector tiling.
		/// </summary>
		/// <remarks>
		/// Setting this property to <see cref="Esri.ArcGISRuntime.Mapping.FeatureTilingMode.Disabled"/>
		/// fetches all features from the <see cref="Esri.ArcGISRuntime.Data.FeatureTable">FeatureTable</see>
		/// and draws all of them.
		/// </remarks>
		public FeatureTilingMode TilingMode
		{
			get => (FeatureTilingMode)_coreReference.TilingMode;
			set
			{
				_coreReference.TilingMode = (CoreFeatureTilingMode)value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="Esri.ArcGISRuntime.Mapping.Floor.LayerFloorDefinition">floor definition</see> for the <see cref="FeatureLayer">feature layer</see>.
		/// </summary>
		/// <remarks>
		/// If the floor definition's <see cref="Esri.ArcGISRuntime.Mapping.Floor.LayerFloorDefinition.IsFloorAware">IsFloorAware</see> property is
		/// <see langword="true"/> then the layer has floor filters and responds to changes to Map's
		/// <see cref="Esri.ArcGISRuntime.Mapping.Map.FloorFilters"/> property.
		/// </remarks>
		public LayerFloorDefinition? FloorDefinition
		{
			// Null is a legal value here. The flag pattern keeps an explicit null from being
			// re-read from the core.
			get => RuntimeLazy.Get(ref _lazyFloorDefinition, ref _lazyFloorDefinitionInitialized, _thisLock, _coreReference,
					c => LayerFloorDefinition.CreateFromCore(c.FloorDefinition));
			set
			{
				lock (_thisLock)
				{
					_coreReference.FloorDefinition = value?.CoreDefinition;
					_lazyFloorDefinition = value;
					_lazyFloorDefinitionInitialized = true;
				}
				OnPropertyChanged();
			}
		}

#nullable enable

		public bool IsPopupEnabled
		{
			get => _coreReference.IsPopupEnabled;
			set
			{
				_coreReference.IsPopupEnabled = value;
				OnPropertyChanged();
			}
		}

		public PopupDefinition? PopupDefinition
		{
			get => RuntimeLazy.Get(ref _lazyPopupDefinition, ref _lazyPopupDefinitionInitialized, _thisLock,
				_coreReference, c => PopupDefinition.CreateFromCore(c.PopupDefinition));
			set
			{
				lock (_thisLock)
				{
					_coreReference.PopupDefinition = value?.CorePopupDefinition;
					_lazyPopupDefinition = value;
					_lazyPopupDefinitionInitialized = true;
				}
				// Runs outside the layer lock and only when a table exists, after the layer's own
				// definition has changed.
				FeatureTable?.RefreshPopup();
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Forgets the cached wrapper, so the next PopupDefinition read wraps whatever definition
		/// the core holds then.
		/// </summary>
		internal void RefreshPopup()
		{
			lock (_thisLock)
			{
				_lazyPopupDefinition = null;
				_lazyPopupDefinitionInitialized = false;
			}
		}

		public async Task<FeatureQueryResult> GetSelectedFeaturesAsync()
		{
			// The result is paired with the FeatureTable current when the await finishes.
			// ConfigureAwait(false) means that continuation may run off the caller's context.
			return FeatureQueryResult.CreateFromCore(await _coreReference.GetSelectedFeaturesAsync().AsTask().ConfigureAwait(false), FeatureTable);
		}

		/// <summary>
		/// Clears the selection of all features in the layer.
		/// </summary>
		public void ClearSelection()
		{
			_coreReference.ClearSelection();
		}

		/// <summary>
		/// Clears all filters of showing features.
		/// </summary>
		public void ResetFeaturesVisible()
		{
			_coreReference.ResetFeaturesVisible();
		}

		public void ResetRenderer()
		{
			lock (_thisLock)
			{
				// The core picks its own renderer again. The cache is cleared so the getter wraps
				// that renderer instead of returning the replaced one.
				_coreReference.ResetRenderer();
				_lazyRenderer = null;
				_lazyRendererInitialized = false;
			}
			OnPropertyChanged(nameof(Renderer));
		}

		/// <summary>
		/// Selects a specified feature in the <see cref="Esri.ArcGISRuntime.Mapping.FeatureLayer">FeatureLayer</see>. 
		/// </summary>
		/// <param name="feature">The feature to select.</param>
		/// <seealso cref="Esri.ArcGISRuntime.Mapping.FeatureLayer.GetSelectedFeaturesAsync" />
		/// <seealso cref="Esri.ArcGISRuntime.Mapping.FeatureLayer.SelectFeaturesAsync(Esri.ArcGISRuntime.Data.QueryParameters,Esri.ArcGISRuntime.Mapping.SelectionMode)" />
		public void SelectFeature(Feature feature)
		{
			var core = _coreReference;
			// A null feature and a feature without a core object both raise ArgumentNullException.
			var coreFeature = feature?.CoreFeature;
			if (coreFeature == null)
				throw new ArgumentNullException(nameof(feature));
			core.SelectFeature(coreFeature);
		}

		/// <summary>
		/// Selects the specified features in the <see cref="Esri.ArcGISRuntime.Mapping.FeatureLayer">FeatureLayer</see>.
		/// </summary>
		/// <param name="features">The collection of features to select from the FeatureLayer.</param>
		/// <seealso cref="Esri.ArcGISRuntime.Mapping.FeatureLayer.GetSelectedFeaturesAsync" />
		/// <seealso cref="Esri.ArcGISRuntime.Mapping.FeatureLayer.SelectFeaturesAsync(Esri.ArcGISRuntime.Data.QueryParameters,Esri.ArcGISRuntime.Mapping.SelectionMode)" />
		public void SelectFeatures(IEnumerable<Feature> features)
		{
			if (features == null)
				throw new ArgumentNullException(nameof(features));
			// The native vector is disposed even if the core call throws. An empty sequence is
			// passed through unchanged.
			using (var coreVector = features.AsCoreVectorOfFeatures())
			{
				_coreReference.SelectFeatures(coreVector);
			}
		}

		/// <summary>
		/// Selects features in the layer using a QueryParameters and optionally clears any previously selected features.
		/// </summary>
		/// <param name="parameters">QueryParameters specifying the selection criteria.</param>
		/// <param name="mode">Determines whether the selected features replace the currently selected set or added to them.</param>
		public Task<FeatureQueryResult> SelectFeaturesAsync(QueryParameters parameters, SelectionMode mode)
		{
			return SelectFeaturesInternal(parameters, mode, CancellationToken.None);
		}

		/// <summary>
		/// Selects features in the layer using a QueryParameters and optionally clears any previously selected features.
		/// </summary>
		/// <param name="parameters">QueryParameters specifying the selection criteria.</param>
		/// <param name="mode">Determines whether the selected features replace the currently selected set or added to them.</param>
		/// <param name="cancellationToken">A <see cref="T:System.Threading.CancellationToken">cancellationToken</see> to cancel the asynchronous operation.</param>
		public Task<FeatureQueryResult> SelectFeaturesAsync(QueryParameters parameters, SelectionMode mode, CancellationToken cancellationToken)
		{
			return SelectFeaturesInternal(parameters, mode, cancellationToken);
		}

		private async Task<FeatureQueryResult> SelectFeaturesInternal(QueryParameters parameters, SelectionMode mode,
			CancellationToken cancellationToken)
		{
			var coreReference = _coreReference;
			// Because this method is async, a null argument does not throw at the call site. It
			// surfaces as a faulted task when awaited.
			var paramsInternal = parameters?.CoreQueryParameters;
			if (paramsInternal == null)
				throw new ArgumentNullException(nameof(parameters));
			// The mode is cast by numeric value, so SelectionMode and CoreSelectionMode must keep
			// matching values. The token cancels only the wait, through AsTask.
			return FeatureQueryResult.CreateFromCore(await coreReference.SelectFeatures(paramsInternal, (CoreSelectionMode)mode)
				.AsTask(cancellationToken).ConfigureAwait(false), FeatureTable);
		}

		/// <summary>
		/// Sets the visibility of an individual feature.
		/// </summary>
		/// <param name="feature">The feature to set the visibility on</param>
		/// <param name="visible">If the feature should be visible</param>
		public void SetFeatureVisible(Feature feature, bool visible)
		{
			_coreReference.SetFeatureVisible(feature.CoreFeature, visible);
		}

		/// <summary>
		/// Sets the visibility of a collection of features.
		/// </summary>
		/// <param name="features">The features to set the visibility on</param>
		/// <param name="visible">If the feature should be visible</param>
		public void SetFeaturesVisible(IEnumerable<Feature> features, bool visible)
		{
			if (features == null)
				throw new ArgumentNullException(nameof(features));
			using (var coreVector = features.AsCoreVectorOfFeatures())
			{
				_coreReference.SetFeaturesVisible(coreVector, visible);
			}
		}

		/// <summary>
		/// Undoes the effect of calling <see cref="SelectFeature"/> for a specified feature.
		/// </summary>
		/// <param name="feature">The Feature to unselect.</param>
		public void UnselectFeature(Feature feature)
		{
			var core = _coreReference;
			var coreFeature = feature?.CoreFeature;
			if (coreFeature == null)
				throw new ArgumentNullException(nameof(feature));
			core.UnselectFeature(coreFeature);
		}

		/// <summary>
		/// Undoes the effect of calling <see cref="SelectFeatures"/> for a set of features.
		/// </summary>
		/// <param name="features">A collection of features to unselect.</param>
		public void UnselectFeatures(IEnumerable<Feature> features)
		{
			if (features == null)
				throw new ArgumentNullException(nameof(features));
			using (var coreVector = features.AsCoreVectorOfFeatures())
			{
				_coreReference.UnselectFeatures(coreVector);
			}
		}

		/// <summary>
		/// The definitions for labels to add to this layer. 
		/// </summary>
		/// <seealso cref="Esri.ArcGISRuntime.Mapping.LabelDefinition">LabelDefinition</seealso>
		public IList<LabelDefinition> LabelDefinitions =>
			RuntimeLazy.GetNonNull(ref _lazyLabelDefinitions, _thisLock, _coreReference,
				c => new LabelDefinitionList(c.LabelDefinitions, SynchronizationContext, false));

#nullable restore

#nullable enable

		/// <summary>
		/// The feature form definition provides questionnaire information that can be used to update geodatabase features. This includes descriptions of the fields, their editability, and grouping.
		/// </summary>
		/// <remarks>
		/// If <see langword="null"/>, there is no configured form, or it could not be parsed.
		/// </remarks>
		public FeatureFormDefinition FeatureFormDefinition =>
			RuntimeLazy.Get(ref _lazyFeatureFormDefinition, ref _lazyFeatureFormDefinitionInitialized, _thisLock, _coreReference,
				c => c.LoadStatus == CoreLoadStatus.Loaded ? FeatureFormDefinition.CreateFromCore(c.FeatureFormDefinition) : null);

#nullable restore

		#region ITimeAware

		/// <summary>
		/// Gets the time extent over which the data in this <see cref="Layer"/> exists.
		/// </summary>
		public TimeExtent FullTimeExtent => _timeAwareHandler.FullTimeExtent;

		/// <summary>
		/// Used to enable or disable time filtering on this <see cref="Layer"/>.
		/// Associating a Layer with a Map that has set a TimeExtent will filter the data to display.
		/// This setting is only relevant if SupportsTimeFiltering is true.
		/// </summary>
		public bool IsTimeFilteringEnabled
		{
			get => _timeAwareHandler.IsTimeFilteringEnabled;
			set
			{
				_timeAwareHandler.IsTimeFilteringEnabled = value;
				OnPropertyChanged(nameof(IsTimeFilteringEnabled));
			}
		}

		/// <summary>
		/// Gets if this <see cref="Layer"/> supports time filtering.
		/// </summary>
		public bool SupportsTimeFiltering => _timeAwareHandler.SupportsTimeFiltering;

		/// <summary>
		/// Gets the time interval over which the data in this layer is supposed to be updated.
		/// </summary>
		public TimeValue TimeInterval => _timeAwareHandler.TimeInterval;

		/// <summary>
		/// Time offset applied to the data in this layer.
		/// </summary>
		/// <remarks>
		/// The time offset changes the period for which the display is filtered.
		/// e.g. for a layer that uses a non-null, non-moving Map.TimeExtent of (1/2019 - 2/2019), 
		/// setting the TimeOffset to a positive 5 Months would change that to (6/2019 - 7/2019).
		/// </remarks>
		public TimeValue TimeOffset
		{
			get => _timeAwareHandler.TimeOffset;
			set
			{
				_timeAwareHandler.TimeOffset = value;
				OnPropertyChanged(nameof(TimeOffset));
			}
		}

		/// <summary>
		/// Occurs when the FullTimeExtent changed
		/// </summary>
		public event EventHandler FullTimeExtentChanged;

		private void RaiseFullTimeExtentChanged()
		{
			// TimeInterval comes from the same handler as FullTimeExtent, so both are refreshed
			// together. The event below is raised on whichever thread reports the change.
			OnPropertyChangedSyncContext(nameof(FullTimeExtent), nameof(TimeInterval));
			FullTimeExtentChanged?.Invoke(this, EventArgs.Empty);
		}

		#endregion ITimeAware
	}
}
