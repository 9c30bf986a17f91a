// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void saveMapCompletedEventHandler(object sender, saveMapCompletedEventArgs e);
}
