using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Esri.ArcGISRuntime.Controls;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Layer class for displaying S57 cells usually used to represent nautical charts.
    /// </summary>
    public class HydrographicS57Layer : Layer
    {
        private bool _hasValidSpatialReference;
        private double? _referenceScale;

        private WeakEventListener<HydrographicS57Layer, object, PropertyChangedEventArgs>
            _displayPropertiesPropertyChangedWeakEventListener;

        /// <summary>
        /// Constructor
        /// </summary>
        public HydrographicS57Layer()
        {
            ArcGISRuntimeEnvironment.Initialize();
        }

        /// <summary>
        /// Identifies a <see cref="HydrographicS57Layer"/>'s ReferenceScale dependency property.
        /// </summary>
        public static readonly DependencyProperty ReferenceScaleProperty =
            DependencyProperty.Register("ReferenceScale", typeof (double?), typeof (HydrographicS57Layer),
                new PropertyMetadata(null, OnReferenceScalePropertyChanged));

        /// <summary>
        /// Gets the S57Cell associated with this Hydrographic Layer when attached to a MapView
        /// </summary>
        /// <param name="mapView"></param>
        /// <returns></returns>
        public async Task<S57Cell> GetCellAsync(MapView mapView)
        {
            // Waits for this layer to load in the given map view before the core layer wrapper is
            // read, so the wrapper's cell is available.
            var loadResults = await mapView.LayersLoadedAsync(new[] {this});
            var loadResult = loadResults.First();
            // A failed load is rethrown with the load error as the inner exception instead of
            // returning a cell.
            if (loadResult.LoadError != null)
            {
                throw new InvalidOperationException(
                    "S57Cell for the HyrdographicS57Layer could not be obtained because layer load failed for the MapView - see InnerException for details.",
                    loadResult.LoadError);
            }

            var layer = (CoreS57LayerWrapper) GetCoreLayerWrapper(mapView);
            return layer.Cell;
        }

        /// <summary>
        /// Reference scale used to draw this layer. Read/Write.
        /// </summary>
        public double? ReferenceScale
        {
            get { return (double?) GetValue(ReferenceScaleProperty); }
            set { SetValue(ReferenceScaleProperty, value); }
        }

        private static void OnReferenceScalePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var hl = d as HydrographicS57Layer;

            // The new value is cached even when no valid spatial reference exists yet, so it is
            // kept as the layer's current value.
            hl._referenceScale = (double?) e.NewValue;

            // Without a valid spatial reference the core layers are not updated and only the
            // cached value changes.
            if (hl._hasValidSpatialReference)
            {
                // A null ReferenceScale means the core layer's default scale; 0.0 is passed only
                // as a placeholder alongside the default flag.
                var useDefaultScale = !hl._referenceScale.HasValue;
                var referenceScale = hl._referenceScale.HasValue ? hl._referenceScale.Value : 0.0d;
                // ReSharper disable once PossibleInvalidCastException
                foreach (
                    var clw in hl.CoreLayerWrappers.Select(clw => clw.Layer).Cast<CoreS57Layer>())
                {
                    clw.SetReferenceScale(referenceScale, useDefaultScale);
                }
            }
        }

        #region Path Property

        /// <summary>
        /// Identifies a <see cref="HydrographicS57Layer"/>'s Path dependency property.
        /// </summary>
        public static readonly DependencyProperty PathProperty =
            DependencyProperty.Register("Path", typeof (string), typeof (HydrographicS57Layer), null);

        #endregion

        /// <summary>
        /// S57 Cell path relative to ArcGISRuntimeESDefault base S57 ENC directory. Read/Write.
        /// </summary>
        public string Path
        {
            get { return (string) GetValue(PathProperty); }
            set { SetValue(PathProperty, value); }
        }

        /// <summary>
        /// Expands Path with full file path prefix if path is a relative path. Read-only.
        /// </summary>
        internal string FullPath
        {
            get { return FileUtils.MakeFullPath(Path); }
        }

        /// <summary>
        /// Hides the base property so callers here get the S57 wrapper type directly; every core
        /// layer of this layer is assumed to be a CoreS57LayerWrapper.
        /// </summary>
        private new IEnumerable<CoreS57LayerWrapper> CoreLayerWrappers
        {
            get { return base.CoreLayerWrappers.Cast<CoreS57LayerWrapper>(); }
        }

        //EXTENSIONS OPERATIONS

        ///<summary>
        /// Query the hydrographic layer with a Point geometry. 
        ///</summary>
        /// <param name="mapView">The mapview to perform the query.</param>
        /// <param name="screenPoint">Screen Point.</param>
        /// <param name="maxHits">Maximum number of features to return.</param>
        /// <param name="pixelTolerance">Pixel tollerance around the input point</param>
        /// <returns>A list of Features.</returns>
        public Task<IList<S57FeatureObject>> HitTestAsync(MapView mapView, Point screenPoint, int maxHits,
            int pixelTolerance = 1)
        {
            // The square is centred on the point and spans twice the tolerance per side; with the
            // default tolerance of 1 at (100, 50) it covers 99..101 by 49..51 in screen pixels.
            var screenRect = new Rect(screenPoint.X - pixelTolerance, screenPoint.Y - pixelTolerance,
                pixelTolerance*2, pixelTolerance*2);

            return HitTestAsync(mapView, screenRect, maxHits);
        }

        ///<summary>
        /// Query the hydrographic layer with a screen rectangle. 
        ///</summary>
        /// <param name="mapView">The mapview to perform the query.</param>
        /// <param name="screenRect">Screen Rectangle.</param>
        /// <param name="maxHits">Maximum number of objects being hit that should be returned.</param>
        /// <returns>A List of Features.</returns>
        public async Task<IList<S57FeatureObject>> HitTestAsync(MapView mapView, Rect screenRect, int maxHits)
        {
            var coreLayer = (CoreS57Layer) GetCoreLayer(mapView);
            var env = new CoreEnvelope2D();
            // Screen coordinates go to the core hit test as is; the Y maximum is the top plus the
            // height, so Y grows downwards as on screen.
            env.XMin = screenRect.X*1.0;
            env.YMin = screenRect.Y*1.0;
            env.XMax = env.XMin + screenRect.Width*1.0;
            env.YMax = env.YMin + screenRect.Height*1.0;

            // The hit test runs on the thread pool to keep the caller's thread free.
            var outputSR = mapView.SpatialReference;
            var result = await Task.Run(()=>HitTestInternal(coreLayer, outputSR, env, maxHits));
            return result;
        }

        ///<summary>
        /// Query the hydrographic layer with a Geometry. 
        ///</summary>
        /// <param name="mapView">The mapview to perform the search</param>
        /// <param name="inputGeometry">Input Geometry.</param>
        /// <returns>A List of Features.</returns>
        public Task<IList<S57FeatureObject>> SearchAsync(MapView mapView, Geometry.Geometry inputGeometry)
        {
            return SearchAsync(mapView, inputGeometry, 0.0d, null);
        }

        /// <summary>
        /// Query the hydrographic layer with a Geometry and a buffer distance.
        /// </summary>
        /// <param name="mapView">The mapview to perform the search</param>
        /// <param name="inputGeometry">An input geometry</param>
        /// <param name="bufferDistance">The buffer distance around the input geometry as a double in the units the layer is being displayed in.</param>
        /// <returns></returns>
        public Task<IList<S57FeatureObject>> SearchAsync(MapView mapView, Geometry.Geometry inputGeometry,
            double bufferDistance)
        {
            return SearchAsync(mapView, inputGeometry, bufferDistance, null);
        }

        ///<summary>
        /// Query the hydrographic layer with a Geometry and a buffer distance, filtered by object name.
        ///</summary>
        /// <param name="mapView">The mapview to perform the search</param>
        /// <param name="inputGeometry">An input geometry</param>
        /// <param name="bufferDistance">The buffer distance around the input geometry as a double in the units the layer is being displayed in.</param>
        /// <param name="objectName">Hydrographic type code or name.</param>
        /// <returns></returns>
        public Task<IList<S57FeatureObject>> SearchAsync(MapView mapView, Geometry.Geometry inputGeometry,
            double bufferDistance, string objectName)
        {
            if (inputGeometry == null)
                throw new ArgumentNullException("inputGeometry");

            var coreLayer = (CoreS57Layer) GetCoreLayer(mapView);
            // A geometry without a spatial reference is sent with a WKID of 0 and no WKT.
            var geomSR = inputGeometry.SpatialReference;
            var inputWkid = geomSR != null ? geomSR.Wkid : 0;
            var inputWkt = geomSR != null ? geomSR.Wkt : null;
            
            // The returned task is not awaited here, so the null check above throws synchronously
            // while core search failures surface through the task.
            var outputSR = mapView.SpatialReference;
            var task =
                Task.Run(
                    () =>
                        SearchInternal(coreLayer, outputSR, inputGeometry.GetCoreGeometry(), inputWkid,
                            inputWkt, bufferDistance, objectName));
            return task;
        }

        /// <summary>
        /// Runs on a thread-pool thread; the core layer and output spatial reference are captured
        /// on the caller's thread before the hop so no dependency property is read off the UI
        /// thread.
        /// </summary>
        private IList<S57FeatureObject> SearchInternal(CoreS57Layer coreLayer, SpatialReference outputSpatialReference,
            ICoreGeometry geometry, int wkid, string wkt, double bufferDistance, string objNam)
        {
            int resultCount;
            var byteBuf = coreLayer.Search(geometry, wkid, wkt, bufferDistance, objNam, out resultCount );
            
            return ReadFeatureObjects(byteBuf, resultCount, outputSpatialReference);
        }
        
        private IList<S57FeatureObject> HitTestInternal(CoreS57Layer coreLayer, SpatialReference outputSpatialReference,
            CoreEnvelope2D env, int maxHits)
        {
            int resultCount;
            var byteBuf = coreLayer.HitTest(env.XMin, env.YMin, env.XMax, env.YMax, maxHits, out resultCount);

            return ReadFeatureObjects(byteBuf, resultCount, outputSpatialReference);
        }

        /// <summary>
        /// The buffer is read strictly in sequence, so the field order here must match the layout
        /// written by the core layer: scale, three names, attribute count with its attributes, then
        /// geometry. Reading one field out of order shifts every later record.
        /// </summary>
        private List<S57FeatureObject> ReadFeatureObjects(byte[] buffer, int resultCount,
            SpatialReference outputGeomSR)
        {
            // When resultCount is zero the buffer is never read and an empty list is returned.
            var featureObjects = new List<S57FeatureObject>();
            var reader = buffer.GetReader();
            for (var i = 0; i < resultCount; i++)
            {
                var featureObject = new S57FeatureObject();
                featureObject.CompositionScale = reader.ReadInt32();

                featureObject.LongName = reader.ReadUTF8String();
                featureObject.Acronym = reader.ReadUTF8String();
                featureObject.CellName = reader.ReadUTF8String();

                var numAttributes = reader.ReadInt32();
                var attributes = new List<S57AttributeItem>(numAttributes);
                for (var j = 0; j < numAttributes; j++)
                {
                    var attributeItem = new S57AttributeItem();
                    attributeItem.Code = reader.ReadInt32();
                    attributeItem.Label = reader.ReadUTF8String();
                    attributeItem.MappedValue = reader.ReadUTF8String();
                    attributeItem.RawValue = reader.ReadUTF8String();
                    attributes.Add(attributeItem);
                }
                featureObject.Attributes = attributes;

                // The output spatial reference must be non-null here, since its Wkid is read for
                // every feature; the geometries are returned in the map view's spatial reference
                // rather than the input geometry's.
                featureObject.Geometry = reader.ReadGeometryByReference(outputGeomSR.Wkid);
                featureObjects.Add(featureObject);
            }
            return featureObjects;
        }

        private void SubscribePropertyEvents()
        {
            // Subscribing once per layer keeps the listener from being attached repeatedly when
            // several core layers are added.
            if (_displayPropertiesPropertyChangedWeakEventListener != null) return;

            // The weak listener lets the shared Default display properties outlive this layer
            // without holding it alive; the detach action removes the handler from all three
            // property sources.
            _displayPropertiesPropertyChangedWeakEventListener =
                new WeakEventListener<HydrographicS57Layer, object, PropertyChangedEventArgs>(this)
                {
                    OnEventAction = OnDisplayPropertiesChanged,
                    OnDetachAction = (layer, weakEventListener) =>
                    {
                        HydrographicS52DisplayProperties.Default.PropertyChanged -= weakEventListener.OnEvent;
                        HydrographicS52DisplayProperties.Default.ViewGroupProperties.PropertyChanged -=
                            weakEventListener.OnEvent;
                        HydrographicS52DisplayProperties.Default.TextGroupProperties.PropertyChanged -=
                            weakEventListener.OnEvent;
                    }
                };

            HydrographicS52DisplayProperties.Default.PropertyChanged +=
                _displayPropertiesPropertyChangedWeakEventListener.OnEvent;
            HydrographicS52DisplayProperties.Default.ViewGroupProperties.PropertyChanged +=
                _displayPropertiesPropertyChangedWeakEventListener.OnEvent;
            HydrographicS52DisplayProperties.Default.TextGroupProperties.PropertyChanged +=
                _displayPropertiesPropertyChangedWeakEventListener.OnEvent;
        }

        internal override void OnCoreLayerAdded(CoreLayerWrapper coreLayer)
        {
            SubscribePropertyEvents();

        }

        internal override void OnCoreLayerRemoved(CoreLayerWrapper coreLayer)
        {
            // Handlers stay attached until the last core layer is gone, so one map view removing
            // the layer does not stop updates for another.
            if (!HasAnyCoreLayers)
                UnsubscribePropertyEvents();
        }

        private void UnsubscribePropertyEvents()
        {
            // Clearing the field lets a later OnCoreLayerAdded subscribe again.
            if (_displayPropertiesPropertyChangedWeakEventListener != null)
            {
                _displayPropertiesPropertyChangedWeakEventListener.Detach();
                _displayPropertiesPropertyChangedWeakEventListener = null;
            }
        }

        /// <summary>
        /// Raised for any change on the shared display properties, the view group or the text
        /// group, without saying which property changed.
        /// </summary>
        internal event Action DisplayPropertiesChanged;

        private void OnDisplayPropertiesChanged(HydrographicS57Layer layer, object s, PropertyChangedEventArgs e)
        {
            if(DisplayPropertiesChanged != null)
                DisplayPropertiesChanged();
        }

        /// <summary>
        /// Only 2D map views are supported; a 3D request throws.
        /// </summary>
        internal override async Task<CoreLayerWrapper> CreateCoreLayerAsync(SpatialReference spatialReference, bool is3d)
        {
            if (is3d)
            {
                throw new NotImplementedException("HydrographicS57Layer is not supported in 3D.");
            }

            var coreLayerWrapper = new CoreS57LayerWrapper(new CoreS57Layer(), this);
            await coreLayerWrapper.InitializeAsync(spatialReference);
            return coreLayerWrapper;
        }

        internal override async Task<LayerInitializationInfo> OnInitializeRequestedAsync()
        {
            // The cell is loaded once in WGS 84 (WKID 4326) only to obtain the full extent; the
            // core layers load their own cell per map view.
            var cell = await S57Cell.LoadAsync(this.FullPath, new SpatialReference(4326));

            this.FullExtent = cell.Extent;

            // Returning null leaves the base layer's initialization info unchanged.
            return null;
        }
    }
}
