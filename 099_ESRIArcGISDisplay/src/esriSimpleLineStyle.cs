// Written from its callers.
namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Implicit values run from esriSLSSolid = 0 to esriSLSInsideFrame = 6, with esriSLSNull = 5.
    /// </summary>
    public enum esriSimpleLineStyle
    {
        esriSLSSolid,
        esriSLSDash,
        esriSLSDot,
        esriSLSDashDot,
        esriSLSDashDotDot,
        esriSLSNull,
        esriSLSInsideFrame
    }
}
