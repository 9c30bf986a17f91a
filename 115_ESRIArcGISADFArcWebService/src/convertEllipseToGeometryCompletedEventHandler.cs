// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void convertEllipseToGeometryCompletedEventHandler(object sender, convertEllipseToGeometryCompletedEventArgs e);
}
