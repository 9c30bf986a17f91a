// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void getVersionCompletedEventHandler(object sender, getVersionCompletedEventArgs e);
}
