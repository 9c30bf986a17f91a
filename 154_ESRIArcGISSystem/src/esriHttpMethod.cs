// Written from its callers.
namespace ESRI.ArcGIS.esriSystem
{
    public enum esriHttpMethod
    {
        esriHttpMethodGet = 0,
        esriHttpMethodPost = 1,
    }
}
