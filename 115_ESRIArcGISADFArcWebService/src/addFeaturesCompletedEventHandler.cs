// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void addFeaturesCompletedEventHandler(object sender, addFeaturesCompletedEventArgs e);
}
