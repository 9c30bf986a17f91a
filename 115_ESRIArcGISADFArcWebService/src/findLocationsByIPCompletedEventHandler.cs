// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void findLocationsByIPCompletedEventHandler(object sender, findLocationsByIPCompletedEventArgs e);
}
