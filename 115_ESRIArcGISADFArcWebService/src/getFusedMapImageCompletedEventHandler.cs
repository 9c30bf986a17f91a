// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void getFusedMapImageCompletedEventHandler(object sender, getFusedMapImageCompletedEventArgs e);
}
