// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void updateFeaturesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
