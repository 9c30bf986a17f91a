// Written from its callers.
namespace ESRI.ArcGIS.Display
{
    public enum esriRasterOpCode
    {
        // The GDI binary raster operation R2_NOTXORPEN.
        esriROPNotXOrPen = 10
    }
}
