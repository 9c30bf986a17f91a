using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// The layers of a map or group layer, in drawing order. It reports the combined load progress
    /// of its layers and announces a Clear before the items go.
    /// </summary>
    public class LayerCollection : ObservableCollection<Layer>
    {
        /// <summary>
        /// The union of the full extents of the layers, or null when none has one.
        /// </summary>
        public ESRI.ArcGIS.Client.Geometry.Envelope GetFullExtent()
        {
            ESRI.ArcGIS.Client.Geometry.Envelope extent = null;
            foreach (Layer layer in this)
            {
                var full = layer.FullExtent;
                if (full == null) continue;
                extent = extent == null ? full.Clone() : extent.Union(full);
            }
            return extent;
        }

        /// <summary>
        /// Raised before the collection is cleared.
        /// </summary>
        internal event EventHandler CollectionClearing;

        /// <summary>
        /// Raised with the combined progress (weighted by each layer's progress weight) whenever a
        /// layer reports progress.
        /// </summary>
        internal event EventHandler<ProgressEventArgs> Progress;

        /// <summary>
        /// Raised once every layer of the collection has initialized (at once when they already
        /// have).
        /// </summary>
        public event EventHandler LayersInitialized
        {
            add
            {
                layersInitialized += value;
                CheckLayersInitialized();
            }
            remove { layersInitialized -= value; }
        }

        private EventHandler layersInitialized;

        private void CheckLayersInitialized()
        {
            var h = layersInitialized;
            if (h != null && this.All(l => l == null || l.IsInitialized))
                h(this, EventArgs.Empty);
        }

        private void layer_Initialized(object sender, EventArgs e)
        {
            CheckLayersInitialized();
        }

        /// <summary>
        /// The layers, with each group layer followed by its child layers (recursively).
        /// </summary>
        public IEnumerable<Layer> EnumerateChildLayers()
        {
            foreach (var layer in this)
            {
                if (layer == null) continue;
                yield return layer;
                var group = layer as GroupLayerBase;
                if (group != null && group.ChildLayers != null)
                    foreach (var child in group.ChildLayers.EnumerateChildLayers())
                        yield return child;
            }
        }

        /// <summary>
        /// Returns the first layer with the ID, or null.
        /// </summary>
        public Layer this[string id]
        {
            get { return this.FirstOrDefault(l => l != null && l.ID == id); }
        }

        protected override void ClearItems()
        {
            var h = CollectionClearing;
            if (h != null) h(this, EventArgs.Empty);
            foreach (var layer in this)
                if (layer != null) layer.Progress -= layer_Progress;
            base.ClearItems();
        }

        protected override void InsertItem(int index, Layer item)
        {
            base.InsertItem(index, item);
            if (item != null)
            {
                item.Progress += layer_Progress;
                item.Initialized += layer_Initialized;
                item.InitializationFailed += layer_Initialized;
            }
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            if (item != null)
            {
                item.Progress -= layer_Progress;
                item.Initialized -= layer_Initialized;
                item.InitializationFailed -= layer_Initialized;
            }
            base.RemoveItem(index);
            CheckLayersInitialized();
        }

        protected override void SetItem(int index, Layer item)
        {
            var old = this[index];
            if (old != null) old.Progress -= layer_Progress;
            base.SetItem(index, item);
            if (item != null) item.Progress += layer_Progress;
        }

        private void layer_Progress(object sender, ProgressEventArgs args)
        {
            var h = Progress;
            if (h == null) return;
            double weight = 0, sum = 0;
            foreach (var layer in this)
            {
                if (layer == null) continue;
                weight += layer.progressWeight;
                sum += layer.progress * layer.progressWeight;
            }
            h(this, new ProgressEventArgs(weight > 0 ? (int)Math.Round(sum / weight) : 100));
        }
    }
}
