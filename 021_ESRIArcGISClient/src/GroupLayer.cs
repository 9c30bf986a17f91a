using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using ESRI.ArcGIS.Client.Geometry;
using JsonArray = System.Collections.Generic.List<object>;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// A <see cref="GroupLayer"/> allows you to combine common layers together in a <see cref="Map"/>.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public class GroupLayer : GroupLayerBase, ILegendSupport
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GroupLayer"/> class.
        /// </summary>
        public GroupLayer()
        {
        }

        internal override void Draw(Envelope extent, Envelope mapExtent, double resolution, MapPoint canvasOrigin, TimeExtent timeExtent,
                                    bool isWrapAround, double rotation, float dpi, bool useTransitions, bool isContinuous)
        {
            foreach (Layer layer in this)
            {
                // Uses the map's own resolution and scale for visibility, not the resolution
                // argument.
                if (layer.IsInitialized && layer.InitializationFailure == null && layer.IsLayerVisible(Map.Resolution, Map.Scale))
                {
                    // During a continuous pan, layers that do not support it are skipped.
                    if (isContinuous && !layer.ContinuousPan)
                        continue;
                    Envelope layerExtent = layer.GetValue(Map.LastLayerExtentProperty) as Envelope;
                    // Draws only when the extent differs from the last one drawn, which avoids
                    // redundant redraws.
                    if (layerExtent == null || !extent.Equals(layerExtent))
                    {
                        layer.Draw(extent, mapExtent, resolution, canvasOrigin, timeExtent, isWrapAround, rotation, dpi, useTransitions, isContinuous);
                        // A nested group's remembered extent is cleared during a continuous pan,
                        // so its own children are checked again on the next draw.
                        if (isContinuous && layer is GroupLayer)
                            layer.ClearValue(Map.LastLayerExtentProperty);
                        else
                            layer.SetValue(Map.LastLayerExtentProperty, extent);
                    }
                }
            }
        }

        /// <summary>
        /// When overridden in a derived class, is called by the <see cref="GroupLayerBase" /> whenever a change occurs to the
        /// collection of layers.
        /// </summary>
        protected override void OnChildLayersCollectionClearing()
        {
            foreach (Layer layer in ChildLayers)
                TearDownChildLayer(layer);
            base.OnChildLayersCollectionClearing();
        }

        /// <summary>
        /// When overridden in a derived class, is called by the <see cref="GroupLayerBase"/> whenever a change occurs to the
        /// collection of layers.
        /// </summary>
        /// <param name="e"><see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        protected override void OnChildLayersChanged(DependencyPropertyChangedEventArgs e)
        {
            OnLegendChanged();
        }

        /// <summary>
        /// When overridden in a derived class, is called by the <see cref="GroupLayerBase" /> whenever a change occurs to the
        /// collection of layers.
        /// </summary>
        /// <param name="e"><see cref="NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
        protected override void OnChildLayersCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Move)
            {
                // Only the first moved item is restacked. The canvas is removed and reinserted at
                // the slot that matches its new collection index.
                if (e.NewItems.Count == 0) return;
                Layer lyr = e.NewItems[0] as Layer;
                if (lyr != null && lyr.Canvas != null && e.OldStartingIndex != e.NewStartingIndex && (Canvas != null))
                {
                    Canvas.Children.Remove(lyr.Canvas);
                    insertLayerCanvas(lyr);
                }
            }
            else
            {
                if (e.OldItems != null)
                    foreach (object lyr in e.OldItems)
                        TearDownChildLayer(lyr as Layer);

                if (e.NewItems != null)
                {
                    foreach (object lyr in e.NewItems)
                        SetUpChildLayer(lyr as Layer);
                }
            }

            OnLegendChanged();
        }

        private void SetUpChildLayer(Layer layer)
        {
            // A canvas that already has a parent is left where it is, which keeps it from being
            // inserted twice.
            if (layer.Canvas.Parent == null)
                insertLayerCanvas(layer);

            // A nested group also stacks its own children's canvases into its canvas.
            if (layer is GroupLayer)
                (layer as GroupLayer).LoadLayerCanvases();
        }

        private void TearDownChildLayer(Layer layer)
        {
            layer.ClearValue(Map.LastLayerExtentProperty);
            Canvas.Children.Remove(layer.Canvas);
        }

        private void insertLayerCanvas(Layer layer)
        {
            //Insert this layer's visual canvas into this group's canvas directly on top of an existing layer's canvas
            int indexOfPreviousExistingCanvas = 0;
            int indexOfLayer = ChildLayers.IndexOf(layer);
            if (indexOfLayer > 0) //Look for layer's child canvas to insert directly ontop of
            {
                Layer childLayer = null;
                // Walks back to the nearest earlier sibling whose canvas is already present and
                // inserts just above it. For example, if siblings 0 and 2 are placed and 1 is not,
                // a new layer at index 3 goes directly above sibling 2's canvas.
                for (int i = indexOfLayer - 1; i >= 0; i--) //loop backwards to find the last layer we placed in the canvas
                {
                    childLayer = ChildLayers[(i)];
                    if (childLayer.Canvas != null && childLayer.Canvas.Parent == Canvas) //We found one
                    {
                        indexOfPreviousExistingCanvas = Canvas.Children.IndexOf(childLayer.Canvas) + 1;
                        break;
                    }
                }
            }
            Canvas.Children.Insert(indexOfPreviousExistingCanvas, layer.Canvas);
            // The child canvas takes the group's origin and resolution so its content lines up
            // with the group's.
            layer.Canvas.OriginX = Canvas.OriginX;
            layer.Canvas.OriginY = Canvas.OriginY;
            layer.Canvas.Resolution = Canvas.Resolution;
        }

        internal void LoadLayerCanvases()
        {
            foreach (Layer layer in ChildLayers)
                SetUpChildLayer(layer);
        }

        #region LegendItemInfo support
        /// <summary>
        /// Raised when <see cref="ILegendSupport.LegendItemInfos"/> changes.
        /// </summary>
        public event System.EventHandler<System.EventArgs> LegendChanged;

        /// <summary>
        /// Asynchronously returns information about the layer's legend.
        /// </summary>
        /// <param name="callback">Delegate called when query completes.</param>
        /// <param name="errorCallback">Delegate called when errors occur during query.</param>
        public virtual void QueryLegendInfos(Action<LayerLegendInfo> callback, Action<Exception> errorCallback)
        {
            // A group reports no legend items of its own.
            LayerLegendInfo info = new LayerLegendInfo
            {
                LegendItemInfos = null
            };
            if (callback != null)
                callback(info);
        }

        private void OnLegendChanged()
        {
            var handler = LegendChanged;
            if (handler != null)
                handler(this, System.EventArgs.Empty);
        }
        #endregion
    }
}
