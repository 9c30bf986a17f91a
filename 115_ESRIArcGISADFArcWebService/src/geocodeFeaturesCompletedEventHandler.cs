// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void geocodeFeaturesCompletedEventHandler(object sender, geocodeFeaturesCompletedEventArgs e);
}
