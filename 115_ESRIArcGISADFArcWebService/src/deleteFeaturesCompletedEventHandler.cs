// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void deleteFeaturesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
