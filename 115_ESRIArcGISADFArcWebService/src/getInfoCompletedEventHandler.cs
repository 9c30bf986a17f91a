// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void getInfoCompletedEventHandler(object sender, getInfoCompletedEventArgs e);
}
