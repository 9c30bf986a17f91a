// Stand-in for the mobile GIS SDK: IPointCollection (ESRI.ArcGIS.Mobile.Router).
namespace ESRI.ArcGIS.Mobile.Router
{
    public interface IPointCollection
    {
        int Count { get; }

        IPoint this[int index] { get; }
    }
}
