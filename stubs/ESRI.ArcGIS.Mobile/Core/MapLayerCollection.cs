// Stand-in for the mobile GIS SDK: MapLayerCollection (ESRI.ArcGIS.Mobile).
using System.Collections.ObjectModel;

namespace ESRI.ArcGIS.Mobile
{
    /// <summary>
    /// The data layers of a map, drawn first to last. A map with no spatial reference takes the
    /// one of the first cache layer added.
    /// </summary>
    public partial class MapLayerCollection : Collection<MapLayer>
    {
        private readonly IMap _map;

        public MapLayerCollection(IMap map)
        {
            _map = map;
        }

        /// <summary>
        /// Removes the layers showing a mobile cache.
        /// </summary>
        public bool Remove(FeatureCaching.MobileCache mobileCache)
        {
            bool removed = false;
            for (int i = Count - 1; i >= 0; i--)
            {
                FeatureCaching.MobileCacheMapLayer layer = this[i] as FeatureCaching.MobileCacheMapLayer;
                if (layer != null && layer.MobileCache == mobileCache)
                {
                    RemoveAt(i);
                    removed = true;
                }
            }
            return removed;
        }

        protected override void InsertItem(int index, MapLayer item)
        {
            FeatureCaching.MobileCacheMapLayer cacheLayer = item as FeatureCaching.MobileCacheMapLayer;
            if (cacheLayer != null && _map != null && _map.SpatialReference == null)
                _map.SpatialReference = cacheLayer.MobileCache.SpatialReference;
            item.Map = _map;
            base.InsertItem(index, item);
            Changed();
        }

        protected override void SetItem(int index, MapLayer item)
        {
            this[index].Map = null;
            item.Map = _map;
            base.SetItem(index, item);
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Map = null;
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            foreach (MapLayer layer in this)
                layer.Map = null;
            base.ClearItems();
            Changed();
        }

        private void Changed()
        {
            System.Windows.Forms.Control control = _map as System.Windows.Forms.Control;
            if (control != null)
                control.Invalidate();
        }
    }
}
