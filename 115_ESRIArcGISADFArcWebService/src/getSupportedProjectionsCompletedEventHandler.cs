// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void getSupportedProjectionsCompletedEventHandler(object sender, getSupportedProjectionsCompletedEventArgs e);
}
