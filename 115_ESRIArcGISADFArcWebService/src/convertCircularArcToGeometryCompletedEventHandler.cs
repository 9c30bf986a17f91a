// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void convertCircularArcToGeometryCompletedEventHandler(object sender, convertCircularArcToGeometryCompletedEventArgs e);
}
