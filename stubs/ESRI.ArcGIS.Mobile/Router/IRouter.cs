// Stand-in for the mobile GIS SDK: IRouter (ESRI.ArcGIS.Mobile.Router).
namespace ESRI.ArcGIS.Mobile.Router
{
    public interface IRouter
    {
        RouterSetup RouterSetup { get; }

        RouterResult Solve(StopCollectionClass stops, object barriers);
    }
}
