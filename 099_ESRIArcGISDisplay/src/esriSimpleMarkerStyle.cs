// Written from its callers.
namespace ESRI.ArcGIS.Display
{
    public enum esriSimpleMarkerStyle
    {
        esriSMSCircle,
        esriSMSSquare,
        esriSMSCross,
        esriSMSX,
        esriSMSDiamond
    }
}
