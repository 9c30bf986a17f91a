// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void projectPointCompletedEventHandler(object sender, projectPointCompletedEventArgs e);
}
