// Stand-in for the mobile GIS SDK: StreetMapDataset (ESRI.ArcGIS.Mobile.DataProducts.StreetMapData).
using System;
using System.IO;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.DataProducts.StreetMapData
{
    /// <summary>
    /// The street map data file behind a StreetMapLayer.
    /// </summary>
    public class StreetMapDataset
    {
        public StreetMapDataset(string path)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException("path");
            Path = path;
        }

        public string Path { get; private set; }

        public bool IsOpen { get; private set; }

        public void Open()
        {
            if (!File.Exists(Path))
                throw new FileNotFoundException(Path);
            IsOpen = true;
        }

        public void Close()
        {
            IsOpen = false;
        }

        /// <summary>
        /// The place at a WGS84 coordinate. Without street names in the data the label is the
        /// coordinate itself (latitude longitude).
        /// </summary>
        public Location FindLocation(Coordinate coordinate, int tolerance)
        {
            if (!IsOpen)
                throw new InvalidOperationException("The street map dataset is not open.");
            if (coordinate == null)
                throw new ArgumentNullException("coordinate");
            string label = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.00000} {1:0.00000}", coordinate.Y, coordinate.X);
            return new Location(coordinate, label);
        }
    }
}
