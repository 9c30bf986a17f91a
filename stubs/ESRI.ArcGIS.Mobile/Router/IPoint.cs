// Stand-in for the mobile GIS SDK: IPoint (ESRI.ArcGIS.Mobile.Router).
namespace ESRI.ArcGIS.Mobile.Router
{
    public interface IPoint
    {
        double X { get; set; }

        double Y { get; set; }
    }
}
