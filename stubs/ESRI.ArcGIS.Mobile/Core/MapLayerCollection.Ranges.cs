// Stand-in for the mobile GIS SDK (previous generation): InsertRange and RemoveRange of ESRI.ArcGIS.Mobile.MapLayerCollection.
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile
{
    public partial class MapLayerCollection
    {
        /// <summary>
        /// Inserts the layers at the index, keeping their order.
        /// </summary>
        public void InsertRange(int index, IEnumerable<MapLayer> layers)
        {
            foreach (MapLayer layer in layers)
                Insert(index++, layer);
        }

        public void RemoveRange(IEnumerable<MapLayer> layers)
        {
            foreach (MapLayer layer in new List<MapLayer>(layers))
                Remove(layer);
        }
    }
}
