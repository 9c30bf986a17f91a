// Stand-in for the mobile GIS SDK: PointClass (ESRI.ArcGIS.Mobile.Router).
namespace ESRI.ArcGIS.Mobile.Router
{
    public class PointClass : IPoint
    {
        public double X { get; set; }

        public double Y { get; set; }
    }
}
