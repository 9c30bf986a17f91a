/*
 * Wraps a native scene layer, exposing placement, altitude, key, floor, renderer and polygon
 * filter settings, with feature visibility and selection methods that turn .NET features into
 * native ones. The source, feature table, floor definition, renderer and polygon filter are built
 * from the native layer on first read and kept in fields guarded by _thisLock; their setters write
 * the native object and update the kept value under the same lock so the getter returns the
 * instance that was set. After loading, OnLayerLoaded runs the base handler and then reports that
 * DataType may have changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping.Floor;
using Esri.ArcGISRuntime.Symbology;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    public sealed class ArcGISSceneLayer : Layer, IApiKeyResource, IFloorAware
    {
        private readonly CoreArcGISSceneLayer _coreReference;
        private Uri? _lazySource;
        private bool _lazySourceInitialized;
        private FeatureTable? _lazyTable;
        private bool _lazyTableInitialized;
        private LayerFloorDefinition? _lazyFloorDefinition;
        private bool _lazyFloorDefinitionInitialized;
        private Renderer? _lazyRenderer;
        private bool _lazyRendererInitialized;
        private bool _lazyPolygonFilterInitialized;
        private SceneLayerPolygonFilter? _lazyPolygonFilter;
        /// <summary>
        /// Casts the base CoreLayer each time; it is the same object as _coreReference.
        /// </summary>
        private CoreArcGISSceneLayer CoreArcGISSceneLayer => (CoreArcGISSceneLayer)CoreLayer;

        #region Public API Surface

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Set the URI source using the constructor")]
        public ArcGISSceneLayer()
            : this(new CoreArcGISSceneLayer())
        {
        }

        /// <summary>
        /// A null source throws before any native layer is created.
        /// </summary>
        public ArcGISSceneLayer(Uri source)
            : this(new CoreArcGISSceneLayer(source?.ToUrlOrPath() ?? throw new ArgumentNullException(nameof(source))))
        {
            // Seeds the cache so Source returns this exact Uri rather than one rebuilt from the
            // native URI string.
            _lazySource = source;
            _lazySourceInitialized = true;
        }
        #endregion

        /// <summary>
        /// The only constructor that takes a native layer; the public ones create a new native
        /// layer and pass it here.
        /// </summary>
        private ArcGISSceneLayer(CoreArcGISSceneLayer coreLayer) : base(coreLayer)
        {
            _coreReference = coreLayer;
        }

        [return: NotNullIfNotNull("coreLayer")]
        internal static ArcGISSceneLayer? CreateFromCore(CoreArcGISSceneLayer? coreLayer)
        {
            // Null in gives null out; otherwise CreateInstanceOwner is given the lambda that
            // builds the wrapper.
            return coreLayer?.CreateInstanceOwner(c => new ArcGISSceneLayer((CoreArcGISSceneLayer)c));
        }

        #region SDK Patterns

        internal override void OnLayerLoaded()
        {
            // The base runs first, then DataType is announced because the native data type is read
            // from the loaded layer.
            base.OnLayerLoaded();

            OnPropertyChangedSyncContext(nameof(DataType));
        }

        #endregion

        #region Public API
        public SceneLayerDataType DataType => (SceneLayerDataType)CoreArcGISSceneLayer.DataType;

        #region Properties
        public Uri? Source
        {
            // A null native URI gives null; otherwise the string becomes a relative or absolute
            // Uri.
            get => RuntimeLazy.Get(ref _lazySource, ref _lazySourceInitialized, _thisLock, _coreReference, c => c.URI?.AsRelativeOrAbsoluteUri());
            [Obsolete("Set source up front using the constructor")]
            [param: DisallowNull]
            set
            {
                lock (_thisLock)
                {
                    // Null throws before the native layer or the cache changes.
                    _coreReference.URI = value?.ToUrlOrPath() ?? throw new ArgumentNullException(nameof(value));
                    _lazySource = value;
                    _lazySourceInitialized = true;
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Returns null before loading. The table is created with the layer's
        /// SynchronizationContext.
        /// </summary>
        public FeatureTable? FeatureTable => LoadStatus == LoadStatus.Loaded ? RuntimeLazy.Get(ref _lazyTable, ref _lazyTableInitialized, _thisLock, CoreArcGISSceneLayer, c => FeatureTable.CreateFromCore(c.FeatureTable, SynchronizationContext)) : null;

        public SurfacePlacement SurfacePlacement
        {
            // Enums are converted by numeric value in both directions.
            get => (SurfacePlacement)CoreArcGISSceneLayer.SurfacePlacement;
            set
            {
                CoreArcGISSceneLayer.SurfacePlacement = (CoreSurfacePlacement)value;
                OnPropertyChanged();
            }
        }

        public double AltitudeOffset
        {
            get => _coreReference.AltitudeOffset;
            set
            {
                _coreReference.AltitudeOffset = value;
                OnPropertyChanged();
            }
        }

        public string? ApiKey
        {
            get => _coreReference.APIKey;
            set
            {
                // Null is stored as an empty string, so the getter may return empty where null was
                // set.
                _coreReference.APIKey = value ?? string.Empty;
                OnPropertyChanged();
            }
        }

        public LayerFloorDefinition? FloorDefinition
        {
            // Built from the native floor definition on first read; a null result is kept thanks
            // to the flag.
            get => RuntimeLazy.Get(ref _lazyFloorDefinition, ref _lazyFloorDefinitionInitialized, _thisLock, _coreReference, c => LayerFloorDefinition.CreateFromCore(c.FloorDefinition));
            set
            {
                lock (_thisLock)
                {
                    // Setting null clears the native floor definition and caches null.
                    _coreReference.FloorDefinition = value?.CoreDefinition;
                    _lazyFloorDefinition = value;
                    _lazyFloorDefinitionInitialized = true;
                }
                OnPropertyChanged();
            }
        }

        public bool LabelsEnabled
        {
            get => _coreReference.LabelsEnabled;
            // Reads and writes the native layer directly, with no caching and no change
            // notification.
            set => _coreReference.LabelsEnabled = value;
        }

        public Renderer? Renderer
        {
            get => RuntimeLazy.Get(ref _lazyRenderer, ref _lazyRendererInitialized, _thisLock, _coreReference, c => Renderer.CreateFromCore(c.Renderer));
            set
            {
                lock (_thisLock)
                {
                    // The native renderer and the kept wrapper are updated together under the lock
                    // so a concurrent getter sees one or the other, not a mix.
                    _coreReference.Renderer = value?.CoreRenderer;
                    _lazyRenderer = value;
                    _lazyRendererInitialized = true;
                }
                OnPropertyChanged();
            }
        }

        public SceneLayerPolygonFilter? PolygonFilter
        {
            get => RuntimeLazy.Get(ref _lazyPolygonFilter, ref _lazyPolygonFilterInitialized, _thisLock, _coreReference, c => SceneLayerPolygonFilter.CreateFromCore(c.PolygonFilter));
            set
            {
                lock (_thisLock)
                {
                    // Setting null clears the native filter; the value is kept so the getter
                    // returns the same instance.
                    _coreReference.PolygonFilter = value?.CoreReference;
                    _lazyPolygonFilter = value;
                    _lazyPolygonFilterInitialized = true;
                }
            }
        }
        #endregion

        #region Public Methods

        public void SetFeatureVisible(Feature feature, bool visible)
        {
            // A null feature throws before the native layer is called.
            _coreReference.SetFeatureVisible(feature?.CoreFeature ?? throw new ArgumentNullException(nameof(feature)), visible);
        }

        public void SetFeaturesVisible(IEnumerable<Feature> features, bool visible)
        {
            // The features are converted to a native vector first; a null sequence throws instead.
            _coreReference.SetFeaturesVisible((features?.AsCoreVectorOfFeatures()) ?? throw new ArgumentNullException(nameof(features)), visible);
        }

        public void ResetFeaturesVisible()
        {
            // Clears visibility set through SetFeatureVisible or SetFeaturesVisible.
            _coreReference.ResetFeaturesVisible();
        }

        public void ClearSelection()
        {
            CoreArcGISSceneLayer.ClearSelection();
        }
        #endregion

        #region Public Async Methods

        public async Task<IEnumerable<Feature>> GetSelectedFeaturesAsync()
        {
            // The await does not return to the caller's context, and the result is wrapped with
            // FeatureTable, which is null if the layer is not loaded.
            return Data.FeatureQueryResult.CreateFromCore(await CoreArcGISSceneLayer.GetSelectedFeaturesAsync().AsTask().ConfigureAwait(false), FeatureTable);
        }

        #endregion

        public void SelectFeature(Feature feature)
        {
            // A null feature throws before anything is selected.
            CoreArcGISSceneLayer.SelectFeature(feature?.CoreFeature ?? throw new ArgumentNullException(nameof(feature)));
        }

        public void SelectFeatures(IEnumerable<Feature> features)
        {
            // The sequence is converted to a native vector; null throws.
            CoreArcGISSceneLayer.SelectFeatures((features?.AsCoreVectorOfFeatures()) ?? throw new ArgumentNullException(nameof(features)));
        }

        public void UnselectFeature(Feature feature)
        {
            // A null feature throws before anything is unselected.
            CoreArcGISSceneLayer.UnselectFeature(feature?.CoreFeature ?? throw new ArgumentNullException(nameof(feature)));
        }

        public void UnselectFeatures(IEnumerable<Feature> features)
        {
            // The sequence is converted to a native vector; null throws.
            CoreArcGISSceneLayer.UnselectFeatures((features?.AsCoreVectorOfFeatures()) ?? throw new ArgumentNullException(nameof(features)));
        }

        #endregion
    }
}
