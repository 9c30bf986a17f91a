// Stand-in for the mobile GIS SDK: Location (ESRI.ArcGIS.Mobile.DataProducts.StreetMapData).
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.DataProducts.StreetMapData
{
    /// <summary>
    /// A place found in the street map data.
    /// </summary>
    public class Location
    {
        public Location(Coordinate coordinate, string label)
        {
            Coordinate = coordinate;
            Label = label;
        }

        public Coordinate Coordinate { get; private set; }

        public string Label { get; private set; }
    }
}
