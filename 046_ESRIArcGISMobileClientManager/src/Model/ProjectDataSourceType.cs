/*
 * Where a project is loaded from; None is last, so the default is Web.
 */
namespace ESRI.ArcGIS.Mobile.ClientManager.Model
{
    public enum ProjectDataSourceType
    {
        Web,
        File,
        None
    }
}
