// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void getValueMapCompletedEventHandler(object sender, getValueMapCompletedEventArgs e);
}
