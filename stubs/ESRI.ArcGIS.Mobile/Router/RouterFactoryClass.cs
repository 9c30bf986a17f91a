// Stand-in for the mobile GIS SDK: RouterFactoryClass (ESRI.ArcGIS.Mobile.Router).
using System.IO;

namespace ESRI.ArcGIS.Mobile.Router
{
    /// <summary>
    /// Opens a router on a routing data file.
    /// </summary>
    public class RouterFactoryClass
    {
        public IRouter CreateRouter(string path)
        {
            if (!File.Exists(path))
                throw new FileNotFoundException(path);
            return new StraightLineRouter(path);
        }
    }
}
