using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Ink;

using Esri.ArcGISRuntime.Controls;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;

using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Hydrographic
{
    /// <summary>
    /// This layer accesses S-57 nautical charts and draws the contained S-57 features into the map. The layer does not
    /// use the native S-52 rendering lookup tables but rather uses a set of internal rules that have been derived from
    /// interpreting and reverse-engineering those S-52 specification tables. For this reason some symbology may deviate
    /// from the portryal for predefined S-52 viewing modes if described by the document, e.g. PaperChart (which is the
    /// default for this layer) or NightMode (which is deviated in some parts). (See the 
    /// <see href="http://side.iho.int/IHO_S52_Ed4_4_0-Reader/ReaderDocument/chapter-7.0">IHO S-52 Documentation</see>
    /// for more details.) 
    /// <para>
    /// Overzoom for this layer is implemented as follows: up to 4 x larger than the reference scale of the map, the map
    /// is displayed with its original reference scale, i.e. no text size scaling and no additional LODs of the content
    /// are displayed. When the scale increases further than 4x the map reference scale the map content is increasingly
    /// scaled up and text size is increased stepwise up to a
    /// maximum scale of roughly 26x (LOD14 - in case the scale delta between LODs is roughly 2).
    /// </para>
    /// </summary>
    public sealed class HydrographicS57Layer : Layer
    {
        /// <summary>
        /// The dependency property definition for <see cref="ReferenceScale"/>.
        /// </summary>
        public static readonly DependencyProperty ReferenceScaleProperty = DependencyProperty.Register("ReferenceScale",
            typeof(double),
            typeof(HydrographicS57Layer),
            new PropertyMetadata(double.NaN, OnReferenceScalePropertyChanged));

        /// <summary>
        /// The dependency property definition for <see cref="Path"/>.
        /// </summary>
        public static readonly DependencyProperty PathProperty = DependencyProperty.Register("Path",
            typeof(string),
            typeof(HydrographicS57Layer), null);

        /// <summary>
        /// Initializes a new instance of the <see cref="HydrographicS57Layer"/> class.
        /// </summary>
        public HydrographicS57Layer()
        {
            ArcGISRuntimeEnvironment.Initialize();
        }

        /// <summary>
        /// The current reference scale when the layer is used as basemap to manage labeling and overzoom. Must be
        /// initialized before the layer is added to a MapView.
        /// </summary>
        /// <remarks>
        /// If this layer is not used as basemap this property should be left at its default value.
        /// </remarks>
        public double ReferenceScale
        {
            get { return (double)GetValue(ReferenceScaleProperty); }
            set { SetValue(ReferenceScaleProperty, value); }
        }

        /// <summary>
        /// Handler for the dependency property change event.
        /// </summary>
        private static void OnReferenceScalePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var us = d as HydrographicS57Layer;
            // The cached field is written before the core layers are updated because
            // UpdateCoreLayersReferenceScale reads the field, not the dependency property.
            us._referenceScale = (double)e.NewValue;
            us.UpdateCoreLayersReferenceScale(us.CoreLayers.Cast<CoreS57Layer>());
        }

        /// <summary>
        /// Mirrors ReferenceScale so the value can be read without going through the dependency
        /// property system; starts at NaN to match the property default.
        /// </summary>
        private double _referenceScale = double.NaN;

        /// <summary>
        /// Pushes the current reference scale to the given core layers. Called for all existing
        /// core layers when the property changes and for a single new core layer when it is added,
        /// so every core layer ends up with the latest value regardless of order.
        /// </summary>
        private void UpdateCoreLayersReferenceScale(IEnumerable<CoreS57Layer> coreLayers)
        {
            bool isReferenceScaleUnset = double.IsNaN(_referenceScale);
            // NaN means no reference scale was set; the core layer gets 0.0 together with the
            // unset flag, so 0.0 itself never signals "unset" on its own.
            var scale = isReferenceScaleUnset ? 0.0 : _referenceScale;
            foreach (var coreLayer in coreLayers)
            {
                coreLayer.SetReferenceScale(scale, isReferenceScaleUnset);
            }
        }

        /// <summary>
        /// Holds the weak event listener to the shared S-52 display properties PropertyChanged event. See remarks under
        /// <see cref="SubscribePropertyEvents"/> for details.
        /// </summary>
        private WeakEventListener<HydrographicS57Layer, object, PropertyChangedEventArgs> _displayPropertiesPropertyChangedWeakEventListener;

        /// <summary>
        /// Gets the asynchronous task with the S57Cell object provided by this layer.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This function may be removed or changed in the future. Service layers (including the <see cref="S57Cell"/>
        /// provided by this function) are due for a complete revision in one of the next releases which may include
        /// breaking changes.
        /// </para>
        /// </remarks>
        public async Task<S57Cell> GetCellAsync(MapView mapView)
        {
            // Waits until this layer has loaded in the given view; a load error is rethrown as the
            // inner exception instead of returning a cell that has no data.
            var loadResult = (await mapView.LayersLoadedAsync(new [] { this })).First();
            if (loadResult.LoadError != null)
            {
                throw new InvalidOperationException($"{nameof(S57Cell)} for the HyrdographicS57Layer could not be obtained because layer load failed for the MapView - see {nameof(Exception.InnerException)} for details.", loadResult.LoadError);
            }
            // The wrapper for this view is cast to the S-57 wrapper type, which holds the cell.
            var coreLayerWrapper = (CoreS57LayerWrapper)base.GetCoreLayerWrapper(mapView);
            return coreLayerWrapper.Cell;
        }

        /// <summary>
        /// Gets or sets the path of the file or folder containing the S57 data.
        /// If the path points to a file the file must follow any of these conventions:
        /// Native S-57 changeset, CATALOG.031 file (used to index a set of exchange sets) or IHO S-63 exchange set.
        /// If the path points to a directory the directory must contain exactly one native S-57 changeset in the 
        /// form of a GXXXXXXXX.000.
        /// </summary>
        public string Path
        {
            get { return (string)GetValue(PathProperty); }
            set { SetValue(PathProperty, value); }
        }

        /// <summary>
        /// Returns the full path of the SENC file or catalog file.
        /// </summary>
        internal string FullPath
        {
            get { return FileUtils.MakeFullPath(Path); }
        }

        /// <summary>
        /// Gets the core layer wrappers of this layer cast to the specific <see cref="CoreS57LayerWrapper"/>
        /// wrapper type.
        /// </summary>
        private IEnumerable<CoreS57LayerWrapper> CoreLayerWrappers
        {
            get { return base.CoreLayerWrappers.Cast<CoreS57LayerWrapper>(); }
        }

        /// <summary>
        /// Asynchronously searches the specified map view for S-57 objects located at the specified point.
        /// </summary>
        /// <param name="mapView">The map view for which to hit-test</param>
        /// <param name="screenPoint">The screen point in device-independent pixels in the specified
        /// <see cref="MapView" /></param>
        /// <param name="maxHits">The maximum number of hits to return from the search (this is up to the number of hits
        /// and does not determine if all objects at the specified screen point are returned)</param>
        /// <param name="pixelTolerance">The tolerance in pixels for the hit-test search, this defaults to 1 which is
        /// recommended in touch scenarios.</param>
        public Task<IList<S57FeatureObject>> HitTestAsync(MapView mapView, Point screenPoint, int maxHits, int pixelTolerance = 1)
        {
            // Builds a square of side 2 * pixelTolerance centred on the point. Example: point
            // (100, 50) with tolerance 1 gives the rect x 99..101, y 49..51.
            return HitTestAsync(mapView, new Rect(screenPoint.X - pixelTolerance, screenPoint.Y - pixelTolerance, 
                pixelTolerance * 2, pixelTolerance * 2), maxHits);
        }

        /// <summary>
        /// Asynchronously searches the specified map view for S-57 objects located within the screen extent specified.
        /// </summary>
        /// <param name="mapView">The map view for which to hit-test</param>
        /// <param name="screenRect">The rectangular screen extent in device-independent pixels in the 
        /// specified <see cref="MapView" /></param>
        /// <param name="maxHits">The maximum number of hits to return from the search (this is up to the number of hits
        /// and does not determine if all objects at the specified screen point are returned)</param>
        public async Task<IList<S57FeatureObject>> HitTestAsync(MapView mapView, Rect screenRect, int maxHits)
        {
            // The core layer and envelope are captured on the calling thread before the query is
            // moved to the thread pool.
            var coreLayer = (CoreS57Layer)GetCoreLayer(mapView);
            // Screen coordinates arrive in device-independent pixels; multiplying by the view's
            // scale factor converts them to the units the core layer hit test works in.
            var scaleFactor = mapView.GetScaleFactor();

            CoreEnvelope2D env = new CoreEnvelope2D();
            env.XMin = screenRect.X * scaleFactor;
            env.YMin = screenRect.Y * scaleFactor;
            // Max values are derived from the already scaled min plus the scaled size. Example: X
            // 99, Width 2, factor 1.5 gives XMin 148.5 and XMax 151.5.
            env.XMax = env.XMin + screenRect.Width * scaleFactor;
            env.YMax = env.YMin + screenRect.Height * scaleFactor;

            var result = await Task.Run<IList<S57FeatureObject>>(() =>
            {
                return HitTestInternal(coreLayer, mapView.SpatialReference, env, maxHits);
            });
            return result;
        }

        /// <summary>
        /// Asynchronously searches the specific map view for S-57 objects overlapping the specified input geometry.
        /// </summary>
        /// <param name="mapView">The map view for which to perform the search</param>
        /// <param name="inputGeometry">The input geometry to test for overlaps against</param>
        public Task<IList<S57FeatureObject>> SearchAsync(MapView mapView, Geometry.Geometry inputGeometry)
        {
            return SearchAsync(mapView, inputGeometry, 0.0, null);
        }

        /// <summary>
        /// Asynchronously searches the specific map view for S-57 objects overlapping the specified input geometry.
        /// </summary>
        /// <param name="mapView">The map view for which to perform the search</param>
        /// <param name="inputGeometry">The input geometry to test for overlaps against</param>
        /// <param name="bufferDistance">A positive search buffer tolerance in map units - this positive buffer is
        /// applied to the area of the input geometry prior to the query which results in more objects potentially 
        /// being selected - zero means to use full accuracy.</param>
        public Task<IList<S57FeatureObject>> SearchAsync(MapView mapView, Geometry.Geometry inputGeometry, double bufferDistance)
        {
            return SearchAsync(mapView, inputGeometry, bufferDistance, null);
        }

        /// <summary>
        /// Asynchronously searches the specific map view for S-57 objects overlapping the specified input geometry.
        /// </summary>
        /// <param name="mapView">The map view for which to perform the search</param>
        /// <param name="inputGeometry">The input geometry to test for overlaps against</param>
        /// <param name="bufferDistance">A positive search buffer tolerance in map units - this positive buffer is
        /// applied to the area of the input geometry prior to the query which results in more objects potentially 
        /// being selected - zero means to use full accuracy.</param>
        /// <param name="objectName">A target object class name to include in the search or <c>null</c> to include 
        /// all object class types that overlap <paramref name="inputGeometry"/>.</param>
        public Task<IList<S57FeatureObject>> SearchAsync(MapView mapView, Geometry.Geometry inputGeometry, double bufferDistance, string objectName)
        {
            // Checked before any work so a null geometry throws immediately instead of faulting
            // the returned task.
            if (inputGeometry == null) throw new ArgumentNullException(nameof(inputGeometry));

            // The core layer is resolved synchronously, so a failure there surfaces as an
            // exception from this call rather than inside the returned task.
            var coreLayer = (CoreS57Layer)GetCoreLayer(mapView);
            // A geometry without a spatial reference is passed on as wkid 0 and a null WKT.
            var wkid = inputGeometry.SpatialReference != null ? inputGeometry.SpatialReference.Wkid : 0;
            var wkt = inputGeometry.SpatialReference != null ? inputGeometry.SpatialReference.WkText : null;
            var task = Task.Run<IList<S57FeatureObject>>(() =>
            {
                return SearchInternal(coreLayer, mapView.SpatialReference, inputGeometry.GetCoreGeometry(), wkid, wkt, 
                    bufferDistance, objectName);
            });
            return task;
        }

        private IList<S57FeatureObject> SearchInternal(CoreS57Layer coreLayer, SpatialReference outputSpatialReference,
            ICoreGeometry geometry, int wkid, string wkt, double bufferDistance, string objNam)
        {            
            int count;
            // A null object name is passed as an empty string, which stands for "all object
            // classes" as documented on SearchAsync.
            byte[] data = coreLayer.Search(geometry, wkid, wkt, bufferDistance, objNam ?? String.Empty, out count);
            return ReadFeatureObjects(data, count, outputSpatialReference);
        }

        private IList<S57FeatureObject> HitTestInternal(CoreS57Layer coreLayer, SpatialReference outputSpatialReference,
            CoreEnvelope2D env, int maxHits)
        {
            int count;
            byte[] data = coreLayer.HitTest(env.XMin, env.YMin, env.XMax, env.YMax, maxHits, out count);
            return ReadFeatureObjects(data, count, outputSpatialReference);
        }

        /// <summary>
        /// Decodes the packed result buffer. The read order must match the order the core layer
        /// writes: per feature a scale, three strings, an attribute count, that many attribute
        /// records, then a geometry. Any mismatch shifts every later field.
        /// </summary>
        private List<S57FeatureObject> ReadFeatureObjects(byte[] buffer, int resultCount, SpatialReference outputGeomSR)
        {
            var ret = new List<S57FeatureObject>(); 

            var reader = buffer.GetReader();
            // resultCount comes from the core call, not from the buffer; a count of 0 returns an
            // empty list.
            for (var resultIndex = 0; resultIndex < resultCount; resultIndex++)
            {
                var se = new S57FeatureObject();
                se.CompositionScale = reader.ReadInt32();
                se.LongName = reader.ReadUTF8String();
                se.Acronym = reader.ReadUTF8String();
                se.CellName = reader.ReadUTF8String();

                var attributeListCount = reader.ReadInt32();
                // The attribute count read from the buffer is used as the initial list capacity.
                var attributes = new List<S57AttributeItem>(attributeListCount);
                for (var attrIndex = 0; attrIndex < attributeListCount; attrIndex++)
                {
                    var attr = new S57AttributeItem();
                    attr.Code = reader.ReadInt32();
                    attr.Label = reader.ReadUTF8String();
                    attr.MappedValue = reader.ReadUTF8String();
                    attr.RawValue = reader.ReadUTF8String();
                    attributes.Add(attr);
                }
                // Attributes are exposed read-only so callers cannot change a feature's attribute
                // list.
                se.Attributes = new System.Collections.ObjectModel.ReadOnlyCollection<S57AttributeItem>(attributes);
                se.Geometry = reader.ReadGeometryByReference(outputGeomSR);
                ret.Add(se);
            }
            return ret;
        }

        /// <summary>
        /// Adds listeners to change property events that are exposed by this layer but are not actual properties of this
        /// layer. This makes <see cref="HydrographicS57Layer"/> dependent on those properties and if a property value
        /// of the dependent object changes, this layer is notified (which in turn refreshes the core layers). This
        /// method is invoked by <see cref="OnCoreLayerAdded"/>.
        /// </summary>
        private void SubscribePropertyEvents()
        {
            // Subscribes only once; OnCoreLayerAdded runs for every core layer, and a second
            // listener would refresh the layers twice per change.
            if (_displayPropertiesPropertyChangedWeakEventListener != null) return;
            // A weak listener is used because the shared Default display properties can keep the
            // layer alive through strong event handlers.
            _displayPropertiesPropertyChangedWeakEventListener =
                new WeakEventListener<HydrographicS57Layer, object, PropertyChangedEventArgs>(this)
                {
                    OnEventAction = OnDisplayPropertiesChanged,
                    OnDetachAction = (layer, weakEventListener) =>
                    {
                        HydrographicS52DisplayProperties.Default.PropertyChanged -= weakEventListener.OnEvent;
                        HydrographicS52DisplayProperties.Default.ViewGroupProperties.PropertyChanged -= weakEventListener.OnEvent;
                        HydrographicS52DisplayProperties.Default.TextGroupProperties.PropertyChanged -= weakEventListener.OnEvent;
                    }
                };
            HydrographicS52DisplayProperties.Default.PropertyChanged += _displayPropertiesPropertyChangedWeakEventListener.OnEvent;
            HydrographicS52DisplayProperties.Default.ViewGroupProperties.PropertyChanged += _displayPropertiesPropertyChangedWeakEventListener.OnEvent;
            HydrographicS52DisplayProperties.Default.TextGroupProperties.PropertyChanged += _displayPropertiesPropertyChangedWeakEventListener.OnEvent;
        }

        internal override void OnCoreLayerAdded(CoreLayerWrapper coreLayer)
        {
            // A new core layer gets the current reference scale before it draws, since the
            // property may have been set before this core layer existed.
            UpdateCoreLayersReferenceScale(new []{(CoreS57Layer) coreLayer.Layer});
            SubscribePropertyEvents();
        }

        internal override void OnCoreLayerRemoved(CoreLayerWrapper coreLayer)
        {
            // The shared display property events are released only when the last core layer is
            // gone; other map views may still use this layer.
            if (!HasAnyCoreLayers) UnsubscribePropertyEvents();
        }

        private void UnsubscribePropertyEvents()
        {
            if (_displayPropertiesPropertyChangedWeakEventListener != null)
            {
                // The field is cleared after detaching so a later OnCoreLayerAdded subscribes
                // again.
                _displayPropertiesPropertyChangedWeakEventListener.Detach();
                _displayPropertiesPropertyChangedWeakEventListener = null;
            }
        }

        /// <summary>
        /// Any change in the display properties or their view and text groups redraws every core
        /// layer of this layer; the event arguments are not inspected.
        /// </summary>
        private void OnDisplayPropertiesChanged(HydrographicS57Layer layer, object s, PropertyChangedEventArgs e)
        {
            // refresh layers
            foreach (var coreLayer in CoreLayerWrappers)
            {
                coreLayer.CoreS57Layer.Refresh();
            }
        }

        internal override async Task<CoreLayerWrapper> CreateCoreLayerAsync(SpatialReference spatialReference,
            bool is3d)
        {
            // Only 2D views are supported; a 3D request fails before any native object is created.
            if (is3d) throw new NotImplementedException("HydrographicS57Layer is not supported in 3D.");

            // create a native core layer object and initialize it
            var coreLayerWrapper = new CoreS57LayerWrapper(new CoreS57Layer(), this);
            // The wrapper must be initialized with the view's spatial reference before it is
            // handed back to the base layer.
            await coreLayerWrapper.InitializeAsync(spatialReference);
            
            return coreLayerWrapper;
        }

        internal override async Task<LayerInitializationInfo> OnInitializeAsync()
        {
            // load S57Cell only to determine the full extent and throw away then again
            var s57Cell = await S57Cell.LoadAsync(FullPath, SpatialReferences.Wgs84);
            FullExtent = s57Cell.Extent;
            return null;
        }
    }
}
