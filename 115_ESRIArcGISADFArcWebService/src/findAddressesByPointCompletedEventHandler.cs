// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void findAddressesByPointCompletedEventHandler(object sender, findAddressesByPointCompletedEventArgs e);
}
