// Stand-in for the mobile GIS SDK: StreetMapLayer (ESRI.ArcGIS.Mobile.DataProducts.StreetMapData).
using System;

namespace ESRI.ArcGIS.Mobile.DataProducts.StreetMapData
{
    /// <summary>
    /// A layer over a street map data file. The stand-in draws no streets.
    /// </summary>
    public class StreetMapLayer : MapLayer
    {
        public StreetMapLayer(string path)
        {
            StreetMapDataset = new StreetMapDataset(path);
            Name = System.IO.Path.GetFileNameWithoutExtension(path);
        }

        public StreetMapDataset StreetMapDataset { get; private set; }
    }
}
