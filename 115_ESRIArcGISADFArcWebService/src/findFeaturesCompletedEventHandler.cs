// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void findFeaturesCompletedEventHandler(object sender, findFeaturesCompletedEventArgs e);
}
