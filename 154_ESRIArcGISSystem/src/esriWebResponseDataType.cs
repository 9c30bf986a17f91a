// Written from its callers.
namespace ESRI.ArcGIS.esriSystem
{
    public enum esriWebResponseDataType
    {
        esriWRDTNone = 0,
        esriWRDTPayload = 1,
        esriWRDTFileName = 2,
    }
}
