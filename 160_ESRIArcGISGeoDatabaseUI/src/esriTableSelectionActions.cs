// Written from its callers.
namespace ESRI.ArcGIS.GeoDatabaseUI
{
    public enum esriTableSelectionActions
    {
        esriNoActions,
    }
}
