// Written from its callers.
namespace ESRI.ArcGIS.esriSystem
{
    public enum elteLixUri
    {
        elteLixWebsite = 0,
    }
}
