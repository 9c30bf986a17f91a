// Stand-in for the mobile GIS SDK: StreetMapDataset (ESRI.ArcGIS.Mobile.DataProducts.StreetMapData).
using System;
using System.IO;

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
    }
}
