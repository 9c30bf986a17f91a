// Stand-in for the mobile GIS SDK (previous generation): Dispose of ESRI.ArcGIS.Mobile.WPF.Map.
using System;

namespace ESRI.ArcGIS.Mobile.WPF
{
    public partial class Map : IDisposable
    {
        /// <summary>
        /// Takes the layers off the map and releases them.
        /// </summary>
        public void Dispose()
        {
            MapLayer[] layers = new MapLayer[MapLayers.Count];
            MapLayers.CopyTo(layers, 0);
            MapLayers.Clear();
            foreach (MapLayer layer in layers)
                layer.Dispose();
        }
    }
}
