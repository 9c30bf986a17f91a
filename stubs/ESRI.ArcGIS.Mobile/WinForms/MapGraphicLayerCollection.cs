// Stand-in for the mobile GIS SDK: MapGraphicLayerCollection (ESRI.ArcGIS.Mobile.WinForms).
using System;
using System.Collections.ObjectModel;

namespace ESRI.ArcGIS.Mobile.WinForms
{
    /// <summary>
    /// The graphic layers of a map, drawn first to last over its data layers.
    /// </summary>
    public class MapGraphicLayerCollection : Collection<MapGraphicLayer>
    {
        private readonly Map _map;

        public MapGraphicLayerCollection(Map map)
        {
            _map = map;
        }

        /// <summary>
        /// The first layer of the given type (or a type derived from it), or null.
        /// </summary>
        public MapGraphicLayer GetFirstLayerOfType(Type layerType)
        {
            foreach (MapGraphicLayer layer in this)
            {
                if (layerType.IsInstanceOfType(layer))
                    return layer;
            }
            return null;
        }

        protected override void InsertItem(int index, MapGraphicLayer item)
        {
            item.Map = _map;
            base.InsertItem(index, item);
            _map.Invalidate();
        }

        protected override void SetItem(int index, MapGraphicLayer item)
        {
            this[index].Map = null;
            item.Map = _map;
            base.SetItem(index, item);
            _map.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Map = null;
            base.RemoveItem(index);
            _map.Invalidate();
        }

        protected override void ClearItems()
        {
            foreach (MapGraphicLayer layer in this)
                layer.Map = null;
            base.ClearItems();
            _map.Invalidate();
        }
    }
}
