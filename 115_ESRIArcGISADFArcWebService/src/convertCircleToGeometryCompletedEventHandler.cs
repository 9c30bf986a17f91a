// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void convertCircleToGeometryCompletedEventHandler(object sender, convertCircleToGeometryCompletedEventArgs e);
}
