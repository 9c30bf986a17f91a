// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void getDataCollectionDateCompletedEventHandler(object sender, getDataCollectionDateCompletedEventArgs e);
}
