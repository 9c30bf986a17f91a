// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void projectGeometryCompletedEventHandler(object sender, projectGeometryCompletedEventArgs e);
}
