// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void getBestProjectionCompletedEventHandler(object sender, getBestProjectionCompletedEventArgs e);
}
