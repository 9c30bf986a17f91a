using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Projection;
using ESRI.ArcGIS.Client.Runtime;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Utils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace ESRI.ArcGIS.Client.AdvancedSymbology
{
    /// <summary>
    /// Hosts hydrographic-S57 data.
    /// </summary>
    [ContentProperty("Cells")]
    public class HydrographicS57Layer : Layer
    {
        #region Fields (4) 

        /// <summary>
        /// Cells is a dependency property so that XAML content (the ContentProperty) and bindings
        /// go through OnCellsPropertyChanged, which moves the CollectionChanged subscription to the
        /// new collection.
        /// </summary>
        public static readonly DependencyProperty CellsProperty = DependencyProperty.Register("Cells", typeof(ObservableCollection<S57Cell>), typeof(HydrographicS57Layer), new PropertyMetadata(OnCellsPropertyChanged));
        /// <summary>
        /// Set once in InitNativeLayer and never cleared; until it is true, every change to the
        /// cells is only stored and no native call is made.
        /// </summary>
        private bool _hasValidSpatialReference;
        /// <summary>
        /// A clone of the map's spatial reference, taken when the native layer is set up; cells are
        /// loaded into it and search or hit-test geometries are tagged with it.
        /// </summary>
        private SpatialReference _outputSpatialReference;
        /// <summary>
        /// Null means the native layer picks the reference scale itself; it is passed down as scale
        /// 0 with the auto flag set.
        /// </summary>
        private double? _referenceScale;
        #endregion Fields

        /// <summary>
        /// Listens to the shared default display properties through a weak listener, so the static
        /// instance does not keep this layer alive.
        /// </summary>
        WeakEventListener<HydrographicS57Layer, object, PropertyChangedEventArgs> _displayPropertiesPropertyChangedWeakEventListener;

        /// <summary>
        /// Initializes a new instance of the <see cref="HydrographicS57Layer"/> class.
        /// </summary>
        public HydrographicS57Layer()
            : base()
        {
            // The runtime is initialized before anything else, because setting Cells below can
            // already reach native code.
            ArcGISRuntime.Initialize();
            // Assigning here goes through OnCellsChanged, which hooks CollectionChanged on the new
            // collection.
            Cells = new ObservableCollection<S57Cell>();
        }

        /// <summary>
        /// Mirrors changes to the Cells collection into the native layer, once it exists.
        /// </summary>
        void _cells_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Before the native layer is ready, changes are ignored; InitNativeLayer later adds
            // the whole Cells collection in one pass.
            if (!_hasValidSpatialReference)
                return;

            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                // For Replace, the old items are removed before the new ones are added, so the
                // same cell put back in its own slot is reloaded.
                case System.Collections.Specialized.NotifyCollectionChangedAction.Replace:
                    {
                        if (e.OldItems != null)
                            RemoveNativeCells(e.OldItems.OfType<S57Cell>());
                        if (e.NewItems != null)
                            AddNativeCells(e.NewItems.OfType<S57Cell>());
                    } break;
                // A Reset carries no item lists, so every native cell is dropped and the current
                // collection is loaded again.
                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                    {
                        ClearNativeCells();
                        AddNativeCells(Cells);
                    } break;
            }
        }

        /// <summary>
        /// Occurs when cells property changes.
        /// </summary>
        /// <param name="d">The <see cref="DependencyObject"/> on which the property has changed value.</param>
        /// <param name="e">Event data that is issued by any event that tracks changes to the effective value of this property.</param>
        static void OnCellsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as HydrographicS57Layer).OnCellsChanged(e.OldValue as ObservableCollection<S57Cell>, e.NewValue as ObservableCollection<S57Cell>);
        }

        /// <summary>
        /// Swaps the event subscription from the old collection to the new one and reloads all
        /// cells from scratch.
        /// </summary>
        void OnCellsChanged(ObservableCollection<S57Cell> oldCells, ObservableCollection<S57Cell> newCells)
        {
            // reset/reload cells
            ClearNativeCells();
            if (oldCells != null)
                oldCells.CollectionChanged -= _cells_CollectionChanged;
            if (newCells != null)
                newCells.CollectionChanged += _cells_CollectionChanged;
            // AddNativeCells does nothing when newCells is null, and each cell does nothing until
            // the native layer exists.
            AddNativeCells(newCells);
            OnPropertyChanged("Cells");
        }

        #region Properties (2) 
        ///<summary>Gets or sets the S57Cells in this layer</summary>
        public ObservableCollection<S57Cell> Cells
        {
            get { return (ObservableCollection<S57Cell>)GetValue(CellsProperty); }
            set { SetValue(CellsProperty, value); }
        }

        /// <summary>
        /// Gets or sets the reference scale used for symbology-rendering.
        /// </summary>
        /// <value>The reference scale, or <c>null</c> to let the native S-57 layer determine an appropriate scale value.</value>
        /// <remarks>
        /// If <c>null</c>, the native S-57 layer determines the scale automatically.
        /// Otherwise, it is the developer's responsibility to ensure the chart features are rendered in a matching scale, using this property.
        /// This may result in text drawing overlapping or not being displayed as intended. 
        /// It is also nessecary when this value deviates from the ENC compilation scale defined by the layer.
        /// </remarks>
        public double? ReferenceScale
        {
            get { return _referenceScale; }
            set
            {
                // Setting the same value again is a no-op and raises no change notification.
                if (_referenceScale == value)
                    return;

                _referenceScale = value;

                // Before the native layer exists, the value is only stored; cells added later read
                // it in AddNativeCell. No notification is raised on this path.
                if (_hasValidSpatialReference)
                {
                    var auto = !_referenceScale.HasValue;
                    // 0 goes with auto = true; the native side gets both values, for example null
                    // becomes (0, true) and 50000 becomes (50000, false).
                    var refScale = !_referenceScale.HasValue ? 0 : _referenceScale.Value;

                    var n = NativeLayer;
                    using (n.Lock)
                    {
                        // The pointer is zero once the native layer has been torn down, so it is
                        // checked while the lock is held.
                        if (n.NativeLayerPointer != IntPtr.Zero)
                        {
                            NativeS57LayerMethods.S57SetReferenceScale(n.NativeLayerPointer, refScale, auto);
                        }
                    }

                    OnPropertyChanged("ReferenceScale");
                }
            }
        }
        #endregion Properties

        #region Events
        /// <summary>
        /// Occurs when a cell has finished loading, successfully or not.
        /// </summary>
        public event EventHandler<S57CellLoadedEventArgs> CellLoaded;

        /// <summary>
        /// Event argument for cell loaded event.
        /// </summary>
        public class S57CellLoadedEventArgs : EventArgs
        {
            /// <summary>
            /// Gets the cell object instance that has been loaded.
            /// </summary>
            /// <value>The instance of <see cref="ESRI.ArcGIS.Client.AdvancedSymbology.S57Cell"/> that has been loaded.</value>
            public S57Cell Cell { get; internal set; }
            /// <summary>
            /// Gets the error info if there was an error loading the cell.
            /// </summary>
            /// <value>The cell error.</value>
            public Exception Error { get; internal set; }
        }
        #endregion

        #region Methods (8) 
        #region Public Methods (4) 
        /// <summary>
        /// Asynchronously issues a rectangular HitTest on the S-57 layer at the provided screen coordinate location and returns the results as a list of <see cref="S57FeatureObject"/> objects. 
        /// </summary>
        /// <param name="screenPoint"></param>
        /// <param name="maxHits"></param>
        /// <param name="resultCallback"></param>
        /// <param name="pixelTolerance"></param>
        public void HitTestAsync(Point screenPoint, int maxHits, Action<IList<S57FeatureObject>> resultCallback, int pixelTolerance = 3)
        {
            // Turns the point into a square of side 2 × pixelTolerance centred on it; for example
            // a point at (100,50) with tolerance 3 gives the rect (97,47,6,6).
            HitTestAsync(new Rect(screenPoint.X - pixelTolerance, screenPoint.Y - pixelTolerance, pixelTolerance * 2, pixelTolerance * 2), maxHits, resultCallback);
        }

        /// <summary>
        /// Asynchronously issues a rectangular HitTest on the S-57 layer at the provided screen rect location and returns the results as a list of <see cref="S57FeatureObject"/> objects. 
        /// </summary>
        /// <param name="screenRect"></param>
        /// <param name="maxHits"></param>
        /// <param name="resultCallback"></param>
        /// <remarks>On failure, an empty list is passed to the callback.</remarks>
        public void HitTestAsync(Rect screenRect, int maxHits, Action<IList<S57FeatureObject>> resultCallback)
        {
            // Captured on the calling thread, because the background delegate needs the native
            // layer instance rather than the dependency property.
            var n = NativeLayer as NativeS57Layer;

            var env = new NativeEnvelope();
            var scaleFactor = 1d;

            if (Map != null)
            {
                // Converts device-independent units to pixels; at 144 DPI the factor is 1.5, so a
                // 6-unit rect becomes 9 pixels.
                scaleFactor = Map.Dpi / 96f;
            }
            env.xmin = screenRect.X * scaleFactor;
            env.ymin = screenRect.Y * scaleFactor;
            env.xmax = env.xmin + screenRect.Width * scaleFactor;
            env.ymax = env.ymin + screenRect.Height * scaleFactor;

            // Any exception in the background step gives the callback an empty list, and the
            // callback always runs on the UI thread.
            NativeLayer.RunOnBackgroundThread(() =>
                {
                    IList<S57FeatureObject> results = null;
                    try
                    {
                        results = HitTestBackgroundInternal(n, env, maxHits);
                    }
                    catch
                    {
                        results = new List<S57FeatureObject>();
                    }

                    n.RunOnUIThread(() => resultCallback(results));
                });
        }

        /// <summary>
        /// Asynchronously issues a search on the S-57 layer given a geometry and returns the results as a list of <see cref="S57FeatureObject"/> objects. 
        /// </summary>
        /// <param name="inputGeometry">The mask geometry.</param>
        /// <param name="resultCallback">The method being invoked when the result is ready.</param>
        /// <remarks>If some features couldn't be found (such as due to authorization restrictions) no exception will be thrown, but those features will be missing from the result.</remarks>
        public void SearchAsync(Geometry.Geometry inputGeometry, Action<IList<S57FeatureObject>> resultCallback)
        {
            // No buffer and no object-name filter.
            SearchAsync(inputGeometry, 0, null, resultCallback);
        }

        /// <summary>
        /// Asynchronously issues a search on the S-57 layer given a geometry and returns the results as a list of <see cref="S57FeatureObject"/> objects. 
        /// </summary>
        /// <param name="inputGeometry">The mask geometry.</param>
        /// <param name="bufferDistance">the buffer distance to use on the mask geometry.</param>
        /// <param name="resultCallback">The method being invoked when the result is ready.</param>
        /// <remarks>If some features couldn't be found (such as due to authorization restrictions) no exception will be thrown, but those features will be missing from the result.</remarks>
        public void SearchAsync(Geometry.Geometry inputGeometry, double bufferDistance, Action<IList<S57FeatureObject>> resultCallback)
        {
            SearchAsync(inputGeometry, bufferDistance, null, resultCallback);
        }

        /// <summary>
        /// Asynchronously issues a search on the S-57 layer given a geometry and returns the results as a list of <see cref="S57FeatureObject"/> objects. 
        /// </summary>
        /// <param name="inputGeometry">The mask geometry.</param>
        /// <param name="bufferDistance">the buffer distance to use on the mask geometry.</param>
        /// <param name="objectName">Filter the result to only S-57 features with given object name.</param>
        /// <param name="resultCallback">The method being invoked when the result is ready.</param>
        /// <remarks>If some features couldn't be found (such as due to authorization restrictions) no exception will be thrown, but those features will be missing from the result.</remarks>
        public void SearchAsync(Geometry.Geometry inputGeometry, double bufferDistance, string objectName, Action<IList<S57FeatureObject>> resultCallback)
        {
            if (inputGeometry == null)
                throw new ArgumentNullException("inputGeometry");

            var n = NativeLayer as NativeS57Layer;

            byte[] graphicsBytes;
            // The geometry is serialized on the calling thread, before the background work starts,
            // with Z and M values left out.
            graphicsBytes = BinaryWriterExtensions.Write(w =>
                {
                    inputGeometry.WriteShapeBinary(w, ShapeWriterFlags.SkipZAndM);
                });

            var sr = inputGeometry.SpatialReference;
            // With no spatial reference, WKID 0 and a null WKT are sent.
            int wkid = sr != null ? sr.WKID : 0;
            string wkt = sr != null ? sr.WKT : null;

            // As in HitTestAsync, a failure gives the callback an empty list instead of an
            // exception, and the callback always runs on the UI thread.
            NativeLayer.RunOnBackgroundThread(() =>
            {
                IList<S57FeatureObject> results = null;
                try
                {
                    results = SearchBackgroundInternal(n, graphicsBytes, wkid, wkt, bufferDistance, objectName);
                }
                catch
                {
                    results = new List<S57FeatureObject>();
                }

                n.RunOnUIThread(() => resultCallback(results));
            });
        }
        #endregion Public Methods

        #region Overrides (2) 
        ///<summary>Indicates whether a property has changed.</summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            // The native layer can be assigned after the map's spatial reference is known, so
            // initialization is tried again here.
            if (e.Property == DrawingSurface.NativeLayerProperty)
            {
                InitNativeLayer();
            }

            base.OnPropertyChanged(e);
        }

        ///<summary>Indicates that the Map property has changed.</summary>
        protected override void OnMapChanged(Map oldValue, Map newValue)
        {
            if (oldValue != null)
                oldValue.PropertyChanged -= HandleMapPropertyChanged;
            if (newValue != null)
            {
                newValue.PropertyChanged += HandleMapPropertyChanged;
                // Subscribing twice is harmless, because SubscribePropertyEvents creates its
                // listener only once.
                SubscribePropertyEvents();
            }
            else
            {
                // Detaches from the shared display properties when the layer leaves the map.
                UnsubscribePropertyEvents();
            }

            base.OnMapChanged(oldValue, newValue);
        }

        void HandleMapPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The native layer can only be set up once the map has a spatial reference.
            if (e.PropertyName == "SpatialReference")
                InitNativeLayer();
        }

        ///<summary>
        /// Initializes the layer.</summary>
        ///<remarks>Occurs after the layer has been added to the Layers collection within the Map and validation has been performed on the layer properties. This method is used to initialize a layerʼs advanced properties.<para>The following layer properties are initialized prior to initialize: Id, IsEnabled, MaximumResolution,MinimumResolution, and Opacity.</para></remarks>
        public override void Initialize()
        {
            if (IsInitialized)
                return;

            try
            {
                // Rendering is done natively, so a map without acceleration cannot host this
                // layer.
                if (!IsAccelerated())
                    throw new NotSupportedException(ESRI.ArcGIS.Client.Properties.Resources.HydrographicS57Layer_InitializeFailureMapNotAccelerated);

                // set native sr to webmercator
                SpatialReference = new SpatialReference(3857);

                // a gross initial extent
                FullExtent = new Envelope(-2.00375070671618E7, -1.99718688804086E7, 2.00375070671618E7, 1.99718688804086E7)
                {
                    SpatialReference = SpatialReference,
                };
            }
            catch (Exception e)
            {
                // The error is recorded instead of thrown; base.Initialize still runs so that the
                // failure is reported through the normal initialization path.
                InitializationFailure = e;
            }

            base.Initialize();
        }

        /// <summary>
        /// Does nothing, since the native layer draws vectors directly.
        /// </summary>
        internal override void Draw(Envelope extent, Envelope mapExtent, double resolution, MapPoint canvasOrigin, TimeExtent timeExtent, bool isWrapAround, double rotation, float dpi, bool useTransitions, bool isContinuous)
        {
            // we don't want to draw a bitmap here since we draw vectors
        }
        #endregion Overrides

        #region Internal Methods (1) 

        /// <summary>
        /// Runs at most once. It needs a map with a usable spatial reference, not in design mode,
        /// with a native S-57 layer; if any is missing it returns and can be called again later.
        /// </summary>
        internal void InitNativeLayer()
        {
            if (_hasValidSpatialReference)
                return;

            if (Map == null)
                return;

            var sr = Map.SpatialReference;
            // A WKID of 0 and a null WKT together leave nothing to project into.
            if (sr == null || (sr.WKID == 0 && sr.WKT == null))
                return;

            if (DesignerProperties.GetIsInDesignMode(Map))
                return;

            var n = NativeLayer as NativeS57Layer;
            if (n == null)
                return;

            // Set before the cells are added, because AddNativeCell and RemoveNativeCells check
            // the spatial reference it stands for.
            _hasValidSpatialReference = true;
            _outputSpatialReference = sr.Clone();

            // now lets init all of the child items
            AddNativeCells(Cells);

            SubscribePropertyEvents();
        }
        #endregion Internal Methods

        #region Private Methods (11) 
        private void SubscribePropertyEvents()
        {
            // Only one listener is created, so repeated calls do not subscribe to the shared
            // events twice.
            if (_displayPropertiesPropertyChangedWeakEventListener == null)
            {
                _displayPropertiesPropertyChangedWeakEventListener = new WeakEventListener<HydrographicS57Layer, object, PropertyChangedEventArgs>(this);
                _displayPropertiesPropertyChangedWeakEventListener.OnEventAction = (instance, source, eventArgs) => instance.DisplayPropertiesChanged(instance, source, eventArgs);
                // The detach action unsubscribes from the same three sources the listener was
                // attached to.
                _displayPropertiesPropertyChangedWeakEventListener.OnDetachAction = (weakEventListener) =>
                {
                    HydrographicS52DisplayProperties.Default.PropertyChanged -= weakEventListener.OnEvent;
                    HydrographicS52DisplayProperties.Default.ViewGroupProperties.PropertyChanged -= weakEventListener.OnEvent;
                    HydrographicS52DisplayProperties.Default.TextGroupProperties.PropertyChanged -= weakEventListener.OnEvent;
                };

                HydrographicS52DisplayProperties.Default.PropertyChanged += _displayPropertiesPropertyChangedWeakEventListener.OnEvent;
                HydrographicS52DisplayProperties.Default.ViewGroupProperties.PropertyChanged += _displayPropertiesPropertyChangedWeakEventListener.OnEvent;
                HydrographicS52DisplayProperties.Default.TextGroupProperties.PropertyChanged += _displayPropertiesPropertyChangedWeakEventListener.OnEvent;
            }
        }

        private void UnsubscribePropertyEvents()
        {
            if (_displayPropertiesPropertyChangedWeakEventListener != null)
            {
                _displayPropertiesPropertyChangedWeakEventListener.Detach();
                _displayPropertiesPropertyChangedWeakEventListener = null;
            }
        }

        /// <summary>
        /// Handles display properties property changed events and forces the layer to refresh.
        /// </summary>
        private void DisplayPropertiesChanged(HydrographicS57Layer layer, object s, PropertyChangedEventArgs e)
        {
            var n = NativeLayer as NativeS57Layer;
            if (n == null) return;
            // refresh
            n.Refresh();
        }

        /// <summary>
        /// A null collection is skipped; each cell is loaded on its own.
        /// </summary>
        private void AddNativeCells(IEnumerable<S57Cell> cells)
        {
            if (cells == null)
                return;

            foreach (var cell in cells)
                AddNativeCell(cell);
        }

        private void AddNativeCell(S57Cell cell)
        {
            if (cell == null)
                return;

            if (!_hasValidSpatialReference)
                return;

            var n = NativeLayer as NativeS57Layer;
            if (n == null)
                return;

            // A cell that is already loading is not queued a second time; this also covers
            // duplicate adds.
            if (cell.Status == S57CellStatus.Loading)
                return; // already loading...

            cell.Error = null;
            cell.Status = S57CellStatus.Loading;

            // These values are copied into locals before the work goes to the background, so it
            // never reads the layer's fields from that thread.
            string path = cell.FullPath;

            BinaryReader cellInfoStream = null;
            var outWkid = _outputSpatialReference.WKID;
            var outWkt = _outputSpatialReference.WKT;
            bool autoRefScale = !_referenceScale.HasValue;
            double refScale = !_referenceScale.HasValue ? 0 : _referenceScale.Value;

            // The first delegate runs in the background; the second runs on the UI thread with the
            // exception it threw, or null on success.
            n.RunOnBackgroundThreadDoneOnUIthread(() =>
           {
               if (!File.Exists(path))
                   throw new FileNotFoundException(Properties.Resources.HydrographicS57Layer_CellNotFound, path);

               NativeByteBuffer cellInfoBytes;
               using (n.Lock)
               {
                   // If the native layer has gone, the work returns early; the callback then gets
                   // a null exception and no info stream.
                   if (n.NativeLayerPointer == IntPtr.Zero)
                       return;

                   Interop.HandleException(NativeS57LayerMethods.S57LayerAddCell(n.NativeLayerPointer, path, outWkid, outWkt, refScale, autoRefScale, out cellInfoBytes));
                   cellInfoStream = cellInfoBytes.GetReader();
               }
           },
            (Exception ex) =>
                {
                    // cell loaded
                    cell.Error = ex;
                    // A cell that returned early because the pointer was zero is still marked
                    // Loaded here.
                    cell.Status = ex != null ? S57CellStatus.Error : S57CellStatus.Loaded;
                    // A cell removed from Cells while it was loading was already set to None. It
                    // is loaded natively now, so it is removed again; this time its status is
                    // Loaded, so the native cell is dropped.
                    if (Cells.Contains(cell)) // otherwise, the cell was removed while loading
                    {
                        if (cellInfoStream != null)
                            cell.InitFromBinaryReader(cellInfoStream, _outputSpatialReference);

                        if (CellLoaded != null)
                            CellLoaded(this, new S57CellLoadedEventArgs { Cell = cell, Error = ex });
                    }
                    else
                    {
                        // remove from native
                        var cellsToRemove = new List<S57Cell> { cell };
                        RemoveNativeCells(cellsToRemove);
                    }
                });
        }

        private void RemoveNativeCells(IEnumerable<S57Cell> cells)
        {
            if (cells == null)
                return;

            foreach (var cell in cells)
            {
                // Only cells that are fully loaded exist natively; cells in any other state just
                // get their status reset.
                if (_hasValidSpatialReference && cell.Status == S57CellStatus.Loaded)
                {
                    var n = NativeLayer as NativeS57Layer;
                    using (n.Lock)
                    {
                        // Cells are removed by their Id.
                        if (n.NativeLayerPointer != IntPtr.Zero)
                            NativeS57LayerMethods.S57LayerRemoveCell(n.NativeLayerPointer, cell.Id);
                    }
                }

                cell.Status = S57CellStatus.None;
            }
        }

        private void ClearNativeCells()
        {
            if (_hasValidSpatialReference)
            {
                var n = NativeLayer as NativeS57Layer;
                if (n == null)
                    return;
                using (n.Lock)
                {
                    // Removes every native cell. Their S57Cell objects keep whatever status they
                    // had.
                    if (n.NativeLayerPointer != IntPtr.Zero)
                        NativeS57LayerMethods.S57LayerRemoveAllCells(n.NativeLayerPointer);
                }
            }
        }

        private IList<S57FeatureObject> SearchBackgroundInternal(NativeS57Layer nativeLayer, byte[] geometryBytes, int wkid, string wkt, double bufferDistance, string objNam)
        {
            List<S57FeatureObject> results = new List<S57FeatureObject>();

            int resultCount;
            NativeByteBuffer buf;

            using (nativeLayer.Lock)
            {
                // A zero pointer means the native layer was torn down; the caller gets an empty
                // list.
                if (nativeLayer.NativeLayerPointer == IntPtr.Zero)
                    return results; // disposed/aborted...

                Interop.HandleException(NativeS57LayerMethods.S57Search(nativeLayer.NativeLayerPointer, geometryBytes, geometryBytes.Length, wkid, wkt, bufferDistance, objNam, out buf, out resultCount));
            }

            // The buffer is read after the lock is released.
            return ReadFeatureObjects(ref buf, resultCount, _outputSpatialReference);
        }

        private IList<S57FeatureObject> HitTestBackgroundInternal(NativeS57Layer nativeLayer, NativeEnvelope env, int maxHits)
        {
            NativeByteBuffer buf;
            int resultCount;

            using (nativeLayer.Lock)
            {
                if (nativeLayer.NativeLayerPointer == IntPtr.Zero)
                    return new List<S57FeatureObject>(); // aborted...

                Interop.HandleException(NativeS57LayerMethods.S57HitTest(nativeLayer.NativeLayerPointer, env, maxHits, out buf, out resultCount));
            }

            return ReadFeatureObjects(ref buf, resultCount, _outputSpatialReference);
        }

        /// <summary>
        /// Reads resultCount records, one after another, from the native buffer. Each record is a
        /// scale, three strings, a counted list of attributes, and a part count followed by an
        /// optional shape.
        /// </summary>
        private List<S57FeatureObject> ReadFeatureObjects(ref NativeByteBuffer buffer, int resultCount, SpatialReference outputGeomSR)
        {
            List<S57FeatureObject> results = new List<S57FeatureObject>();

            BinaryReader reader = buffer.GetReader();
            for (int i = 0; i < resultCount; i++)
            {
                S57FeatureObject result = new S57FeatureObject();
                // The order of these reads has to match the native layout exactly; one field out
                // of place misaligns every record after it.
                result.CompositionScale = reader.ReadInt32();
                result.LongName = reader.ReadUTF8String();
                result.Acronym = reader.ReadUTF8String();
                result.CellName = reader.ReadUTF8String();

                var numAttr = reader.ReadInt32();
                var attrs = new List<S57AttributeItem>(numAttr);
                for (var j = 0; j < numAttr; j++)
                {
                    var attrItem = new S57AttributeItem();
                    attrItem.Code = reader.ReadInt32();
                    attrItem.Label = reader.ReadUTF8String();
                    attrItem.MappedValue = reader.ReadUTF8String();
                    attrItem.RawValue = reader.ReadUTF8String();
                    attrs.Add(attrItem);
                }
                result.AttributeItems = attrs;

                var numParts = reader.ReadInt32();
                // The shape bytes are present only when the part count is positive. A zero count
                // means no shape follows, so nothing is read for it.
                if (numParts > 0)
                {
                    ShapeBinaryReader shpReader = new ShapeBinaryReader();
                    result.Geometry = shpReader.Read(reader.BaseStream);

                    if (result.Geometry != null) // may be null due if no geometry associated w. a s57 object
                        result.Geometry.SpatialReference = outputGeomSR;
                }

                results.Add(result);
            }

            return results;
        }
        #endregion Private Methods
        #endregion Methods
    }
}
