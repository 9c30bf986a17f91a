// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void getDistanceCompletedEventHandler(object sender, getDistanceCompletedEventArgs e);
}
