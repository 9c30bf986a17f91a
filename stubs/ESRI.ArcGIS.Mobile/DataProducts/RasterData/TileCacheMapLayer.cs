// Stand-in for the mobile GIS SDK: TileCacheMapLayer (ESRI.ArcGIS.Mobile.DataProducts.RasterData).
using System;
using System.IO;

namespace ESRI.ArcGIS.Mobile.DataProducts.RasterData
{
    /// <summary>
    /// A layer over a tile cache folder on the device. The stand-in draws no tiles: it checks
    /// the folder when opened.
    /// </summary>
    public partial class TileCacheMapLayer : MapLayer
    {
        public TileCacheMapLayer(string path)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException("path");
            Path = path;
            Name = System.IO.Path.GetFileName(path.TrimEnd('/', '\\'));
        }

        public string Path { get; private set; }

        public bool IsOpen { get; private set; }

        public void Open()
        {
            if (!Directory.Exists(Path) && !File.Exists(Path))
                throw new DirectoryNotFoundException(Path);
            IsOpen = true;
            OnTileCacheOpened();
        }

        public void Close()
        {
            IsOpen = false;
        }
    }
}
