// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void projectExtentCompletedEventHandler(object sender, projectExtentCompletedEventArgs e);
}
