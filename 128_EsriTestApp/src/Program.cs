/*
 * Creates a MapPoint at x 1, y 1 and reads the miles linear unit.
 */
using Esri.ArcGISRuntime.Geometry;

namespace EsriTestApp
{
    class Program
    {
        static void Main(string[] args)
        {
            MapPoint point;
            point = new MapPoint(1, 1);
            LinearUnit lu = LinearUnits.Miles;
        }
    }
}
