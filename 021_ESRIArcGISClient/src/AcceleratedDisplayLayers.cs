using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Runtime;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Provides accelerated drawing for a group of layers.
    /// </summary>
    public class AcceleratedDisplayLayers : GroupLayerBase, ILegendSupport, INativeMapOwner
    {
        /// <summary>
        /// Creates a new instance of the AcceleratedDisplayLayers class.
        /// </summary>
        public AcceleratedDisplayLayers()
        {
            // initializing protected property here.
            // if you assing a returned value to the property in a static constructor the value won't be propagated to all classes.
            Canvas.IsStatic = true;
        }

		/// <summary>
		/// Always reports continuous zoom.
		/// </summary>
		internal override bool ContinuousZoom
        {
            get { return true; }
        }

        /// <summary>
        /// Null before initialization, when the map draws accelerated itself, and when creating the
        /// surface failed.
        /// </summary>
        internal DrawingSurface DrawSurface { get; private set; }

        /// <summary>
        /// Last size passed to DrawSurface.SetSize. Resetting it to 0 x 0 forces the next Draw to
        /// resize.
        /// </summary>
        Size currentSize;
        /// <summary>
        /// Starts at 0, so the RotateTransform is created only when a nonzero rotation first
        /// arrives.
        /// </summary>
        double currentRotation;

        /// <summary>
        /// Initializes the layer.
        /// </summary>
        public override void Initialize()
        {
            if (IsInitialized)
                return;
            
            // A drawing surface is built only when the map is not already using accelerated
            // display.
            if (Map != null && !Map.UseAcceleratedDisplay)
            {
                try
                {
                    DrawSurface = new DrawingSurface(Map.Dpi, this);
                    DrawSurface.SetSpatialReference(Map.SpatialReference);
                }
                catch (Exception ex)
                {
                    // The failure is recorded and base.Initialize still runs, so the layer
                    // finishes initializing with no surface.
                    InitializationFailure = ex;
                    base.Initialize();
                    return;
                }
                // Added only after the spatial reference was set without error.
                Canvas.Children.Add(DrawSurface.UIElement);
            }
            // A 0 x 0 size forces SetSize on the first Draw.
            currentSize = new Size();
            base.Initialize();
        }

		/// <summary>
        /// Called when the value of the Map property changes.
        /// </summary>
        /// <param name="oldValue">The old value of the Map property.</param>
        /// <param name="newValue">The new value of the Map property.</param>
        protected override void OnMapChanged(Map oldValue, Map newValue)
        {
            if (oldValue != null)
            {
                if (DrawSurface != null)
                {
                    DrawSurface.Dispose();
                    DrawSurface = null;
                }
                Canvas.Children.Clear();
            }
            if (newValue != null)
            {
                // Compared by reference, so this instance being in the map's layers is allowed.
                // Any other instance throws.
                if (newValue.Layers.OfType<AcceleratedDisplayLayers>().Any(a => !ReferenceEquals(a, this)))
                    throw new NotSupportedException("Only one AcceleratedGroupLayer instance supported by the map");

                if (IsInitialized && InitializationFailure == null && !Map.UseAcceleratedDisplay)
                {
                    DrawSurface = new DrawingSurface(newValue.Dpi, this);
                    Canvas.Children.Add(DrawSurface.UIElement);
                    currentSize = new Size();
                }
            }
            base.OnMapChanged(oldValue, newValue);
        }

        /// <summary>
        /// Called before the ChildLayers property value changes.
        /// </summary>
        /// <param name="e">DependencyPropertyChangedEventArgs that contains the old and new value.</param>
        protected override void OnChildLayersChanged(DependencyPropertyChangedEventArgs e)
        {
            // Layers of the old collection are unsubscribed and removed from the surface before
            // the new ones are subscribed.
            if (e.OldValue != null)
            {
                foreach (var layer in (IEnumerable<Layer>)e.OldValue)
                    OnChildLayerRemoved(layer);
            }
            if (e.NewValue != null)
            {
                foreach (var layer in (IEnumerable<Layer>)e.NewValue)
                    OnChildLayerAdded(layer);
            }

            base.OnChildLayersChanged(e);
            OnLegendChanged();
        }

        /// <summary>
        /// Called when the ChildLayers collection changes.
        /// </summary>
        /// <param name="e">NotifyCollectionChangedEventArgs that contains the changes.</param>
        protected override void OnChildLayersCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // A Move only reorders on the surface, and the LayerChanged handlers stay attached. A
            // Replace has both old and new items, so both branches run.
            if (e.Action != NotifyCollectionChangedAction.Move)
            {
                if (e.OldItems != null)
                {
                    foreach (var layer in e.OldItems.OfType<Layer>())
                        OnChildLayerRemoved(layer);
                }
                if (e.NewItems != null)
                {
                    foreach (var layer in e.NewItems.OfType<Layer>())
                        OnChildLayerAdded(layer);
                }
            }
            else if (DrawSurface != null)
            {
                // The collection indexes are used directly as surface indexes.
                DrawSurface.MoveLayer(e.OldStartingIndex, e.NewStartingIndex);
            }
            base.OnChildLayersCollectionChanged(e);
            OnLegendChanged();
        }

        private void OnChildLayerAdded(Layer layer)
        {
            // Only subscribes here. The layer reaches the surface during Draw.
            layer.LayerChanged += HandleChildLayerChanged;
        }

        private void OnChildLayerRemoved(Layer layer)
        {
            if (DrawSurface != null)
                DrawSurface.RemoveLayer(layer);
            layer.LayerChanged -= HandleChildLayerChanged;
        }

        /// <summary>
        /// Static, so subscribed children hold no reference to this group. Does nothing until the
        /// child has a native layer.
        /// </summary>
        private static void HandleChildLayerChanged(object sender, EventArgs args)
        {
            var nativeLayer = ((Layer)sender).NativeLayer;
            if (nativeLayer != null)
                nativeLayer.Refresh();
        }

        /// <summary>
        /// Called before a clear occurrs on the ChildLayers collection.
        /// </summary>
        protected override void OnChildLayersCollectionClearing()
        {
            // Runs before the clear because the later Reset notification carries no OldItems.
            foreach (var layer in ChildLayers)
                OnChildLayerRemoved(layer);
            base.OnChildLayersCollectionClearing();
        }

        internal override void Draw(Envelope extent, Envelope mapExtent, double resolution, MapPoint canvasOrigin, TimeExtent timeExtent, bool isWrapAround, double rotation, float dpi, bool useTransitions, bool isContinuous)
        {
            if (extent == null)
                return;

            if (DrawSurface == null)
                return;

            if (extent.SpatialReference != null)
                DrawSurface.SetSpatialReference(extent.SpatialReference);

            // The wrap-around setting is applied even when there is no UIElement yet.
            DrawSurface.SetWrapAround(isWrapAround);

            if (DrawSurface.UIElement == null)
                return;

            // Surface index for the next layer. It counts only layers already on the surface or
            // added here, so a failed add does not leave a gap. E.g. A (on surface), B (add
            // fails), C gives C index 1.
            var counter = 0;
            foreach (var layer in ChildLayers.Where((l => l.IsInitialized && l.InitializationFailure == null)))
            {
                if (layer.NativeLayer == null)
                {
                    if (TryAddLayerToDrawSurface(layer, counter))
                    {
                        counter++;
                    }
                }
                else counter++;
            }

            if (rotation != 0)
            {
                // If part of map is being rotated, render to a size large enough to avoid showing image edges.
                extent = mapExtent; // MapExtentInternal computes this as a little bigger than diagonal to ensure no blank space.
            }

            // Pixel size is the extent divided by the resolution, rounded. E.g. 1000 map units
            // wide at 2 units per pixel gives 500 px.
            Size newSize = new Size(Math.Round(extent.Width / resolution), Math.Round(extent.Height / resolution));

            if (rotation != currentRotation)
            {
                var rotateTransform = DrawSurface.UIElement.RenderTransform as RotateTransform;
                if (rotateTransform == null)
                {
                    rotateTransform = new RotateTransform();
                    DrawSurface.UIElement.RenderTransform = rotateTransform;
                    // Rotates about the element's center.
                    DrawSurface.UIElement.RenderTransformOrigin = new Point(0.5, 0.5);
                }
                rotateTransform.Angle = rotation;
                currentRotation = rotation;
            }

            // SetSize and the canvas size change only when the rounded pixel size changes.
            if (currentSize.Width != newSize.Width || currentSize.Height != newSize.Height)
            {
                currentSize = newSize;
                DrawSurface.SetSize((int)currentSize.Width, (int)currentSize.Height);
                Canvas.Width = currentSize.Width;
                Canvas.Height = currentSize.Height;
            }

            var extentCenter = extent.GetCenter();
                   
            // The surface receives the rotation with the opposite sign of the WPF transform angle.
            DrawSurface.SetMapScaleRotationAndCenter(
                extentCenter.X, extentCenter.Y, resolution, -rotation, Map.CurrentMapAnimation);
            
        }

        private bool TryAddLayerToDrawSurface(Layer layer, int index)
        {
            return DrawSurface.AddLayer(index, layer);
        }

        /// <summary>
        /// Queries legend infos for this layer.
        /// </summary>
        /// <param name="callback">Called after legend infos are successfully retrieved.</param>
        /// <param name="errorCallback">Called if legend infos failed to be retrieved.</param>
        public virtual void QueryLegendInfos(Action<LayerLegendInfo> callback, Action<Exception> errorCallback)
        {
            // LegendItemInfos is null. The callback runs synchronously, and errorCallback is never
            // called.
            var layerInfo = new LayerLegendInfo() { LegendItemInfos = null };
            if (callback != null)
                callback(layerInfo);
        }

        /// <summary>
        /// Fires when the LegendInfo has changed.
        /// </summary>
        public event EventHandler<EventArgs> LegendChanged;

        private void OnLegendChanged()
        {
            var handler = LegendChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private MapGrid _mapGrid = null;
        /// <summary>
        /// Gets or sets the MapGrid for this layer.  MapGrid will place a map grid over a map.
        /// </summary>
        public MapGrid MapGrid
        {
            get
            {
                return _mapGrid;
            }
            set
            {
                // Assigning the same instance changes nothing and raises no PropertyChanged.
                if (_mapGrid == value)
                    return;

                if (_mapGrid != null)
                {
                    _mapGrid.Changed -= HandleMapGridChanged;
                }

                _mapGrid = value;

                // Flags the change so the native owner picks up a removal or replacement,
                // including null.
                HandleMapGridChanged();

                if (_mapGrid != null)
                {
                    _mapGrid.Changed += HandleMapGridChanged;
                }

                OnPropertyChanged("MapGrid");
            }
        }

        /// <summary>
        /// One-shot flag: GetMapGridChanged returns true once and then clears it. Several changes
        /// between polls report a single true.
        /// </summary>
        bool _mapGridChanged = false;
        bool INativeMapOwner.GetMapGridChanged()
        {
            var result = _mapGridChanged;
            _mapGridChanged = false;
            return result;
        }

        void HandleMapGridChanged()
        {
            _mapGridChanged = true;
        }
    }
}
